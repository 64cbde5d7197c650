/*
 * Writes one custom-function group through property lltrt and then polls until a read-back matches
 * what was written. The current block is fetched first because BuildSetData builds the payload
 * from it. The update event is taken before the write, so a notification raised during
 * SetPropertyData is not lost. Up to four verify rounds follow, and only a matching read-back
 * returns; otherwise an exception ends the call.
 */
using System;
using System.Linq;
using System.Threading;
using NORVOLIO.Debugging;

namespace NORVOLIO.FoCal.Core.X
{
    partial class lltlrtr
    {
        /// <summary>
        /// A timeout of 0 skips verification entirely. Any other value is passed to each
        /// GetCustomFunctionValues read-back.
        /// </summary>
        private void SetCustomFunctionData(UInt32 AFPointSet, UInt32[] values, lltlrtr.bjv compareMode = lltlrtr.bjv.l, Int32 timeout = 2_500)
        {
            object data = this.GetPropertyValueObject(lltlltt.lltrt, 2500);
            llrttrr? customFunctions = data as llrttrr;
            if (customFunctions == null) throw new Exception("Failed to update SBHP");
            Byte[] payload = customFunctions.BuildSetData(AFPointSet, values);

            // This is taken before SetPropertyData so that a change event fired by the write
            // itself can still be caught.
            var updateEvent = this.lrtl(lltlltt.lltrt);

            ijz.Info("Setting CFn data");
            this.SetPropertyData(lltlltt.lltrt, payload, 2500);

            ijz.Info("Verifying CFn data");
            if (timeout == 0) return;
            for (Int32 attempt = 0; attempt < 4; attempt++)
            {
                // The wait result is only logged. The read-back is compared whether or not the
                // notification arrived.
                Boolean updated = updateEvent.WaitOne(600);
                // This clears the event so the next round waits for a fresh notification.
                updateEvent.Reset();
                if (updated)
                {
                    ijz.Success($"CFn data updated");
                }
                else
                {
                    ijz.Warning($"CFn data does not look like it's not updated");
                }
                Thread.Sleep(50);

                UInt32[] readBack = this.GetCustomFunctionValues(AFPointSet, timeout);

                Boolean matches = false;
                // A length mismatch leaves matches false, and the round counts as a failed
                // attempt.
                if (readBack.Length == values.Length)
                {
                    switch (compareMode)
                    {
                        case lltlrtr.bjv.l: matches = values.SequenceEqual(readBack); break;
                        case lltlrtr.bjv.r:
                            {
                                matches = true;
                                for (int index = 0; index < readBack.Length; index++)
                                {
                                    UInt32 written = values[index];
                                    UInt32 read = readBack[index];
                                    if (written != read)
                                    {
                                        // Mode r accepts a value that differs only by sign
                                        // extension of the low byte. For example, written
                                        // 0x000000FF and read 0xFFFFFFFF have equal low bytes
                                        // above 127 and high part 0xFFFFFF00, so they match.
                                        // Written 0x05 and read 0x105 do not, because 0x05 is not
                                        // above 127.
                                        Byte writtenLow = (Byte)(written & 0xff);
                                        Byte readLow = (Byte)(read & 0xff);
                                        if (readLow == writtenLow && readLow > 127)
                                        { // is it simply different in bit 8 and the rest matches?
                                            UInt32 readHigh = read & 0xffffff00u;
                                            if (readHigh == 0 || readHigh == 0xffffff00)
                                            { // different value, but still fine
                                                continue;
                                            }
                                        }
                                        matches = false;
                                        break;
                                    }
                                }
                                break;
                            }
                    }
                }
                else
                {
                    ijz.Error($"CFN Write and Read data length mismatch!  Write is {values.Length}, read is {readBack.Length}");
                }

                if (matches)
                {
                    ijz.Success("Data verified OK");
                    return;
                }
                else
                {
                    ijz.Warning("Update received but data not correct.");
                }
            }
            // Reached only after four rounds without a match.
            throw new Exception("Failed to set CFN Data");
        }
    }
}
