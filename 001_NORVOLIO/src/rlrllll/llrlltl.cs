/*
 * Describes one device model on top of llrrllt: its metering and property-index tables, image
 * settings, white balance as a color temperature, live view switching through ExposureFunction and
 * RecordingState, a readable breakdown of error bitmasks, and the mapping between zoom levels and
 * bytes. rlrrt surrounds ttr with a temporary trr of 1 and puts the earlier value back in a
 * finally block. rltrr, rltrt and rlttl write lrr and llt, and rlttr tells whether lrr was last
 * set to 4. White balance is exchanged as an index into a 31-entry temperature table, so any
 * requested temperature snaps to the nearest entry.
 */
global using llrlltl = rlrllll.llrlltl;
using System.Collections.Generic;
using static rltllll;
using static NORVOLIO.CameraTypes;
using System.Text;

namespace rlrllll
{
    internal class llrlltl : llrrllt, tltlrl
    {
        private enum PropertyCode : int
        {
            WhiteBalanceTemperature = 0xD01E,
            RecordingState = 0xD10B,
            ExposureFunction = 0xD1A0,
        }

        protected override bool lrrrr { get { return false; } }

        /// <summary>
        /// Passes 64, true and the fixed name string to the base constructor.
        /// </summary>
        public llrlltl(lllrtrt device)
            : base(device, 64, true, "D300S")
        {
        }

        /// <summary>
        /// Zoom is taken before rrll parses buffer from offset 0 into r, and Focus is added after
        /// parsing.
        /// </summary>
        protected override tltllr.EvfData ttltl(byte[] buffer)
        {
            var r = new tltllr.EvfData();
            r.Zoom = ttrrl();
            int offset = 0;
            rrll(buffer, ref offset, ref r);
            r.Focus = rrttl();
            return r;
        }

        public tltllr.ImageWithInfo rlrrt(tltllr.tll stillLiveView, tltllr.FocusOperations focusDriveParam)
        {
            // 1 doubles as the marker for nothing to restore: if trr was already 1, the variable
            // stays 1 and the finally block skips the write. If ttr throws, the earlier trr is
            // still put back.
            ushort futureMeteringMode = 1;


            // save current setting & change it

            if (((rllllrl)this).trr != 1)
            {
                futureMeteringMode = ((rllllrl)this).trr;
                ((rllllrl)this).trr = 1;
            }


            try
            {
                // call
                return ttr(stillLiveView, focusDriveParam);
            }
            finally
            {
                if (futureMeteringMode != 1)
                {
                    ((rllllrl)this).trr = futureMeteringMode;
                }
            }
        }

        public void rltrr(bool resize)
        {
            // rltrr and rltrt write identical values. lrr of 2 makes rlttr return false
            // afterwards.
            lrr = 2;

            llt = "4288x2848";

            tl = 1;
        }

        public void rltrt()
        {
            lrr = 2;

            llt = "4288x2848";

            tl = 1;
        }

        public void rlttl(bool resize)
        {
            // Sets lrr to 4, which is what rlttr checks. Unlike rltrr and rltrt, this method does
            // not write tl.
            lrr = 4;

            llt = "4288x2848";
        }

        public bool rlttr()
        {
            return lrr == 4;
        }

        protected override void ttltr()
        {
            // Assigns a new ifh each time, so nothing from an earlier call remains.
            ifh = new System.Collections.Generic.Dictionary<ushort, MeteringModes>();
            ifh.Add(2, MeteringModes.CenterWeightedAverage);
            ifh.Add(3, MeteringModes.Evaluative);
            ifh.Add(4, MeteringModes.Spot);
        }

        protected override void ttltt()
        {
            // Assigns a new ifi each time, mapping five codes to PropertyIndex entries.
            ifi = new System.Collections.Generic.Dictionary<ushort, PropertyIndex>();
            ifi.Add(0x0001, PropertyIndex.Index0);
            ifi.Add(0x0002, PropertyIndex.Index3);
            ifi.Add(0x8010, PropertyIndex.Index4);
            ifi.Add(0x8011, PropertyIndex.Index8);
            ifi.Add(0x8016, PropertyIndex.Index5);
        }

