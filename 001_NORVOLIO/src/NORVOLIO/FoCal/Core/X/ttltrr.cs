/*
 * Extends the ttltrl camera class with vendor code discovery and with routing for 32-bit property
 * codes. After the base open succeeds, rlrrl fetches a 16-bit vendor property list into jgv, then
 * 32-bit property and opcode lists into the two fields below. Those lists then drive the
 * supported-code check, the combined code list, the bulk property read in lr, and the choice of
 * read path and write opcode. rlrrl must run first: until vendorPropCodes32 is filled, every code
 * goes to the base-class paths.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;
using NORVOLIO;
using NORVOLIO.Debugging;
using NORVOLIO.Extensions;
using NORVOLIO.MTP;

namespace NORVOLIO.FoCal.Core.X
{
    internal class ttltrr : ttltrl
    {
        /// <summary>
        /// Values are cast to ushort before each operation call; GetVendorCodes has the same value
        /// as bbs.l.
        /// </summary>
        private enum VendorOperation : ushort
        {
            GetVendorPropCodes = 37066, // GetVendorPropCodes (16-bit property codes)
            GetVendorCodes = 37945, // GetVendorCodes (32-bit property and operation codes)
        }

        /// <summary>
        /// Every value fits in 16 bits, and each use shown casts it to ushort before it is checked
        /// or sent.
        /// </summary>
        protected enum bbs : uint
        {
            l = 37945, // GetVendorCodes (32-bit property and operation codes)
            r = 37946, // GetDevicePropDescEx (32-bit property codes)
            t = 37947, // GetDevicePropValueEx (32-bit property codes)
            ll = 37948, // SetDevicePropValueEx (32-bit property codes)
        }


        private static readonly Logger Log = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Stays null until a 32-bit property-code request succeeds; while null, IsVendorProp32 is
        /// false for any code and trttl, trttr and trtrt fall back to the base behaviour.
        /// </summary>
        private List<uint> vendorPropCodes32;
        /// <summary>
        /// Filled from the second GetVendorCodes request, the one the logs label as opcodes.
        /// </summary>
        private List<uint> vendorOpCodes32;

        public ttltrr(
            string l,
            string r,
            IMTP t
            ) : base(l, r, t)
        {
        }

        /// <summary>
        /// Reads the 16-bit vendor property list into jgv, which lr and t() then use. It does
        /// nothing when rrt rejects the opcode, and it turns any exception into rlllltt.
        /// </summary>
        private void ReadVendorPropCodes16()
        {
            try
            {
                if (rrt((ushort)VendorOperation.GetVendorPropCodes))
                {
                    l(
                       (ushort)VendorOperation.GetVendorPropCodes,
                       null,
                        out byte[] vcInformation,
                        out uint rc,
                        0);

                    // Recovery from changed camera, expected if any setting or preview test outside the App
                    if (rc == 0x2003)
                    {
                        Log.Info("Session is not opened - opening now...");
                        // Response 0x2003 is treated as a closed session, so a session is opened
                        // before the same request is sent once more.
                        this.OpenSession(1);

                        Log.Info("Reissuing request for vendor device codes.");
                        // Only one reissue is made. If this response is also not llllt, jgv keeps
                        // its previous value and nothing further is logged.
                        l(
                           (ushort)VendorOperation.GetVendorPropCodes,
                           null,
                            out vcInformation,
                            out rc,
                            0);
                    }

                    if (rc == rllllrl.llllt)
                    {
                        var reader = new rlllllr(vcInformation);

                        Log.Info($"Vendor Code Stream Length: {vcInformation.Length}");
                        // Assumes a 4-byte count header followed by 2-byte entries, so a 12-byte
                        // stream gives (12 - 4) / 2 = 4. The value is only logged.
                        var expVCCount = (vcInformation.Length - 4) / 2;
                        Log.Info($"Expected VC Entry Count = {expVCCount}");

                        // The loop is driven by the count read from the stream, not by the
                        // expected count computed from its length.
                        uint vcCount = reader.ReadUInt32();
                        Log.Info($"VC Entry Count={vcCount}");
                        var sb = new StringBuilder();
                        sb.AppendLine($"Vendor code list (16-bit):");
                        // jgv is replaced only on a successful response, so a failed read leaves
                        // any earlier list in place.
                        jgv = new List<ushort>();

                        for (int i = 0; i < vcCount; i++)
                        {
                            ushort vc = reader.ReadUInt16();
                            jgv.Add(vc);
                            sb.AppendLine($"0x{vc:X4}");
                        }

                        Log.Info(sb.ToString());
                    }
                }
                else
                {
                    Log.Info($"GetVendorPropCodes (16-bit) not supported.");
                }
            }
            catch (Exception ex)
            {
                Log.Error($"Exception[2]: {ex.Message}");
                // The original exception's message is logged, and the exception thrown carries
                // only this fixed text, so it propagates out of rlrrl.
                throw new rlllltt("Cannot read device vendor information");
            }
        }

        /// <summary>
        /// Sends GetVendorCodes twice, once with codes2 for property codes and once with codes for
        /// opcodes. It fills vendorPropCodes32 and vendorOpCodes32 from the two responses.
        /// </summary>
        private void ReadVendorCodes32()
        {
            try
            {
                if (rrt((ushort)VendorOperation.GetVendorCodes))
                {
                    // These single parameters select which list each request returns, as the logs
                    // that follow each call label them: codes2 for property codes, codes for
                    // opcodes.
                    uint[] codes = [9u];
                    uint[] codes2 = [13u];

                    Log.Info($"Issuing GetVendorPropCodes for device prop codes...");

                    l(
                       (ushort)VendorOperation.GetVendorCodes,
                       codes2,
                        out byte[] vcInformation,
                        out uint rc,
                        0);

                    // Recovery from changed camera, expected if any setting or preview test outside the App
                    if (rc == 0x2003)
                    {
                        Log.Info("Session is not opened - opening now...");
                        this.OpenSession(1);

                        Log.Info("Reissuing request for vendor device codes (32-bit).");
                        l(
                           (ushort)VendorOperation.GetVendorCodes,
                           codes2,
                            out vcInformation,
                            out rc,
                            0);
                    }

                    if (rc == rllllrl.llllt)
                    {
                        var reader = new rlllllr(vcInformation);

                        Log.Info($"Vendor Code Stream Length: {vcInformation.Length}");
                        // Entries here are 4 bytes after the 4-byte count, so a 20-byte stream
                        // gives (20 - 4) / 4 = 4. The value is only logged.
                        var expVCCount = (vcInformation.Length - 4) / 4;
                        Log.Info($"Expected VC Entry Count = {expVCCount}");

                        uint vcCount = reader.ReadUInt32();
                        Log.Info($"VC Entry Count={vcCount}");
                        var sb = new StringBuilder();
                        sb.AppendLine($"Vendor code list (32-bit):");
                        vendorPropCodes32 = new List<uint>();

                        for (uint i = 0; i < vcCount; i++)
                        {
                            uint vc = reader.ReadUInt32();
                            vendorPropCodes32.Add(vc);
                            sb.AppendLine($"0x{vc:X8}");
                        }

                        Log.Info(sb.ToString());
                    }
                    else
                    {
                        Log.Error($"Failed to GetVendorCodes (DevProp), response is {rc:X}");
                    }

                    // The opcode request runs even when the property-code request failed, and it
                    // gets no session-reopen retry.
                    Log.Info($"Issuing GetVendorPropCodes for  op prop codes...");
                    l(
                       (ushort)VendorOperation.GetVendorCodes,
                       codes,
                        out byte[] opCodeInformation,
                        out rc,
                        0);

                    if (rc == rllllrl.llllt)
                    {
                        var reader = new rlllllr(opCodeInformation);

                        Log.Info($"Vendor OpCode Stream Length: {opCodeInformation.Length}");
                        var expVCCount = (opCodeInformation.Length - 4) / 4;
                        Log.Info($"Expected OpCode Entry Count = {expVCCount}");

                        uint vcCount = reader.ReadUInt32();
                        Log.Info($"OpCode Entry Count={vcCount}");
                        var sb = new StringBuilder();
                        sb.AppendLine($"Vendor OpCode list (32-bit):");
                        vendorOpCodes32 = new List<uint>();

                        for (uint i = 0; i < vcCount; i++)
                        {
                            uint vc = reader.ReadUInt32();
                            vendorOpCodes32.Add(vc);
                            sb.AppendLine($"0x{vc:X8}");
                        }

                        Log.Info(sb.ToString());
                    }
                    else
                    {
                        Log.Error($"Failed to GetVendorCodes (OpCodes), response is {rc:X}");
                    }
                }
                else
                {
                    Log.Info($"GetVendorCodes (32-bit) not supported.");
                }
            }
            catch (Exception ex)
            {
                Log.Error($"Exception[2]: {ex.Message}");
                throw new rlllltt("Cannot read device vendor information (32-bit)");
            }
        }

        /// <summary>
        /// Returns the base result unchanged. On success it first reads the vendor lists, so the
        /// later routing has data; an rlllltt from either read escapes from this method.
        /// </summary>
        public override tltllr.CameraOpenResults rlrrl()
        {
            tltllr.CameraOpenResults ret = base.rlrrl();

            if (ret != tltllr.CameraOpenResults.Success)
            {
                Log.Error($"Generic Open() method failed with result {ret}.");
                return ret;
            }

            Log.Info($"Performing Nikon-specific open operations");

            if (rrt((ushort)VendorOperation.GetVendorPropCodes))
            {
                Log.Info($"Camera supports GetVendorPropCodes (16-bit)");
                ReadVendorPropCodes16();
            }

            if (rrt((ushort)VendorOperation.GetVendorCodes))
            {
                Log.Info($"Camera supports GetVendorCodes (32-bit)");
                ReadVendorCodes32();
            }

            return ret;
        }

        protected override bool trtrt(uint l)
        {
            // Codes up to 65535 are first checked by the base; larger codes, or codes the base
            // rejects, count only if they are in the 32-bit vendor list. For example, 0x5001 can
            // pass via the base, while 0x10005 passes only through the list.
            return (l <= ushort.MaxValue && base.trtrt((ushort)l)) || vendorPropCodes32?.Contains(l) == true;
        }

        /// <summary>
        /// Concatenates standard, 16-bit vendor and 32-bit vendor codes widened to uint, skipping
        /// any source that is null. Duplicates across sources are kept.
        /// </summary>
        protected IEnumerable<uint> t()
        {
            List<uint> ret = new();

            if (jgu.DevicePropertiesSupported != null)
            {
                ret.AddRange(jgu.DevicePropertiesSupported.Select(code => { return (uint)code; }));
            }

            if (jgv != null)
            {
                ret.AddRange(jgv.Select(code => { return (uint)code; }));
            }

            if (vendorPropCodes32 != null)
            {
                ret.AddRange(vendorPropCodes32);
            }

            return ret;
        }

        protected Dictionary<uint, byte[]> ll(
            rllllrl.bqx filter,
            uint[] excludedProperties,
            Action<int, int> progress)
        {
            // Keys come straight from lr's dictionary, so they are unique; a null descriptor gives
            // a null value instead of throwing.
            return lr(filter, excludedProperties, progress).ToDictionary(pair => pair.Key, pair => pair.Value?.lt);
        }

        /// <summary>
        /// Reads descriptors for standard, then 16-bit vendor, then 32-bit vendor codes, keyed by
        /// each descriptor's l. If jgu or its DevicePropertiesSupported is null, the result is
        /// empty even when vendor lists exist.
        /// </summary>
        protected Dictionary<uint,rlllltr> lr(
            rllllrl.bqx filter,
            uint[] excludedProperties,
            Action<int, int> progress)
        {
            Dictionary<uint, rlllltr> ret = new();
            Log.Info($"Getting all properties:");

            // Find out how many properties to read
            if (jgu?.DevicePropertiesSupported != null)
            {
                var nTotalProps = jgu.DevicePropertiesSupported.Count();
                var nTotalVC16 = jgv?.Count() ?? 0;
                var nTotalVC32 = vendorPropCodes32?.Count() ?? 0;
                var totalCount = nTotalProps + nTotalVC16 + nTotalVC32;

                int counter = 0;

                Log.Info($"Getting {nTotalProps} dev props, {nTotalVC16} vendor props and {nTotalVC32} vendor32 props.");
                Stopwatch stopwatch = Stopwatch.StartNew();

                // Loop through all device prop codes
                foreach (ushort prop in jgu.DevicePropertiesSupported)
                {
                    if (progress != null)
                    {
                        // The counter advances before the exclusion check, so skipped codes still
                        // move progress toward totalCount.
                        progress(++counter, totalCount);
                    }

                    // The ushort code is widened to uint for the lookup in excludedProperties.
                    if (excludedProperties != null && excludedProperties.Contains(prop))
                    {
                        continue; // Skip this property - as explicitly asked.
                    }

                    // trttl is overridden below, so here it still reaches the base read unless the
                    // code is also in the 32-bit vendor list.
                    var propDesc = trttl(prop);

                    if (propDesc == null)
                    {
                        Log.Warning($"No description for property {prop:X4} - skipping it");
                        continue;
                    }
                    else if (filter != rllllrl.bqx.r || propDesc.ll)
                    {
                        // The key is the descriptor's own l rather than prop. Dictionary.Add
                        // throws if that key is already present from an earlier loop.
                        ret.Add(propDesc.l, propDesc);
                    }
                }
                stopwatch.Stop();
                Log.Info($"Device props took {stopwatch.ElapsedMilliseconds}mS to read.");

                // Vendor code prop codes
                if (jgv != null)
                {
                    Log.Info($"Vendor Properties: {(jgv != null ? jgv.Count().ToString() : "no")} properties");
                    stopwatch = Stopwatch.StartNew();

                    foreach (ushort prop in jgv)
                    {
                        if (progress != null)
                        {
                            progress(++counter, totalCount);
                        }

                        if (excludedProperties != null && excludedProperties.Contains(prop))
                        {
                            continue; // Skip this property - as explicitly asked.
                        }

                        // Unlike the standard loop, a null descriptor here is skipped without a
                        // warning.
                        var propDesc = trttl(prop);

                        if (propDesc != null)
                        {
                            if (filter != rllllrl.bqx.r || propDesc.ll)
                            {
                                ret.Add(propDesc.l, propDesc);
                            }
                        }
                    }
                    stopwatch.Stop();
                    Log.Info($"Vendor props took {stopwatch.ElapsedMilliseconds}mS to read.");
                }

                // Vendor code prop codes (32-bit)
                if (vendorPropCodes32 != null)
                {
                    Log.Info($"Vendor Properties (32-bit): {(vendorPropCodes32 != null ? vendorPropCodes32.Count().ToString() : "no")} properties");
                    stopwatch = Stopwatch.StartNew();

                    foreach (uint prop in vendorPropCodes32)
                    {
                        if (progress != null)
                        {
                            progress(++counter, totalCount);
                        }

                        if (excludedProperties != null && excludedProperties.Contains(prop))
                        {
                            continue; // Skip this property - as explicitly asked.
                        }

                        // These codes always go to ReadPropDescEx, which throws rlllltt when the
                        // extended descriptor opcode is not supported; that ends the whole bulk
                        // read.
                        var propDesc = trttl(prop);

                        if (propDesc != null)
                        {
                            if (filter != rllllrl.bqx.r || propDesc.ll)
                            {
                                ret.Add(propDesc.l, propDesc);
                            }
                        }
                    }
                    stopwatch.Stop();
                    Log.Info($"Vendor props (32-bit) took {stopwatch.ElapsedMilliseconds}mS to read.");
                }
            }

            return ret;
        }

        /// <summary>
        /// Reads one descriptor with the extended opcode and the code as its only parameter, then
        /// parses the bytes with rlllltr.lll. It returns null when no bytes came back.
        /// </summary>
        private rlllltr ReadPropDescEx(uint propCode)
        {
            byte[] data = null;
            uint responseCode = 0;
            uint result = 0;
            uint[] parameters = [propCode];

            if (!rrt((ushort)bbs.r))
            {
                Log.Error($"GetDevicePropDescEx is not supported on this device");
                throw new rlllltt("32-bit Propery ID read operation is not supported on this device.");
            }

            // Retries only while l returns llllr, sleeping 500 ms after each such result; three
            // results in a row cost 1.5 s and leave data from the last attempt.
            for (int attempt = 0; attempt < 3; attempt++) // Need to retry upto thrice as may be Busy
            {
                result = this.l(
                    (ushort)bbs.r,
                    parameters,
                    out data,
                    out responseCode,
                    0);

                // The retry is decided on l's return value, not on responseCode.
                if (result != rllllrl.llllr)
                {
                    break;
                }

                Log.Warning($"Response is DEVICE_BUSY, rc={responseCode:X4}, waiting and retrying...");
                System.Threading.Thread.Sleep(500);
            }

            // A non-null data is parsed even if the final result was not success, because only
            // null is tested here.
            if (data == null)
            {
                Log.Warning($"No prop desc data for 0x{propCode:X}, rc={responseCode:X4}, rv={result}");
                return null;
            }

            return rlllltr.lll(data, rlllltr.brd.r);
        }

        private bool IsVendorProp32(uint propCode)
        {
            // It's a 32-bit vendor property if it was found in the 32-bit vendor property list
            return vendorPropCodes32?.Contains(propCode) == true;
        }

        /// <summary>
        /// Codes in the 32-bit vendor list use the extended descriptor read; all others, including
        /// 16-bit vendor codes, use the base read.
        /// </summary>
        public override rlllltr trttl(uint l)
        {
            // If the property is a vendor 32-bit property, we need to read it with its own opcode
            if (IsVendorProp32(l))
            {
                return ReadPropDescEx(l);
            }

            return base.trttl(l);
        }

        /// <summary>
        /// Picks the write opcode: the extended set opcode for 32-bit vendor codes, after checking
        /// rrt and throwing if it is unsupported, otherwise the fixed standard value.
        /// </summary>
        protected override ushort trttr(uint l)
        {
            // If the property is a vendor 32-bit property, it is written with the extended opcode
            if (IsVendorProp32(l))
            {
                if (!rrt((ushort)bbs.ll))
                {
                    Log.Error($"SetDevicePropValueEx is not supported on this device");
                    throw new rlllltt("32-bit Propery ID write operation is not supported on this device.");
                }

                return (ushort)bbs.ll; // Vendor opcode
            }

            // Every code not in vendorPropCodes32, including codes above 65535 when that list is
            // null, gets this opcode.
            return 0x1016; // Standard - SetDevicePropValue
        }
    }
}
