/*
 * Holds a list of doubles and four lists of rrtrll items, and converts them to and from a
 * versioned byte format, or to and from Base64 text through l and the string constructor. rtt
 * always writes version 2. tll reads version 1, which lacks ll and lr, or version 2. r reads a
 * record and then calls SetParent with its r on every non-null item in all four lists.
 */
global using tllrtl = NORVOLIO.FoCal.Core.tllrtl;
using System.Collections.Generic;


namespace NORVOLIO.FoCal.Core
{
    class tllrtl : rltrrtl
    {
        public List<double> hff;
        public List<rrtrll> hfg = new();
        const int Version = 2;

        public List<rrtrll> t = new();
        public List<rrtrll> ll = new();
        public List<rrtrll> lr = new();

        /// <summary>
        /// Decodes the Base64 text and passes the bytes to r; text that is not valid Base64 makes
        /// Convert.FromBase64String throw.
        /// </summary>
        public tllrtl(string l, rrrltt r)
        {

            byte[] data = System.Convert.FromBase64String(l);
            this.r(data, r);
        }

        public tllrtl()
        {
        }

        public string l()
        {
            return System.Convert.ToBase64String(rtt());
        }


        public byte[] rtt()
        {
            rltrrrt writer = new rltrrrl(Version);
            writer.lrrltl(hff);
            writer.lrrrlr(hfg);
            writer.lrrrlr(this.t);
            writer.lrrrlr(this.ll);
            writer.lrrrlr(this.lr);

            return writer.lrrlrt(true);
        }

        public void r(byte[] l, rrrltt r)
        {
            // Items get their parent only after tll has replaced the lists, so the assignment
            // reaches the items just read.
            tll(l);

            if (this.t != null)
            {
                foreach (rrtrll item in this.t)
                {
                    item?.SetParent(r);
                }
            }

            if (hfg != null)
            {
                foreach (rrtrll item in hfg)
                {

                    item?.SetParent(r);
                }
            }

            if (this.lr != null)
            {
                foreach (rrtrll item in this.lr)
                {
                    item?.SetParent(r);
                }
            }

            if (this.ll != null)
            {
                foreach (rrtrll item in this.ll)
                {
                    item?.SetParent(r);
                }
            }
        }

        public void tll(byte[] l)
        {
            byte version;
            rltrrrl reader = new rltrrrl(l, out version);
            switch (version)
            {
                // Version 1 records end after t, so ll and lr keep their current contents, which
                // are the empty lists for a new instance.
                case 1:
                    hff = reader.ltlllt();
                    hfg = reader.lrtttl<rrtrll>();
                    t = reader.lrtttl<rrtrll>();
                    break;

                case 2:
                    hff = reader.ltlllt();
                    hfg = reader.lrtttl<rrtrll>();
                    t = reader.lrtttl<rrtrll>();
                    ll = reader.lrtttl<rrtrll>();
                    lr = reader.lrtttl<rrtrll>();

                    break;

                default:
                    throw new System.Exception("Invalid Version");

            }
            reader.Dispose();
        }
    }
}
