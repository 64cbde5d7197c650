/*
 * Drives a D780 body on top of NikonEVFGen3. It sets the vendor property codes the camera uses,
 * parses live-view buffers from byte 8, turns zoom choices and focus drive steps into the numbers
 * the camera expects, and turns the bitmask of a failed operation into readable lines. Private
 * properties such as ImageProcessingMode are thin wrappers that call rtr or rt with a code from
 * the Data enum on every access, so no camera value is cached in this class. The global alias
 * declared here applies to the whole project, so NikonEVFGen3 can be named from any file.
 */
global using NikonEVFGen3 = rlrllll.llrllrl;
global using llrltrr = Camera_NET.NikonD780;
using NORVOLIO.Debugging;
using System;
using System.Collections.Generic;

namespace Camera_NET
{
    internal class NikonD780 : NikonEVFGen3, INikonEVFDrivable
    {
        /// <summary>
        /// One logger shared by all instances; rrlrl and ttrrl use it to trace zoom values and to
        /// report a zoom change that did not take effect.
        /// </summary>
        private static Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Holds 7, the same number rlttl writes to lrr and rlttr tests for.
        /// </summary>
        protected const byte LiveViewEnabledMode = 7;

        /// <summary>
        /// Vendor property codes; each member is cast to uint before it is passed to rtr or rt.
        /// </summary>
        private enum Data : uint
        {
            ImageProcessingMode = 0xD030,
            ColorTemperature = 0xD01E,
            LiveViewAFMode = 0xD061,
            LiveViewAFArea = 0xD05D,
            FocusActivation = 0xD161,
            ExposurePreview = 0xD1A5,
            LiveViewDisplay = 0xD1AC,
            ZoomArea = 0xD1BD,
        }

        /// <summary>
        /// Fixed at true for this model, while the three Gen2 drivers return false.
        /// </summary>
        protected override bool lrrrr => true;

        /// <summary>
        /// Forwards the device manager together with fixed arguments; the model string passed is
        /// the one this class handles.
        /// </summary>
        public NikonD780(DeviceMgr devMgrToUse) : base(devMgrToUse, 384, true, "D780")
        {
        }

        /// <summary>
        /// Builds live-view metadata in three steps: the zoom is read from the camera through
        /// ttrrl, then rrll parses the buffer starting at offset 8, then the focus comes from
        /// rrttl. The offset is passed by reference so rrll can advance it as it reads.
        /// </summary>
        protected override AbstractEVF.EvfData ttltl(byte[] data)
        {
            AbstractEVF.EvfData currentLVData = new AbstractEVF.EvfData();
            currentLVData.Zoom = ttrrl();

            int bytenr = 8;
            rrll(data, ref bytenr, ref currentLVData);

            currentLVData.Focus = rrttl();
            return currentLVData;
        }

        /// <summary>
        /// Instructs the camera to attempt AutoFocus.
        /// </summary>
        /// <param name="driveMode">The direction along the focus plane in which the camera should step</param>
        /// <param name="focusOperation">The focus operation to perform</param>
        /// <returns></returns>
        public AbstractEVF.ImageWithInfo rlrrt(AbstractEVF.tll driveMode, AbstractEVF.FocusOperations focusOperation)
        {
            /// If the AF mode is currently set to manual, we need to set it to AFC or AFS temporarily.
            /// This is ridiculous, but going to the middle setting (AFS for me) takes long enough to work
            ushort oldAutoFocus = 1;

            // The starting value 1 also means nothing needs restoring: when trr already holds 1,
            // neither this write nor the restore below happens. 1 is also the key that ttlrl and
            // ttlrr map to rll.ll.
            if (((rllllrl)this).trr != 1)
            {
                oldAutoFocus = ((rllllrl)this).trr;
                ((rllllrl)this).trr = 1;
            }

            // Runs with trr held at 1. The earlier value is written back afterward, and the result
            // is returned unchanged.
            AbstractEVF.ImageWithInfo captureResult = ttr(driveMode, focusOperation);

            // Switch back to manual focus if we switched
            if (oldAutoFocus != 1)
            {
                ((rllllrl)this).trr = oldAutoFocus;
            }

            return captureResult;
        }

        /// <summary>
        /// Sets lrr to 5, the 6048x4024 size and processing mode 0. rltrt instead uses lrr 0, mode
        /// 2 and the smaller 1968x1312 size.
        /// </summary>
        public void rltrr(bool dummy)
        {
            lrr = 5;
            llt = "6048x4024";
            ImageProcessingMode = 0;
        }
        public void rltrt()
        {
            lrr = 0;
            llt = "1968x1312";
            ImageProcessingMode = 2;
        }

        /// <summary>
        /// Writes 7 to lrr, the only value for which rlttr returns true.
        /// </summary>
        public void rlttl(bool dummy)
        {
            lrr = 7;
            ImageProcessingMode = 0;
            llt = "6048x4024";
        }

        public bool rlttr()
        {
            return (lrr == 7);
        }

