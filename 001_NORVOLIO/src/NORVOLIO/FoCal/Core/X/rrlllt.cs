/*
 * Holds a data set and its entries and moves them into and out of the rltttl binary format. l
 * keeps a rlttlt value, a double and a list of r entries; r keeps a rlttll position, a contrast
 * value, a width and a flag. Each class's lrrrl writes its fields in a fixed order, and its lrrrr
 * reads them back in the same order through the serialiser that rlttrt.r returns, so a field
 * change must be made in both. l.gdq copies the data into new ltrrrr.aio and ltrrrr.aiq objects.
 */
global using rrlllt = NORVOLIO.FoCal.Core.X.rrlllt;
using NORVOLIO.GCI.Common.Cameras;
using System;
using System.Collections.Generic;
using System.Text;

namespace NORVOLIO.FoCal.Core.X;

internal class rrlllt
{
    internal class l : rltttt
    {
        public rlttlt gdp;
        public double r;
        public System.Collections.Generic.List<r>? t;
        const ushort Id = 27; //ID
        const byte Version = 2; //version
        const rrllll.l SerialisationId = rrllll.l.norvolio;

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            // Throws NullReferenceException when t is null, which lrrrr produces when the stored
            // list flag is false; gdq has the same requirement.
            sb.AppendLine("Count of AF Data: " + t!.Count.ToString());
            foreach (var afd in t!)
            {
                sb.AppendLine(afd.ToString());
            }
            return sb.ToString();
        }
        public byte[] lrrrl()
        {
            rltttl serialiser = new rltttl(Version, Id);
            // gdp goes in length-prefixed without a flag, r as a raw double, and t with a list
            // flag plus one flag per item.
            serialiser.lrrtr(this.gdp);
            serialiser.lrrtl(this.r);
            serialiser.lrtlr(this.t);
            return serialiser.lrrrt(true);
        }

        public void lrrrr(byte[] l)
        {
            var serialiser = rlttrt.r(l, Version, SerialisationId);

            // The read order must match the write order above: gdp, then r, then t.
            this.gdp = serialiser.ltrll<rlttlt>();
            this.r = serialiser.lrtrl();
            this.t = serialiser.ltrrl<r>();
            serialiser.Dispose();
        }

        public ltrrrr.aio gdq()
        {
            ltrrrr.aio result = new ltrrrr.aio();
            result.t = new List<ltrrrr.aiq>();

            result.l = new rlrrtr(this.gdp.gde, this.gdp.r);
            result.r = this.r;
            foreach (var d in this.t!)
            {
                var itm = new ltrrrr.aiq();

                itm.l = new rlrrlt(d.l.gdb, d.l.r);
                itm.r = d.gdr;
                itm.ll = d.ll;
                itm.t = d.t;
                result.t.Add(itm);
            }
            
            return result;
        }
    }

    internal class r : rltttt
    {
        public rlttll l;
        public double gdr;
        public double t;
        public bool ll;

        public r(rlttll l, double r, double t, bool ll)
        {
            this.l = l;
            this.gdr = r;
            this.ll = ll;
            this.t = t;
        }

        public override string ToString()
        {
            return "Focus Position: " + this.l.ToString() + ", Contrast: " + this.gdr.ToString("0.00") +
                " , Focus Point Width =" + this.t.ToString("0.0") + rrlrrlt.l(7638) + this.ll.ToString() + rrlrrlt.l(7614);
        }
        const byte Version = 1;       //Version
        const ushort Id = 28;
        const rrllll.l SerialisationId = rrllll.l.rtr;   //Serialisation ID

        /// <summary>
        /// Diameter of the circle whose area is gdr; for example, gdr = π gives 2 · sqrt(1) = 2.
        /// </summary>
        public float rl => (float)(2 * Math.Sqrt(this.gdr / Math.PI));

        /// <summary>
        /// Required by the new() constraint on rltttl.ltrlt and ltrrl, which create an entry before
        /// lrrrr fills it.
        /// </summary>
        public r()
        {

        }

        public byte[] lrrrl()
        {
            var serialiser = new rltttl(Version, Id);
            serialiser.lrrtl(this.l);
            // gdr and t are narrowed to float and read back with lrtrr, so a round trip keeps only
            // single precision.
            serialiser.lrrtl((float)this.gdr);
            serialiser.lrrtl((float)this.t);
            serialiser.lrrtl(this.ll);
            return serialiser.lrrrt(true);
        }

        public void lrrrr(byte[] l)
        {
            var serialiser = rlttrt.r(l, Version, SerialisationId);

            this.l = serialiser.ltrrt();
            this.gdr = serialiser.lrtrr();
            this.t = serialiser.lrtrr();
            this.ll = serialiser.lrtrt();
            serialiser.Dispose();
        }
    }
}
