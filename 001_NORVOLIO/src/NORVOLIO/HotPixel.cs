/*
 * Describes one hot pixel candidate by position, covered area, darkness and a possible-hot-pixel
 * flag, with text forms for display and a binary form through rtt and tll.
 */
global using tllltt = NORVOLIO.HotPixel;
using System.Text;

namespace NORVOLIO
{
    class HotPixel : rltrrtl
    {
        public rlrrlt Position;
        public double Coverage;

        public double Darkness;
        const int version = 1;
        public bool PossibleHotPixel;

        public HotPixel()
        {
        }

        public HotPixel(rlrrlt l, double r, double t, bool ll)
        {
            this.Position = l; this.Coverage = r; this.Darkness = t;
            this.PossibleHotPixel = ll;
        }

        public override string ToString() =>
            "{" + this.Position + ", Coverage=" + this.Coverage.ToString("0.0") + "pixels, Darkness=" + this.Darkness.ToString("0.000") + ", PossibleHotPixel=" + this.PossibleHotPixel.ToString() + "}";

        // Diameter of a circle with the covered area, in pixels.
        public float Diameter => (float)(2.0 * System.Math.Sqrt(this.Coverage / System.Math.PI));

        /// <summary>
        /// A null pixel yields the text in rlttltl.l; otherwise coverage is rounded to whole
        /// pixels, so 12.6 becomes "13px", followed by the darkness text and the position.
        /// </summary>
        public static string Describe(HotPixel p)
        {
            if (p == null)
            {
                return rlttltl.l;
            }

            StringBuilder b = new StringBuilder();
            b.Append(p.Coverage.ToString("0") + "px");
            b.Append(" (" + rltttlr.ll.r(p.Darkness) + ")");
            b.Append(" at " + rlrrlt.l(p.Position, "px"));

            return b.ToString();
        }

        public byte[] rtt()
        {
            rltrrrt l = new rltrrrl(version);
            l.lrrltr(this.Position);
            // Coverage and Darkness are stored as floats, so reading back loses double precision.
            l.lrrltl((float)this.Coverage);
            l.lrrltl((float)this.Darkness);
            l.lrrltl(this.PossibleHotPixel);
            return l.lrrlrt(true);
        }

        public void tll(byte[] l)
        {
            byte version;

            rltrrrr j = new rltrrrl(l, out version);

            // Fields are read in the order rtt writes them: position, coverage, darkness, flag.
            this.Position = j.lrttrl<rlrrlt>();
            this.Coverage = j.lrrtrl();
            this.Darkness = j.lrrtrl();
            this.PossibleHotPixel = j.lrrtrt();

            j.Dispose();
        }
    }
}