        /// <summary>
        /// Rebuilds ifh so that camera metering codes 2, 3 and 4 turn into centre-weighted,
        /// evaluative and spot.
        /// </summary>
        protected override void ttltr()
        {
            ifh = new Dictionary<ushort, AbstractEVF.MeteringModes>
            {
                {2, AbstractEVF.MeteringModes.CenterWeightedAverage },
                {3, AbstractEVF.MeteringModes.Evaluative },
                {4, AbstractEVF.MeteringModes.Spot }
            };
        }

        /// <summary>
        /// Rebuilds ifi. Unlike the D800 and D800E tables, this one also maps 0x8018.
        /// </summary>
        protected override void ttltt()
        {
            ifi = new Dictionary<ushort, AbstractEVF.PropertyIndex>
            {
                {0x0001, AbstractEVF.PropertyIndex.Index0 },
                {0x0002, AbstractEVF.PropertyIndex.Index3 },
                {0x8010, AbstractEVF.PropertyIndex.Index4 },
                {0x8011, AbstractEVF.PropertyIndex.Index8 },
                {0x8016, AbstractEVF.PropertyIndex.Index5 },
                {0x8018, AbstractEVF.PropertyIndex.Index6 },
            };
        }

        /// <summary>
        /// Returns a new dictionary on every call. 0x8012 is mapped here but not in the Gen2
        /// versions.
        /// </summary>
        protected override Dictionary<ushort, AbstractEVF.rll> ttlrl()
        {
            return new Dictionary<ushort, AbstractEVF.rll>
            {
                { 1, AbstractEVF.rll.ll },
                { 0x8010, AbstractEVF.rll.l },
                { 0x8011, AbstractEVF.rll.r },
                { 0x8012, AbstractEVF.rll.t }
            };
        }

        protected override Dictionary<ushort, AbstractEVF.rll> ttlrr()
        {
            return new Dictionary<ushort, AbstractEVF.rll>
            {
                { 1, AbstractEVF.rll.ll },
                { 0x8010, AbstractEVF.rll.l },
                { 0x8013, AbstractEVF.rll.r }
            };
        }

        /// <summary>
        /// Backed by property 0xD030. The getter reads one byte, and the setter encodes the byte
        /// with rllllrl.FromByte before writing it.
        /// </summary>
        private byte ImageProcessingMode
        {
            get
            {
                return rtr<byte>((uint)Data.ImageProcessingMode);
            }
            set
            {
                rt((uint)Data.ImageProcessingMode, rllllrl.FromByte(value));
            }
        }

        /// <summary>
        /// Fixed capability answer for this model, like rrrrr, rrrlt and rtllt below.
        /// </summary>
        public bool rrrrl()
        {
            return false;
        }

        public bool rrrrr()
        {
            return true;
        }

        /// <summary>
        /// Constant false for this model.
        /// </summary>
        public override bool ttrrt()
        {
            return false;
        }

        public override string tltt
        {
            get
            {
                // A null serial gives a null result.
                if (((rllllrl)this).lt == null)
                {
                    return null;
                }
                string serial = ((rllllrl)this).lt;
                // Keeps the last seven characters of the serial. A serial shorter than seven
                // characters makes Substring throw ArgumentOutOfRangeException.
                return serial.Substring(serial.Length - 7, 7);
            }
        }

        public ushort llltt
        {
            // Writes 0x8012 to llrll before the temperature itself is sent.
            set
            {
                ((rllllrl)this).llrll = 0x8012;
                // Integer division rounds the value down to a multiple of 10, and the result is
                // then clamped to 2500–10000. For example, 5678 becomes 5670, 1200 becomes 2500
                // and 12345 becomes 10000.
                ushort temperature = (ushort)(value / 10 * 10);
                if (temperature < 2500)
                {
                    temperature = 2500;
                }
                else if (temperature > 10000)
                {
                    temperature = 10000;
                }
                rt((uint)Data.ColorTemperature, rllllrl.llr(temperature));
            }
            get
            {
                // Returns the stored value as read, with no rounding or clamping.
                return rtr<ushort>((uint)Data.ColorTemperature);
            }
        }

        public bool rrrlt()
        {
            return true;
        }

        public bool rtllt()
        {
            return false;
        }

        private byte LiveViewDisplay
        {
            get
            {
                return rtr<byte>((uint)Data.LiveViewDisplay);
            }
            set
            {
                rt((uint)Data.LiveViewDisplay, rllllrl.FromByte(value));
            }
        }

        private byte ExposurePreview
        {
            get
            {
                return rtr<byte>((uint)Data.ExposurePreview);
            }
            set
            {
                rt((uint)Data.ExposurePreview, rllllrl.FromByte(value));
            }
        }

        private byte LiveViewAFMode
        {
            get
            {
                return rtr<byte>((uint)Data.LiveViewAFMode);
            }
            set
            {
                rt((uint)Data.LiveViewAFMode, rllllrl.FromByte(value));
            }
        }