        protected override System.Collections.Generic.Dictionary<ushort, tltllr.rll> ttlrl()
        {
            return new System.Collections.Generic.Dictionary<ushort, tltllr.rll>
            {
                { 0x0001,            tltllr.rll.ll },
                { 0x8010,            tltllr.rll.l },
                { 0x8011,            tltllr.rll.r },
            };
        }

        protected override System.Collections.Generic.Dictionary<ushort, tltllr.rll> ttlrr()
        {
            // Returns a fresh copy of the ttlrl table, so both lookups have the same keys.
            return ttlrl();
        }

        public override void rrlll(bool on)
        {
            // Order is mirrored. Turning on writes ExposureFunction 1 and RecordingState On before
            // the base code runs. Turning off runs the base code first and writes RecordingState
            // Off last.
            if (on)
            {
                PrepareLiveView();
                rt((uint)PropertyCode.RecordingState, rllllrl.FromByte((byte)OnOff.On));
                base.rrlll(on);
                return;
            }

            base.rrlll(on);
            rt((uint)PropertyCode.RecordingState, rllllrl.FromByte((byte)OnOff.Off));
        }

        /// <summary>
        /// Returns a fixed name string.
        /// </summary>
        public string l
        {
            get { return "D300s"; }
        }

        public bool rrrrl()
        {
            return false;
        }

        public bool rrrrr()
        {
            return true;
        }

        /// <summary>
        /// The setter writes 0x8012 to llrll before it sends the table index.
        /// </summary>
        public ushort llltt
        {
            set
            {
                ((rllllrl)this).llrll = 0x8012;

                // Nearest-entry search. closestIndex holds the smallest distance so far, and
                // starting at 0xFFFF lets the first entry be taken at first. The strict < keeps
                // the lower index on ties. Example: 4100 is 100 from 4000 and 70 from 4170, so
                // index 16 is sent and a read returns 4170. Values below 2500 or above 10000 snap
                // to index 0 or 30.
                ushort closestIndex = 0xFFFF;
                ushort val = 0;
                for (ushort i = 0; i < ColorTemperatures.Length; ++i)
                {
                    ushort diff = (ushort)System.Math.Abs(ColorTemperatures[i] - value);
                    if (diff < closestIndex)
                    {
                        closestIndex = diff;
                        val = i;
                    }
                }

                rt((uint)PropertyCode.WhiteBalanceTemperature, rllllrl.llr(val));
            }
            get
            {
                // The stored value is an index into ColorTemperatures; any index of 31 or more
                // throws instead of being clamped.
                ushort i = rtr<ushort>((uint)PropertyCode.WhiteBalanceTemperature);
                if (i < ColorTemperatures.Length)
                    return ColorTemperatures[i];
                else
                    throw new System.Exception("Invalid White Balance value from the camera");
            }
        }

        public bool rrrlt()
        {
            return true;
        }

        public bool rtllt()
        {
            return true;
        }

        /// <summary>
        /// Byte-sized property 0xD1A0; PrepareLiveView sets it to 1 before live view is switched
        /// on.
        /// </summary>
        public override byte lrrrt
        {
            get { return rtr<byte>((uint)PropertyCode.ExposureFunction); }
            set { rt((uint)PropertyCode.ExposureFunction, rllllrl.FromByte(value)); }
        }

        private void PrepareLiveView()
        {
            lrrrt = 1;
        }

