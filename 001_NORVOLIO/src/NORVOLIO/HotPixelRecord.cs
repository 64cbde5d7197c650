/*
 * Wraps a hot pixel detection with an image record, a reference string and the inherited rrrrtr
 * fields, written as version 2 and readable from versions 1 and 2.
 */
global using tllltr = NORVOLIO.HotPixelRecord;
namespace NORVOLIO
{
    class HotPixelRecord : rrrrtr, rltrrtl
    {
        const int version = 2;

        public HotPixelDetection Detection;

        public rrtrll Image;

        /// <summary>
        /// Added in v2.
        /// </summary>
        public string Reference;

        /// <summary>
        /// Sets only rlrr from the given value; every other field keeps its default.
        /// </summary>
        public HotPixelRecord(int timestamp)
        {
            this.rlrr = timestamp;
        }

        public HotPixelRecord()
        {
        }

        public byte[] rtt()
        {
            rltrrrt msg = new rltrrrl(version);
            // The inherited ll, lr and rlrr go first, then Reference, Detection and Image; case 2
            // of tll reads them in the same order.
            msg.lrrltl(this.ll);
            msg.lrrltl(this.lr);

            msg.lrrltl(this.rlrr);
            msg.lrrltl(this.Reference);
            msg.lrrrll(this.Detection);
            msg.lrrrll(this.Image);
            return msg.lrrlrt(true);
        }

        public void tll(byte[] l)
        {
            byte version;

            rltrrrl msg = new rltrrrl(l, out version);

            switch (version)
            {
                case 1:
                    this.ll = msg.lrttll();
                    this.lr = msg.lrttll();
                    this.rlrr = msg.lrrttr();
                    // Version 1 has no reference or image on disk: Reference is cleared to null
                    // while Image keeps its current value.
                    this.Reference = null;
                    this.Detection = msg.lrttrt<HotPixelDetection>();
                    break;
                case 2:
                    this.ll = msg.lrttll();
                    this.lr = msg.lrttll();
                    this.rlrr = msg.lrrttr();
                    this.Reference = msg.lrrttl();
                    this.Detection = msg.lrttrt<HotPixelDetection>();
                    this.Image = msg.lrttrt<rrtrll>();    // New field
                    break;
                default:
                    // Unknown versions throw rltrrtr, where the other records here throw
                    // Exception.
                    throw new rltrrtr("Invalid Version");
            }

            msg.Dispose();
        }
    }
}
