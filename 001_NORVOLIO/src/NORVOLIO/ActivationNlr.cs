/*
 * Builds the activation request a client sends to the license server and reads back its answer.
 * The constructor checks the license string and hardware ID. ToQueryString joins version, OS code,
 * license and hardware ID with '!' and hands the text to the inherited Enc, which picks a fresh
 * random password and stores it in ComPassword. ParseResponse must therefore be called on the same
 * instance after ToQueryString, because the inherited decryption uses that stored password. The
 * decrypted text then becomes an nLicenseResponse.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace NORVOLIO
{
    internal class ActivationNlr : LicenseRequest
    {
        public enum EOSType
        {
            Windows,
            Linux,
            Unix,
            MacOS,
            Other
        }
        
        public string LicenseStr;
        public string HWId;
        public EOSType eOSType;
        
        private const int REQUEST_VERSION = 1;
        
        /// <summary>
        /// Maps each OS value to the two-letter code sent in the request; ToStrOsType below holds
        /// the reverse mapping.
        /// </summary>
        private Dictionary<EOSType, string> OsTypeToStr = new Dictionary<EOSType, string>()
        {
            { EOSType.Windows, "FF" },
            { EOSType.Linux, "CC" },
            { EOSType.Unix, "KC" },
            { EOSType.MacOS, "MO" },
            { EOSType.Other, "DM"}
        };

        Dictionary<string, EOSType> ToStrOsType = new Dictionary<string, EOSType>()
        {
            { "FF", EOSType.Windows },
            { "CC", EOSType.Linux },
            { "KC", EOSType.Unix },
            { "MO", EOSType.MacOS },
            { "DM", EOSType.Other }
        };
        
        /// <summary>
        /// A null or empty license string throws code 801 and a null or empty hardware ID throws
        /// code 802; the OS value is not checked here.
        /// </summary>
        public ActivationNlr(EOSType eOS, string licenseStr, string hWID)
        {
            if (string.IsNullOrEmpty(licenseStr))
                throw new Exception("Invalid license information (Code=801)");

            if (string.IsNullOrEmpty(hWID))
                throw new Exception("Invalid license information (Code=802)");
            
            eOSType = eOS;
            LicenseStr = licenseStr;
            HWId = hWID;
        }

        /// <summary>
        /// For Linux, version 1, license "L" and hardware ID "H", the text before encryption is
        /// "1!CC!L!H".
        /// </summary>
        public string ToQueryString()
        {
           
            StringBuilder sb = new StringBuilder();
            sb.Append(REQUEST_VERSION);
            sb.Append("!");
            sb.Append(OsTypeToStr[eOSType]);
            sb.Append("!");
            sb.Append(LicenseStr);
            sb.Append("!");
            sb.Append(HWId);
            return Enc(sb.ToString());            
        }

        /// <summary>
        /// Hides the protected base method. The base returns either the decrypted text or an
        /// untouched "ERROR=" reply, and nLicenseResponse accepts both forms.
        /// </summary>
        public new nLicenseResponse ParseResponse(string r)
        {
            return new nLicenseResponse(base.ParseResponse(r));
        }
        
        internal class nLicenseResponse
        {
            public string ErrorCode;
            public int Version;
            public string Product;
            public string LicenseType;
            public List<string> EnabledModules;
            public string CustomerName;
            
            
            public string CustomerCompany;
            public int RemainingMachineChanges;
            public int MaximumUnusedDays;
            public string LicenseFilter;


            public nLicenseResponse()
            {
                
            }
            /// <summary>
            /// An "ERROR=" reply sets only ErrorCode and leaves every other field at its default.
            /// Otherwise exactly nine '!'-separated fields are required, in the order they are
            /// assigned below, and int.Parse throws on a non-numeric version, change count or day
            /// count.
            /// </summary>
            public nLicenseResponse(string response)
            {
                if (response.StartsWith("ERROR="))
                {
                    ErrorCode = response.Substring(6); // remove the "ERROR="
                    return;
                }
                string[] toks = response.Split('!');
                if (toks.Length != 9)
                {
                    throw new Exception("Invalid response from the License Server (Code=601)");    
                }
                
                int ctok = 0;
                Version = int.Parse(toks[ctok++]);
                Product = toks[ctok++];
                LicenseType = toks[ctok++];
                EnabledModules = new List<string>();
                // The module field is a comma list that is trimmed and upper-cased with blanks
                // dropped, so " ab, ,cd" yields AB and CD; an empty field gives an empty list,
                // never null.
                if (!string.IsNullOrEmpty(toks[ctok]))
                {
                    foreach (string s in toks[ctok].Split([','], StringSplitOptions.RemoveEmptyEntries))
                    {
                        string m = s.Trim().ToUpper();
                        if (!string.IsNullOrEmpty(m))
                        {
                            EnabledModules.Add(m);
                        }
                    }
                }

                // The module token is read without advancing ctok, so the index is moved past it
                // here.
                ctok++;
                CustomerName = toks[ctok++];
                CustomerCompany = toks[ctok++];
                RemainingMachineChanges = int.Parse(toks[ctok++]);
                MaximumUnusedDays = int.Parse(toks[ctok++]);
                LicenseFilter = toks[ctok++];

            }
            
        }
    }
}
