/*
 * Reads and writes the focus calibration block held in property lttll. Reading fetches the
 * property object and asks it for the focus info. Writing first checks the raw block's header
 * against its own length and against the body's sensor resolution, then sends it and waits for the
 * camera's update event.
 */
using System;

namespace NORVOLIO.FoCal.Core.X
{
    partial class lltlrtr
    {
        /// <summary>
        /// Get "Focus Calibration Info".
        /// </summary>
        /// <param name="timeout"></param>
        /// <returns></returns>
        private tltllr.FocusInfo GetFocusCalibrationInfo(Int32 timeout = 0)
        {
            // Any object other than llrttrt, including null, is rejected with an exception.
            llrttrt? info = this.GetPropertyValueObject(lltlltt.lttll, timeout) as llrttrt;
            if (info == null) throw new Exception("Invalid FI data");
            return info.GetFocusInfo();
        }

        private void SetFocusCalibrationInfo(Byte[] data)
        {
            rlllllr reader = new rlllllr(data);
            UInt32 length = reader.ReadUInt32();
            // The first UInt32 must equal the whole array length, and the next UInt16 must equal
            // that length minus 4. For example, a 40-byte block starts with 40 and then 36.
            if (data.Length != length) throw new ArgumentException("Invalid FI data");
            if (reader.ReadUInt16() != data.Length - 4) throw new ArgumentException("Invalid FI data length");

            // Twenty bytes cover every header field read here: 4 + 2 + 2 (skipped) + 2 + 2 + 4 ×
            // 2.
            if ((data.Length) < 20) throw new ArgumentException("Invalid data length (FI)");

            // skip symbol

            reader.ReadUInt16();

            UInt16 pointCount = reader.ReadUInt16();
            // The field after the point count must not exceed that count.
            if (reader.ReadUInt16() > pointCount) throw new ArgumentException("Invalid FI data");
            UInt16 firstWidth = reader.ReadUInt16();
            UInt16 firstHeight = reader.ReadUInt16();
            UInt16 secondWidth = reader.ReadUInt16();
            UInt16 secondHeight = reader.ReadUInt16();

            rlrrtr sensorSize = this.trl().Resolution;
            // Both width/height pairs must fit within the resolution reported by trl().
            if (firstWidth > sensorSize.gbp || secondWidth > sensorSize.gbp) throw new ArgumentException("Invalid width in FI data");
            if (firstHeight > sensorSize.r || secondHeight > sensorSize.r) throw new ArgumentException("Invalid height in FI data");

            // This is taken before the write so that the update triggered by SetPropertyData is
            // caught.
            var updateEvent = this.lrtl(lltlltt.lttll);
            this.SetPropertyData(lltlltt.lttll, data, 2500);

            // If the write call succeeds but no notification arrives within 2500 ms, the call
            // still throws.
            if (!updateEvent.WaitOne(2500)) throw new Exception("No update recevied for FP set.");
            ijz.Success("FP update event rxd.");
        }
    }
}