        // We use parameters in case someone wants to see what the error meaning is (to be continued)
        protected override string ttrll(uint errorType)
        {
            // Every set bit from 0 to 30 appends one line, in rising bit order. Unlisted bits
            // append an Unknown line with their number. Example: 0x8004 has bits 2 and 15 set and
            // gives the Sequence Error and Capture Timeout lines; 0 gives an empty string.
            var sb = new StringBuilder();
            for (int i = 0; i < 31; i++)
            {
                if ((errorType >> i & 1) == 1)
                {
                    switch (i)
                    {
                        case 2:
                            sb.AppendLine("- Sequence Error");
                            break;
                        case 4:
                            sb.AppendLine("- Fully pressed button error");
                            break;
                        case 5:
                            sb.AppendLine("- The aperture value is being set by the lens aperture ring");
                            break;
                        case 6:
                            sb.AppendLine("- Bulb Error");
                            break;
                        case 7:
                            sb.AppendLine("- Cleaning mirror-up operation");
                            break;
                        case 8:
                            sb.AppendLine("- Battery Exhausted");
                            break;
                        case 9:
                            sb.AppendLine("- TTL Error");
                            break;
                        case 10:
                            sb.AppendLine("- While the aperture value operation by the lens aperture ring is valid");
                            break;
                        case 11:
                            sb.AppendLine("- The CPU lens is not mounted and the exposure mode is not M or A.");
                            break;
                        case 12:
                            sb.AppendLine("- There is an image whose recording destination is SDRAM.");
                            break;
                        case 13:
                            sb.AppendLine("- The release mode is [Mirror-up].");
                            break;
                        case 14:
                            sb.AppendLine("- The recording destination is the card or the card & SDRAM, and the card is not inserted with the release disabled without a card.");
                            break;
                        // private custom error
                        case 15:
                            sb.AppendLine("- Capture Timeout (Code=15)");
                            break;
                        
                        default:
                            sb.AppendLine($"- Unknown error (Code={i})");
                            break;
                    }
                }
            }

            return sb.ToString();
        }

        protected override byte ttrlr(int meteringMode)
        {
            // 0 maps to Mode0, and any other value, negative ones included, maps to Mode1.
            if (meteringMode == 0) return (byte)AreaValue.Mode0;

            return (byte)AreaValue.Mode1;
        }

        protected override byte ttrlt(tltllr.EVFZoomValue zoom)
        {
            // 3 and 5 sit in the ranges that ttrrl reads back as Zoom5x and Zoom10x, and 0 reads
            // back as Fit.
            switch (zoom)
            {
                case tltllr.EVFZoomValue.Zoom5x: return 3;
                case tltllr.EVFZoomValue.Zoom10x: return 5;
                default: return 0; // Fit or unknown
            }
        }

        protected override EVFZoomValue ttrrl()
        {
            // t_ values 1 to 3 become Zoom5x and 4 to 6 become Zoom10x. 0 and anything outside 0
            // to 6 become Fit.
            switch (t_)
            {
                case 0: return EVFZoomValue.Fit;
                case 1: return EVFZoomValue.Zoom5x;
                case 2: return EVFZoomValue.Zoom5x;
                case 3: return EVFZoomValue.Zoom5x;
                case 4: return EVFZoomValue.Zoom10x;
                case 5: return EVFZoomValue.Zoom10x;
                case 6: return EVFZoomValue.Zoom10x;
                default: return EVFZoomValue.Fit;
            }
        }

        /// <summary>
        /// 31 temperatures in rising order. An entry's position is the value written to and read
        /// from property 0xD01E.
        /// </summary>
        static ushort[] ColorTemperatures = new ushort[] {
    2500, 2560, 2630, 2700, 2780, 2860, 2940, 3030, 3130, 3230, 3330, 3450, 3570, 3700, 3850, 4000,
    4170, 4350, 4550, 4760, 5000, 5260, 5560, 5880, 6250, 6670, 7140, 7690, 8330, 9090, 10000
};

        /// <summary>
        /// Explicit tltlrl member that simply returns tt.
        /// </summary>
        bool tltlrl.llrlt { get { return tt; } }

        private enum OnOff : byte { Off = 0, On = 1 }

        /// <summary>
        /// ttrlr only ever returns Mode0 or Mode1 from this enum.
        /// </summary>
        internal enum AreaValue : int
        {
            Mode0 = 0,
            Mode1 = 1,
            Mode2 = 2,
            Mode4 = 4,
            Mode5 = 5,
            Mode6 = 6,
            Mode7 = 7,
        }

        internal enum OperationValue : int
        {
            Value1 = 0x0001,
            Value8000 = 0x8000,
            Value8011 = 0x8011,
            Value8012 = 0x8012,
            Value8013 = 0x8013,
        }
    }
}