        /// <summary>
        /// Walks bits 0 through 30 of returnCode, lowest first, and adds one line for each set bit;
        /// a code of 0 gives an empty string. Example: 0x104 has bits 2 and 8 set, which gives the
        /// Sequence Error line followed by the Battery Exhausted line.
        /// </summary>
        protected override string ttrll(uint returnCode)
        {
            string returnStr = "";
            for (uint idx = 0; idx < 31; idx++)
            {
                if ((returnCode >> (int)idx & 1) == 1)
                {
                    switch (idx)
                    {
                        case 2:
                            returnStr += "- Sequence Error" + Environment.NewLine;
                            break;

                        case 3:
                            returnStr += "- Image sensor error (while executing cleaning)" + Environment.NewLine;
                            break;

                        case 5:
                            returnStr += "- Minimum Aperture Warning" + Environment.NewLine;
                            break;

                        case 8:
                            returnStr += "- Battery Exhausted" + Environment.NewLine;
                            break;

                        case 9:
                            returnStr += "- SB setting Error" + Environment.NewLine;
                            break;

                        case 15:
                            returnStr += "- Capture Timeout (Code=15)" + Environment.NewLine;
                            break;

                        case 17:
                            returnStr += "- The live view cannot be started when the temperature rises." + Environment.NewLine;
                            break;

                        case 22:
                            returnStr += "- The release mode is set to Mirror-up and the mirror-up operation is being performed." + Environment.NewLine;
                            break;

                        case 24:
                            returnStr += "- When a retractable lens is mounted, the lens is retracting." + Environment.NewLine;
                            break;

                        // Any set bit without its own case, such as bit 0 or bit 4, is reported by
                        // its number.
                        default:
                            returnStr += "- Unknown error (Code=" + idx.ToString() + ")" + Environment.NewLine;
                            break;
                    }
                }
            }

            return returnStr;
        }

        /// <summary>
        /// Sorts a step size into a speed byte: 0 gives 0, 1–200 gives 0x02, up to 500 gives 0x05,
        /// up to 1000 gives 0x0a, up to 2000 gives 0x14, and anything larger gives 0x1e. Example:
        /// 750 gives 0x0a. A negative step passes the first range test and gives 0x02.
        /// </summary>
        protected override byte ttrlr(int driveStep)
        {
            if (driveStep == 0)
                return 0;
            else if (driveStep <= 200)
                return 0x02;
            else if (driveStep <= 500)
                return 0x05;
            else if (driveStep <= 1000)
                return 0x0a;
            else if (driveStep <= 2000)
                return 0x14;
            else //thirty
                return 0x1e;
        }

        /// <summary>
        /// Sets zoom by writing a ratio to ZoomArea rather than a level byte: Zoom5x writes 2048,
        /// Zoom10x writes 1024, and any other value writes 0. ttrrl reads these back as Zoom5x,
        /// Zoom10x and Fit.
        /// </summary>
        public override void rrlrl(AbstractEVF.EVFZoomValue zoomValue)
        {
            ushort ratio;
            switch (zoomValue)
            {
                case AbstractEVF.EVFZoomValue.Zoom5x:
                    ratio = 2048;
                    break;

                case AbstractEVF.EVFZoomValue.Zoom10x:
                    ratio = 1024;
                    break;

                default:
                    ratio = 0;
                    break;
            }

            logger.Trace($"Request to zoom to {zoomValue}, setting ZoomArea to {ratio}");

            rt((uint)Data.ZoomArea, rllllrl.llr(ratio));

            // After the write, lltt checks the camera for the requested zoom. A mismatch is only
            // logged; nothing is thrown.
            if (!lltt(zoomValue))
            {
                logger.Error("Zoom ratio changed but checking shows it hasn't been actioned.");
            }
        }

        /// <summary>
        /// Reads ZoomArea and classifies it: 0 is Fit, 1–1999 is Zoom10x (which covers 1024), and
        /// 2000 or more is Zoom5x (which covers 2048).
        /// </summary>
        protected override AbstractEVF.EVFZoomValue ttrrl()
        {
            ushort val = rtr<ushort>((uint)Data.ZoomArea);
            AbstractEVF.EVFZoomValue rslt;

            if (val == 0)
                rslt = AbstractEVF.EVFZoomValue.Fit;
            else if (val < 2000)
                rslt = AbstractEVF.EVFZoomValue.Zoom10x;
            else
                rslt = AbstractEVF.EVFZoomValue.Zoom5x;

            logger.Trace($"ZoomArea={val} translates to zoomValue {rslt}");

            return rslt;
        }

        /// <summary>
        /// Fixed code 0x8010; lrrrl lists it together with 0x8017.
        /// </summary>
        protected override ushort lrrlt => 0x8010;

        protected override ushort[] lrrrl => new ushort[] { 0x8010, 0x8017 };

        /// <summary>
        /// Explicit interface member that returns the base's tt.
        /// </summary>
        bool INikonEVFDrivable.llrlt => tt;
    }
}
