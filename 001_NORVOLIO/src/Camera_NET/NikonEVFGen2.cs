/*
 * Holds three camera drivers, for the D800, D800E and D810, built on NikonEVFGen2 and laid out
 * like the D780 driver. Each one supplies vendor property codes, code-to-enum tables, a live-view
 * parse offset, zoom and drive-step translations, a status bitmask decoder and fixed capability
 * answers. The D800 and D800E write the same values throughout. The D810 differs in its parse
 * offset, how it slices the serial, its zoom bytes, its decoder cases and the extra live-view
 * properties it resets in rrlll. Here zoom is read back from the base's t_ and requested as a
 * level byte from ttrlt. The global aliases declared here, including AbstractEVF and
 * INikonEVFDrivable, are visible to every file in the project.
 */
global using AbstractEVF = NORVOLIO.CameraTypes;
global using INikonEVFDrivable = tltlrl;
global using NikonEVFGen2 = NORVOLIO.llrrllt;
global using llrltrt = Camera_NET.NikonD800;
global using llrlttl = Camera_NET.NikonD800E;
global using llrlttr = Camera_NET.NikonD810;
using NORVOLIO.Debugging;
using System;
using System.Collections.Generic;
using System.Threading;

namespace Camera_NET
{
    internal class NikonD800 : NikonEVFGen2, INikonEVFDrivable
    {
        /// <summary>
        /// False for all three classes here, while the D780 returns true.
        /// </summary>
        protected override bool lrrrr => false;

        /// <summary>
        /// Only three vendor codes are used by this class; the D810 enum adds the live-view
        /// properties that its rrlll writes.
        /// </summary>
        private enum Data : uint
        {
            ImageProcessingMode = 0xD030,
            ColorTemperature = 0xD01E,
            ExposurePreview = 0xD1A5,
        }

        internal enum ZoomLevel : int
        {
            zero = 0,
            one = 1,
            two = 2,
            four = 4,
            five = 5,
            six = 6,
            seven = 7,
        }

        /// <summary>
        /// The codes 1, 0x8010, 0x8011 and 0x8013 match the keys in ttlrl and ttlrr; 0x8012 appears
        /// only in this enum.
        /// </summary>
        internal enum FocusModeValue : int
        {
            Manual = 1,
            AFS = 0x8010,
            AFC = 0x8011,
            AFA = 0x8012,
            AFF = 0x8013,
        }

        /// <summary>
        /// Returns the same string that is passed to the base constructor.
        /// </summary>
        public string Model => "D800";

        public NikonD800(DeviceMgr devMgrToUse) : base(devMgrToUse, 384, true, "D800")
        {
        }

        /// <summary>
        /// Same three-step build as the D780, except that rrll starts at offset 0, so the buffer is
        /// parsed from its first byte.
        /// </summary>
        protected override AbstractEVF.EvfData ttltl(byte[] data)
        {
            AbstractEVF.EvfData currentLVData = new AbstractEVF.EvfData();
            currentLVData.Zoom = ttrrl();

            int bytenr = 0;
            rrll(data, ref bytenr, ref currentLVData);

            currentLVData.Focus = rrttl();
            return currentLVData;
        }


        /// <summary>
        /// Full-size setup: lrr 2, 7360x4912, processing mode 0 and tl 1. rltrt sets lrr 0 and tl 0
        /// with 3680x2456, exactly half of each dimension.
        /// </summary>
        public void rltrr(bool dummy)
        {
            lrr = 2;
            llt = "7360x4912";
            ImageProcessingMode = 0;
            tl = 1;
        }
        public void rltrt()
        {
            lrr = 0;
            llt = "3680x2456";
            ImageProcessingMode = 0;
            tl = 0;
        }

        /// <summary>
        /// Leaves tl at whatever rltrr or rltrt last set. lrr becomes 4, the value rlttr checks
        /// for.
        /// </summary>
        public void rlttl(bool dummy)
        {
            lrr = 4;
            llt = "7360x4912";
            ImageProcessingMode = 0;
        }

