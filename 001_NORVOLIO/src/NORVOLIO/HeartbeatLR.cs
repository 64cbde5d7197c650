/*
 * Builds the periodic heartbeat request for a license, carrying the current and the expected new
 * authentication token, a list of numeric body IDs and a hexadecimal system ID. The constructor
 * validates the IDs. ToQueryString joins the fields with '!' and encrypts them through the
 * inherited Enc. ParseResponse decodes the answer into the same nLicenseResponse used for
 * activation, so it must follow ToQueryString on the same instance.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace NORVOLIO
{
    internal class HeartbeatLR : LicenseRequest
    {
        /// <summary>
        /// Request version
        /// </summary>
        public int Version;

        /// <summary>
        /// Activation code (from license)
        /// </summary>
        public string LicenseStr;

        /// <summary>
        /// Authentication
        /// </summary>
        public string AuthToken;

        /// <summary>
        /// New Authentication token expected
        /// </summary>
        public string NewAuthToken;

        /// <summary>
        /// Body IDs
        /// </summary>
        public List<string> Bodies;

        /// <summary>
        /// System ID
        /// </summary>
        public string Sys;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="vRawMaterial"></param>
        public HeartbeatLR(int vRawMaterial, string vLicenseStr, string vAuthToken, string vNewAuthToken, List<string> vBodies, string vSys)
        { 
            Version = vRawMaterial;
            LicenseStr = vLicenseStr;
            AuthToken = vAuthToken;
            NewAuthToken = vNewAuthToken;
        
            // Each non-empty body ID must parse as an unsigned 64-bit number; the parsed value is
            // discarded and only the exception matters. A null list is accepted.
            if (vBodies != null)
            {
                foreach (string b in vBodies)
                    if (!string.IsNullOrEmpty(b))
                    {
                        try
                        {
                            ulong t = ulong.Parse(b);
                        }
                        catch
                        {
                            throw new Exception("Invalid Body ID: " + b);
                        }
                    }
            }
            Bodies = vBodies;
        
            // Sys must parse as a hexadecimal unsigned 32-bit value such as "1F"; a null, empty or
            // out-of-range value throws "Invalid System ID".
            try
            {
                uint t = uint.Parse(vSys, System.Globalization.NumberStyles.HexNumber);
            }
            catch
            {
                throw new Exception("Invalid System ID");
            }
            Sys = vSys;
        }

        /// <summary>
        /// Return encrypted package to be transmitted
        /// </summary>
        /// <returns></returns>
        public string ToQueryString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(Version.ToString() + "!");
            sb.Append(LicenseStr + "!");
            sb.Append(AuthToken + "!");
            sb.Append(NewAuthToken + "!");
            // Every body ID is followed by a comma. With bodies "10" and "20", version 2, license
            // "L", tokens "A" and "B" and system "1F", the text is "2!L!A!B!10,20,!1F"; a null
            // list leaves that field empty.
            if (Bodies != null)
            {
                foreach (string b in Bodies)
                {
                    sb.Append(b);
                    sb.Append(",");
                }
            }
            sb.Append("!");
            sb.Append(Sys);

            return Enc(sb.ToString());
        }
        
        /// <summary>
        /// Parse Response
        /// </summary>
        /// <param name="r"></param>
        /// <returns></returns>
        public new ActivationNlr.nLicenseResponse ParseResponse(string r)
        {
            return new ActivationNlr.nLicenseResponse(base.ParseResponse(r));
        }

    }
}
