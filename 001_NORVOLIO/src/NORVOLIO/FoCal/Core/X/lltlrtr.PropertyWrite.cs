/*
 * Builds and sends property-set requests. Each request is little-endian: a UInt32 total size, the
 * property code, then the payload, which is one UInt32 for SetPropertyValue or raw bytes for
 * SetPropertyData. Both send through rlr up to ten times. They return on success, sleep 250 ms on
 * busy, and throw on any other response or when the attempts run out.
 */
using System;
using System.IO;
using System.Threading;

namespace NORVOLIO.FoCal.Core.X
{
    partial class lltlrtr
    {
        /// <summary>
        /// The least significant byte goes first, so 0x12345678 is written as 78 56 34 12.
        /// </summary>
        private void WriteUInt32(MemoryStream stream, UInt32 value)
        {
            stream.WriteByte((byte)((value >> 0) & 0xff));
            stream.WriteByte((byte)((value >> 8) & 0xff));
            stream.WriteByte((byte)((value >> 16) & 0xff));
            stream.WriteByte((byte)((value >> 24) & 0xff));
        }

        private void SetPropertyValue(lltlltt property, UInt32 value, Boolean retry = true)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                // 12 is the full request size: three 4-byte fields.
                this.WriteUInt32(stream, 12);
                this.WriteUInt32(stream, (UInt32)property);
                this.WriteUInt32(stream, value);
                Byte[] request = stream.ToArray();

                for (Int32 attempt = 0; attempt < 10; attempt++)
                {
                    UInt32 returnValue = this.rlr(request, out uint responseCode);

                    ijz.Info($"SetPropertyValue ({lltlltl.l(property)}) to {value}, RV={returnValue.ToString("X")}, RC={responseCode.ToString("X")}");
                    // With retry false, any response other than rllllrl.llllt throws at once,
                    // before busy handling, so even a busy reply is not retried.
                    if (!retry && responseCode != rllllrl.llllt)
                    {
                        ijz.Warning("Set to not retry on failure");
                        throw new Exception($"Failed to set property (RC={responseCode.ToString("X")})");
                    }
                    switch ((lltlrlr)responseCode)
                    {
                        case lltlrlr.r: return;
                        case lltlrlr.rrr: ijz.Warning("Device busy, waiting and retrying..."); Thread.Sleep(250); break;
                        // Any response other than success or busy aborts without further attempts.
                        default: ijz.Error($"Failed to set property {lltlltl.l(property)}, response=0x{responseCode:X}"); throw new Exception($"Failed to set property (RC={responseCode.ToString("X")})");
                    }
                }

                // Reached after ten busy replies, roughly 2.5 s of waiting.
                ijz.Error($"Failed to set property {lltlltl.l(property)}");
                throw new Exception("Failed to set property");
            }
        }


        private void SetPropertyData(lltlltt property, Byte[] data, Int32 timeout = 2_500)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                // size 8
                this.WriteUInt32(stream, (UInt32)(data.Length + 8));
                // The 8-byte header holds the size and the property code, so a 20-byte payload is
                // sent with size 28.
                this.WriteUInt32(stream, (UInt32)property);

                foreach (Byte x in data)
                    stream.WriteByte(x);

                Byte[] request = stream.ToArray();

                UInt32 responseCode = 0;
                for (Int32 attempt = 0; attempt < 10; attempt++)
                {
                    UInt32 returnValue = this.rlr(request, out responseCode);

                    ijz.Info($"SetPropertyValue ({lltlltl.l(property)}), RV={returnValue.ToString("X")}, RC={responseCode.ToString("X")}");
                    switch ((lltlrlr)responseCode)
                    {
                        case lltlrlr.r: return;
                        case lltlrlr.rrr: ijz.Warning("Device busy, waiting and retrying..."); Thread.Sleep(250); break;
                        default: ijz.Error($"Failed to set property {lltlltl.l(property)}, response=0x{responseCode:X}"); throw new Exception($"Failed to set property (RC={responseCode.ToString("X")})");
                    }
                }

                ijz.Error($"Failed to set property {lltlltl.l(property)}, responseCode=0x{responseCode:X}");
                // When the final response is rllllrl.lllrl, the caller gets a distinct device-busy
                // message.
                if (responseCode == rllllrl.lllrl) throw new Exception("Device busy - cannot set property value.");
                throw new Exception($"Failed to set property ({responseCode:X})");
            }
        }
    }
}