        public bool rlttr()
        {
            return (lrr == 4);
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

            // Same save-and-restore as the D780: trr is forced to 1 around the ttr call and
            // written back only if it held a different value.
            if (((rllllrl)this).trr != 1)
            {
                oldAutoFocus = ((rllllrl)this).trr;
                ((rllllrl)this).trr = 1;
            }

            AbstractEVF.ImageWithInfo captureResult = ttr(driveMode, focusOperation);

            // Switch back to manual focus if we switched
            if (oldAutoFocus != 1)
            {
                ((rllllrl)this).trr = oldAutoFocus;
            }

            return captureResult;
        }

        /// <summary>
        /// Same metering table as the D780: codes 2, 3 and 4.
        /// </summary>
        protected override void ttltr()
        {
            ifh = new Dictionary<ushort, AbstractEVF.MeteringModes>
            {
                {2, AbstractEVF.MeteringModes.CenterWeightedAverage },
                {3, AbstractEVF.MeteringModes.Evaluative},
                {4, AbstractEVF.MeteringModes.Spot }
            };
        }

        /// <summary>
        /// Has no 0x8018 entry, unlike the D780 and D810 tables.
        /// </summary>
        protected override void ttltt()
        {
            ifi = new Dictionary<ushort, AbstractEVF.PropertyIndex>
            {
                {0x0001, AbstractEVF.PropertyIndex.Index0 },
                {0x0002, AbstractEVF.PropertyIndex.Index3 },
                {0x8010, AbstractEVF.PropertyIndex.Index4 },
                {0x8011, AbstractEVF.PropertyIndex.Index8 },
                {0x8016, AbstractEVF.PropertyIndex.Index5 }
            };
        }

        /// <summary>
        /// Three entries; the D780 version also maps 0x8012 to rll.t.
        /// </summary>
        protected override Dictionary<ushort, AbstractEVF.rll> ttlrl()
        {
            return new Dictionary<ushort, AbstractEVF.rll>
            {
                { 1, AbstractEVF.rll.ll },
                { 0x8010, AbstractEVF.rll.l },
                { 0x8011, AbstractEVF.rll.r }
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
        /// Reads and writes property 0xD030 as a single byte on each access.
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
        /// Property 0xD1A5; rrlll writes 0 to it.
        /// </summary>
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

        /// <summary>
        /// The base always runs first. Only when apply is true does the method then set hf_ to 0,
        /// hg_ to 2 and ExposurePreview to 0, so these writes come after anything the base does.
        /// </summary>
        public override void rrlll(bool apply)
        {
            base.rrlll(apply);
            if (!apply)
            {
                return;
            }

            hf_ = 0;
            hg_ = 2;
            ExposurePreview = 0;
        }

        /// <summary>
        /// Same bit walk as the D780 decoder, over bits 0 to 30 with one line per set bit. This
        /// list adds bits 4, 12, 14 and 21 and lacks 3 and 24, so bit 24 comes out as Unknown error
        /// (Code=24). Example: 0x8020 sets bits 5 and 15, which gives the aperture-ring line and
        /// then the Capture Timeout line.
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

                        case 4:
                            returnStr += "- Fully pressed button error" + Environment.NewLine;
                            break;

                        case 5:
                            returnStr += "- The aperture value is being set by the lens aperture ring" + Environment.NewLine;
                            break;

                        case 8:
                            returnStr += "- Battery Exhausted" + Environment.NewLine;
                            break;

                        case 9:
                            returnStr += "- TTL Error" + Environment.NewLine;
                            break;

                        case 12:
                            returnStr += "- There is an image whose recording destination is SDRAM." + Environment.NewLine;
                            break;

                        case 14:
                            returnStr += "- The recording destination is the card or the card & SDRAM, and the card is not inserted with the release disabled without a card." + Environment.NewLine;
                            break;

                        case 15:
                            returnStr += "- Capture Timeout (Code=15)" + Environment.NewLine;
                            break;

                        case 17:
                            returnStr += "- The live view cannot be started when the temperature rises." + Environment.NewLine;
                            break;

                        case 21:
                            returnStr += "- Bulb warning - The shutter speed is set for time shooting." + Environment.NewLine;
                            break;

                        case 22:
                            returnStr += "- The release mode is set to Mirror-up and the mirror-up operation is being performed." + Environment.NewLine;
                            break;

                        default:
                            returnStr += "- Unknown error (Code=" + idx.ToString() + ")" + Environment.NewLine;
                            break;
                    }
                }
            }

