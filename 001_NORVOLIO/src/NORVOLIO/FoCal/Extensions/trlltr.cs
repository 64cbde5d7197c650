global using trlltr = NORVOLIO.FoCal.Extensions.trlltr;

namespace NORVOLIO.FoCal.Extensions;

internal static class trlltr
{
    /// <summary>
    /// One shot of the VR camera run (ltrrt, settings lrttt.lltl): aperture llt, shutter speed rrrl
    /// and ISO rrrr; a null value leaves that camera setting unchanged (see ttlttr).
    /// </summary>
    internal class bae : rltrrtl
    {
        private const byte Version = 1;

        public double? llt;
        public double rrrl;
        public int? rrrr;

        public byte[] rtt()
        {
            rltrrrt writer = new rltrrrl(Version);
            writer.lrrltl(this.llt);
            writer.lrrltl(this.rrrl);
            writer.lrrltl(this.rrrr);
            return writer.lrrlrt(true);
        }

        public void tll(byte[] data)
        {
            rltrrrl reader = new rltrrrl(data, out byte version);
            if (version != Version)
            {
                throw new System.Exception("Invalid version");
            }
            this.llt = reader.lrrtlt();
            this.rrrl = reader.lrrtlr();
            this.rrrr = reader.lrtltt();
            reader.Dispose();
        }
    }
}
