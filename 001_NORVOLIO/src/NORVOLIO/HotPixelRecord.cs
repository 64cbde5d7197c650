global using tllltr = NORVOLIO.HotPixelRecord;
namespace NORVOLIO
{
    /// <summary>
    /// Hot pixel record with a timestamp, a detection and, from version 2, an image.
    /// </summary>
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
        /// The given timestamp is stored directly in rlrr.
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
            rltrrrt l = new rltrrrl(version);
            l.lrrltl(this.ll);
            l.lrrltl(this.lr);

            l.lrrltl(this.rlrr);
            l.lrrltl(this.Reference);
            // Reference is written before Detection and Image, and tll reads them in that same
            // order.
            l.lrrrll(this.Detection);
            l.lrrrll(this.Image);
            return l.lrrlrt(true);
        }

        public void tll(byte[] l)
        {
            byte version;

            rltrrrl j = new rltrrrl(l, out version);

            switch (version)
            {
                // Version 1 records have no image, so Image stays null.
                case 1:
                    this.ll = j.lrttll();
                    this.lr = j.lrttll();
                    this.rlrr = j.lrrttr();
                    this.Reference = null;
                    this.Detection = j.lrttrt<HotPixelDetection>();
                    break;
                case 2:
                    this.ll = j.lrttll();
                    this.lr = j.lrttll();
                    this.rlrr = j.lrrttr();
                    this.Reference = j.lrrttl();
                    this.Detection = j.lrttrt<HotPixelDetection>();
                    this.Image = j.lrttrt<rrtrll>();    // New field
                    break;
                default:
                    throw new rltrrtr("Invalid Version");
            }

            j.Dispose();
        }
    }
}