            return returnStr;
        }

        /// <summary>
        /// Fixed capability answer, as are rrrrr, rrrlt and rtllt.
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
        /// Keeps the first seven characters, whereas the D780 and D810 keep the last seven. A null
        /// serial stays null, and a serial shorter than seven characters makes Substring throw.
        /// </summary>
        public override string tltt
        {
            get
            {
                if (((rllllrl)this).lt == null)
                {
                    return null;
                }
                string serial = ((rllllrl)this).lt;
                return serial.Substring(0, 7);
            }
        }

        public ushort llltt
        {
            // Writes 0x8012 to llrll, then sends the temperature rounded down to a multiple of 10
            // and clamped to 2500–10000, as the D780 does. Example: 6543 becomes 6540.
            set
            {
                ((rllllrl)this).llrll = 0x8012;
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

        /// <summary>
        /// Maps a requested zoom to a level byte: Zoom5x gives 3, Zoom10x gives 4, and anything
        /// else gives 0. ttrrl reads 3 as Zoom5x and 4 as Zoom10x, so each request reads back as
        /// the same zoom.
        /// </summary>
        protected override byte ttrlt(AbstractEVF.EVFZoomValue driveMode)
        {

            switch (driveMode)
            {
                case AbstractEVF.EVFZoomValue.Zoom5x:
                    return 3; // 3 = zoom to 5 x full frame 4 = ZOOM BY 10x
                case AbstractEVF.EVFZoomValue.Zoom10x:
                    return 4;
                default:
                    return 0x0 /*Off*/;
            }
        }

        /// <summary>
        /// Larger steps give smaller bytes here, the reverse of the D780: 0 gives 3, 1–1500 gives
        /// 0x02, 1501–2500 gives 0x01, and above 2500 gives 0x00. Example: 2000 gives 0x01. A
        /// negative step gives 0x02.
        /// </summary>
        protected override byte ttrlr(int driveStep)
        {
            if (driveStep == 0)
                return 3;
            else if (driveStep <= 1500)
                return 0x02;
            else if (driveStep <= 2500)
                return 0x01;
            else
                return 0x00;
        }

        /// <summary>
        /// Classifies the base's t_: 0 is Fit, 1 to 3 are Zoom5x, 4 and 5 are Zoom10x, and any
        /// other value is Fit.
        /// </summary>
        protected override AbstractEVF.EVFZoomValue ttrrl()
        {
            switch (base.t_)
            {
                case 0:
                    return AbstractEVF.EVFZoomValue.Fit;
                case 1:
                    return AbstractEVF.EVFZoomValue.Zoom5x;
                case 2:
                    return AbstractEVF.EVFZoomValue.Zoom5x;
                case 3:
                    return AbstractEVF.EVFZoomValue.Zoom5x;
                case 4:
                    return AbstractEVF.EVFZoomValue.Zoom10x;
                case 5:
                    return AbstractEVF.EVFZoomValue.Zoom10x;
                default:
                    return AbstractEVF.EVFZoomValue.Fit;
            }
        }

        /// <summary>
        /// Explicit interface member that returns the base's tt.
        /// </summary>
        bool INikonEVFDrivable.llrlt => tt;
    }

        /// <summary>
        /// Repeats the D800 driver value for value. It declares no FocusModeValue enum, and its
        /// rrlll writes hg_ before hf_.
        /// </summary>
        internal class NikonD800E : NikonEVFGen2, INikonEVFDrivable
        {
            protected override bool lrrrr => false;

        private enum Data : uint
        {
            ImageProcessingMode = 0xD030,
            ColorTemperature = 0xD01E,
            ExposurePreview = 0xD1A5,
        }

        internal enum ZoomLevel : int
        {
            zero = 0,
            one = 1,
            two = 2,
            four = 4,
            five = 5,
            six = 6,
            seven = 7,
        }

        /// <summary>
        /// Same string as the one passed to the base constructor.
        /// </summary>
        public string Model => "D800E";

        public NikonD800E(DeviceMgr devMgrToUse) : base(devMgrToUse, 384, true, "D800E")
        {
        }

        /// <summary>
        /// Parses from offset 0, the same as the D800.
        /// </summary>
        protected override AbstractEVF.EvfData ttltl(byte[] data)
        {
            AbstractEVF.EvfData currentLVData = new AbstractEVF.EvfData();
            currentLVData.Zoom = ttrrl();

            int bytenr = 0;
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

            // trr is forced to 1 around ttr and restored only when it started at another value.
            if (((rllllrl)this).trr != 1)
            {
                oldAutoFocus = ((rllllrl)this).trr;
                ((rllllrl)this).trr = 1;
            }

            AbstractEVF.ImageWithInfo captureResult = ttr(driveMode, focusOperation);

            // Switch back to manual focus if we switched
            if (oldAutoFocus != 1)
            {
                ((rllllrl)this).trr = oldAutoFocus;
            }

            return captureResult;
        }

        /// <summary>
        /// lrr 2, 7360x4912, mode 0 and tl 1. rltrt sets lrr 0, 3680x2456 and tl 0.
        /// </summary>
        public void rltrr(bool dummy)
        {
            lrr = 2;
            llt = "7360x4912";
            ImageProcessingMode = 0;
            tl = 1;
        }
        public void rltrt()
        {
            lrr = 0;
            llt = "3680x2456";
            ImageProcessingMode = 0;
            tl = 0;
        }

        /// <summary>
        /// Does not touch tl; sets lrr to 4, which is the value rlttr checks for.
        /// </summary>
        public void rlttl(bool dummy)
        {
            lrr = 4;
            llt = "7360x4912";
            ImageProcessingMode = 0;
        }

        public bool rlttr()
        {
            return (lrr == 4);
        }

        protected override void ttltr()
        {
            ifh = new Dictionary<ushort, AbstractEVF.MeteringModes>
            {
                {2, AbstractEVF.MeteringModes.CenterWeightedAverage },
                {3, AbstractEVF.MeteringModes.Evaluative},
                {4, AbstractEVF.MeteringModes.Spot }
            };
        }

        /// <summary>
        /// Same five entries as the D800 table, with no 0x8018.
        /// </summary>
        protected override void ttltt()
        {
            ifi = new Dictionary<ushort, AbstractEVF.PropertyIndex>
            {
                {0x0001, AbstractEVF.PropertyIndex.Index0 },
                {0x0002, AbstractEVF.PropertyIndex.Index3 },
                {0x8010, AbstractEVF.PropertyIndex.Index4 },
                {0x8011, AbstractEVF.PropertyIndex.Index8 },
                {0x8016, AbstractEVF.PropertyIndex.Index5 }
            };
        }

        protected override Dictionary<ushort, AbstractEVF.rll> ttlrl()
        {
            return new Dictionary<ushort, AbstractEVF.rll>
            {
                { 1, AbstractEVF.rll.ll },
                { 0x8010, AbstractEVF.rll.l },
                { 0x8011, AbstractEVF.rll.r }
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
        /// Property 0xD030, one byte per read or write.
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

        /// <summary>
        /// Same reset as the D800, but hg_ is written before hf_. The values, and the
        /// ExposurePreview write of 0, are the same.
        /// </summary>
        public override void rrlll(bool apply)
        {
            base.rrlll(apply);
            if (!apply)
            {
                return;
            }

            hg_ = 2;
            hf_ = 0;
            ExposurePreview = 0;
        }

        /// <summary>
        /// Same cases as the D800 decoder. Example: 0x1000 has only bit 12 set and gives the single
        /// SDRAM line.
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

                        case 4:
                            returnStr += "- Fully pressed button error" + Environment.NewLine;
                            break;

                        case 5:
                            returnStr += "- The aperture value is being set by the lens aperture ring" + Environment.NewLine;
                            break;

                        case 8:
                            returnStr += "- Battery Exhausted" + Environment.NewLine;
                            break;

                        case 9:
                            returnStr += "- TTL Error" + Environment.NewLine;
                            break;

                        case 12:
                            returnStr += "- There is an image whose recording destination is SDRAM." + Environment.NewLine;
                            break;

                        case 14:
                            returnStr += "- The recording destination is the card or the card & SDRAM, and the card is not inserted with the release disabled without a card." + Environment.NewLine;
                            break;

                        case 15:
                            returnStr += "- Capture Timeout (Code=15)" + Environment.NewLine;
                            break;

                        case 17:
                            returnStr += "- The live view cannot be started when the temperature rises." + Environment.NewLine;
                            break;

                        case 21:
                            returnStr += "- Bulb warning - The shutter speed is set for time shooting." + Environment.NewLine;
                            break;

                        case 22:
                            returnStr += "- The release mode is set to Mirror-up and the mirror-up operation is being performed." + Environment.NewLine;
                            break;

                        default:
                            returnStr += "- Unknown error (Code=" + idx.ToString() + ")" + Environment.NewLine;
                            break;
                    }
                }
            }

            return returnStr;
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
        /// Keeps the first seven characters; null stays null.
        /// </summary>
        public override string tltt
        {
            get
            {
                if (((rllllrl)this).lt == null)
                {
                    return null;
                }
                string serial = ((rllllrl)this).lt;
                return serial.Substring(0, 7);
            }
        }

        public ushort llltt
        {
            // Writes 0x8012 to llrll, then sends the rounded and clamped temperature. Example:
            // 9999 becomes 9990, which is inside the range.
            set
            {
                ((rllllrl)this).llrll = 0x8012;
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

        /// <summary>
        /// Same level bytes as the D800: 3 for Zoom5x, 4 for Zoom10x, and 0 otherwise.
        /// </summary>
        protected override byte ttrlt(AbstractEVF.EVFZoomValue driveMode)
        {
            switch (driveMode)
            {
                case AbstractEVF.EVFZoomValue.Zoom5x:
                    return 3; // 3 = zoom to 5 x full frame 4 = ZOOM BY 10x
                case AbstractEVF.EVFZoomValue.Zoom10x:
                    return 4;
                default:
                    return 0x0 /*Off*/;
            }
        }

        /// <summary>
        /// Same step sizes as the D800: 0 gives 3, up to 1500 gives 0x02, up to 2500 gives 0x01,
        /// and anything larger gives 0x00.
        /// </summary>
        protected override byte ttrlr(int driveStep)
        {
            if (driveStep == 0)
                return 3;
            else if (driveStep <= 1500)
                return 0x02;
            else if (driveStep <= 2500)
                return 0x01;
            else
                return 0x00;
        }

        /// <summary>
        /// Same mapping as the D800. A level of 6 or 7, which the D810 uses, falls to the default
        /// case and reads as Fit here.
        /// </summary>
        protected override AbstractEVF.EVFZoomValue ttrrl()
        {
            switch (base.t_)
            {
                case 0:
                    return AbstractEVF.EVFZoomValue.Fit;
                case 1:
                    return AbstractEVF.EVFZoomValue.Zoom5x;
                case 2:
                    return AbstractEVF.EVFZoomValue.Zoom5x;
                case 3:
                    return AbstractEVF.EVFZoomValue.Zoom5x;
                case 4:
                    return AbstractEVF.EVFZoomValue.Zoom10x;
                case 5:
                    return AbstractEVF.EVFZoomValue.Zoom10x;
                default:
                    return AbstractEVF.EVFZoomValue.Fit;
            }
        }

        bool INikonEVFDrivable.llrlt => tt;
    }

    /// <summary>
    /// Follows the D800 driver but parses from offset 8, keeps the last seven characters of the
    /// serial, uses zoom levels 4 and 6, and resets extra live-view properties in rrlll.
    /// </summary>
    internal class NikonD810 : NikonEVFGen2, INikonEVFDrivable
    {
        /// <summary>
        /// Adds the live-view and focus-activation codes that the private properties below read and
        /// write.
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
        }

        protected override bool lrrrr => false;

        internal enum ZoomLevel : int
        {
            zero = 0,
            one = 1,
            two = 2,
            four = 4,
            five = 5,
            six = 6,
            seven = 7,
        }

        /// <summary>
        /// Has no 0x8012 entry, unlike the D800 enum.
        /// </summary>
        internal enum FocusModeValue : int
        {
            Manual = 1,
            AFS = 0x8010,
            AFC = 0x8011,
            AFF = 0x8013,
        }

        public string Model => "D810";

        public NikonD810(DeviceMgr devMgrToUse) : base(devMgrToUse, 384, true, "D810")
        {
        }

        /// <summary>
        /// Starts rrll at offset 8, as the D780 does, rather than at 0.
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
        /// lrr 2, 7360x4912, mode 0 and tl 1. rltrt halves each dimension to 3680x2456 and clears
        /// tl.
        /// </summary>
        public void rltrr(bool dummy)
        {
            lrr = 2;
            llt = "7360x4912";
            ImageProcessingMode = 0;
            tl = 1;
        }
        public void rltrt()
        {
            lrr = 0;
            llt = "3680x2456";
            ImageProcessingMode = 0;
            tl = 0;
        }

        public void rlttl(bool dummy)
        {
            lrr = 4;
            llt = "7360x4912";
            ImageProcessingMode = 0;
        }

        public bool rlttr()
        {
            return (lrr == 4);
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

            // trr is held at 1 for the ttr call and restored afterward if it was different.
            if (((rllllrl)this).trr != 1)
            {
                oldAutoFocus = ((rllllrl)this).trr;
                ((rllllrl)this).trr = 1;
            }

            AbstractEVF.ImageWithInfo captureResult = ttr(driveMode, focusOperation);

            // Switch back to manual focus if we switched
            if (oldAutoFocus != 1)
            {
                ((rllllrl)this).trr = oldAutoFocus;
            }

            return captureResult;
        }

        protected override void ttltr()
        {
            ifh = new Dictionary<ushort, AbstractEVF.MeteringModes>
            {
                {2, AbstractEVF.MeteringModes.CenterWeightedAverage },
                {3, AbstractEVF.MeteringModes.Evaluative},
                {4, AbstractEVF.MeteringModes.Spot}
            };
        }

        /// <summary>
        /// Includes 0x8018, as the D780 table does.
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
                {0x8018, AbstractEVF.PropertyIndex.Index6 }
            };
        }

        protected override Dictionary<ushort, AbstractEVF.rll> ttlrl()
        {
            return new Dictionary<ushort, AbstractEVF.rll>
            {
                { 1, AbstractEVF.rll.ll },
                { 0x8010, AbstractEVF.rll.l },
                { 0x8011, AbstractEVF.rll.r }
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
        /// Property 0xD1AC; rrlll writes 2 to it.
        /// </summary>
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
        /// Reads and writes the same code as LiveViewAFMode, 0xD061, so both names reach a single
        /// camera property.
        /// </summary>
        private byte LiveViewFocusMode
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
        /// Property 0xD161; rrlll writes 0 to it.
        /// </summary>
        private byte FocusActivation
        {
            get
            {
                return rtr<byte>((uint)Data.FocusActivation);
            }
            set
            {
                rt((uint)Data.FocusActivation, rllllrl.FromByte(value));
            }
        }

        /// <summary>
        /// After the base runs, and only when apply is true, writes five values in order. Because
        /// LiveViewFocusMode and LiveViewAFMode share 0xD061, that property receives 2 and then 0,
        /// so 0 is what remains.
        /// </summary>
        public override void rrlll(bool apply)
        {
            base.rrlll(apply);
            if (!apply)
            {
                return;
            }

            FocusActivation = 0;
            LiveViewDisplay = 2;
            ExposurePreview = 0;
            LiveViewFocusMode = 2;
            LiveViewAFMode = 0;
        }

        /// <summary>
        /// Compared with the D800 list, this one drops bits 4 and 12 and adds 24. Example:
        /// 0x1000010 sets bits 4 and 24, which gives Unknown error (Code=4) followed by the
        /// retracting-lens line.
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

                        case 5:
                            returnStr += "- The aperture value is being set by the lens aperture ring" + Environment.NewLine;
                            break;

                        case 8:
                            returnStr += "- Battery Exhausted" + Environment.NewLine;
                            break;

                        case 9:
                            returnStr += "- TTL Error" + Environment.NewLine;
                            break;

                        case 14:
                            returnStr += "- The recording destination is the card or the card & SDRAM, and the card is not inserted with the release disabled without a card." + Environment.NewLine;
                            break;

                        case 15:
                            returnStr += "- Capture Timeout (Code=15)" + Environment.NewLine;
                            break;

                        case 17:
                            returnStr += "- The live view cannot be started when the temperature rises." + Environment.NewLine;
                            break;

                        case 21:
                            returnStr += "- Bulb warning - The shutter speed is set for time shooting." + Environment.NewLine;
                            break;

                        case 22:
                            returnStr += "- The release mode is set to Mirror-up and the mirror-up operation is being performed." + Environment.NewLine;
                            break;

                        case 24:
                            returnStr += "- When a retractable lens is mounted, the lens is retracting." + Environment.NewLine;
                            break;

                        default:
                            returnStr += "- Unknown error (Code=" + idx.ToString() + ")" + Environment.NewLine;
                            break;
                    }
                }
            }

            return returnStr;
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
        /// Keeps the last seven characters, as the D780 does. A shorter serial makes Substring
        /// throw.
        /// </summary>
        public override string tltt
        {
            get
            {
                if (((rllllrl)this).lt == null)
                {
                    return null;
                }
                string serial = ((rllllrl)this).lt;
                return serial.Substring(serial.Length - 7, 7);
            }
        }

        public ushort llltt
        {
            // Writes 0x8012 to llrll first. The temperature is then rounded down to a multiple of
            // 10 and clamped, so 15000 becomes 10000.
            set
            {
                ((rllllrl)this).llrll = 0x8012;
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

        /// <summary>
        /// Level bytes differ from the D800: Zoom5x gives 4, Zoom10x gives 6, and any other value
        /// gives 0.
        /// </summary>
        protected override byte ttrlt(AbstractEVF.EVFZoomValue driveMode)
        {
            switch (driveMode)
            {
                case AbstractEVF.EVFZoomValue.Zoom5x:
                    return 4;
                case AbstractEVF.EVFZoomValue.Zoom10x:
                    return 6;
                default:
                    return 0x0 /*Off*/;
            }
        }

        /// <summary>
        /// Same step ranges as the D800: 0 gives 3, up to 1500 gives 0x02, up to 2500 gives 0x01,
        /// and anything larger gives 0x00.
        /// </summary>
        protected override byte ttrlr(int driveStep)
        {
            if (driveStep == 0)
                return 3;
            else if (driveStep <= 1500)
                return 0x02;
            else if (driveStep <= 2500)
                return 0x01;
            else
                return 0x00;
        }

        /// <summary>
        /// 0 and 1 read as Fit, 2 and 4 as Zoom5x, 6 and 7 as Zoom10x; 3, 5 and any other value
        /// fall to Fit. The bytes that ttrlt writes, 4 and 6, read back as Zoom5x and Zoom10x.
        /// </summary>
        protected override AbstractEVF.EVFZoomValue ttrrl()
        {
            switch (base.t_)
            {
                case 0:
                    return AbstractEVF.EVFZoomValue.Fit;
                case 1:
                    return AbstractEVF.EVFZoomValue.Fit;
                case 2:
                    return AbstractEVF.EVFZoomValue.Zoom5x;
                case 4:
                    return AbstractEVF.EVFZoomValue.Zoom5x;
                case 6:
                    return AbstractEVF.EVFZoomValue.Zoom10x;
                case 7:
                    return AbstractEVF.EVFZoomValue.Zoom10x;
                default:
                    return AbstractEVF.EVFZoomValue.Fit;
            }
        }

        /// <summary>
        /// Explicit interface member that returns the base's tt.
        /// </summary>
        bool INikonEVFDrivable.llrlt => tt;
    }
}
