global using rrrllr = NORVOLIO.rrrllr;
using System;
using System.Linq;
using System.Text;

namespace NORVOLIO
{
	class rrrllr : rltrrtl
	{
		public DateTime ggi;
        public ushort ggj;
        public rrrrll.TestTypes ll;
        private string lr;
        public string lt;
        public string rl;
        public string rr;
        private string rt;
        private string tl;
        private string tr;
        public string tt;
        public uint? lll;
        private trltlr llr;
        public string llt;
        private static NORVOLIO.Debugging.Logger ggh = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger(null);
		private class aon
		{
			public string l;
			public string r;
			public double? t;
			public aon(string l, string r)
			{
				this.l = l;
				this.r = r;
				this.t = null;
			}
			public aon(string l, string r, double t)
			{
				this.l = l;
				this.r = r;
				this.t = t;
			}
		}
		/// <summary>
		/// Matches the version byte written by rtt (10).
		/// </summary>
		private const int lrl = 10;
        public string lrr
        {
            get
            {
                // Leading zeros are dropped from the serial number, e.g. "00123" becomes "123".
                return this.lr?.TrimStart('0');
            }
        }
        public string lrt
        {
            get
            {
                return this.ltl?.ltt ?? this.rt;
            }
        }
        public trllrl ltl
        {
            get
            {
                return trllrl.lr(this.rt);
            }
        }
        public string ltr
        {
            get
            {
                return new ttlltr(this.tl).lt;
            }
        }
        public trltlr l()
        {
            return this.llr;
        }
        /// <summary>
        /// Takes the lens name from the camera entry when it has one. Otherwise it tries each lens
        /// table for the camera in order and returns the first non-empty name. With no table it
        /// asks once with null.
        /// </summary>
        public string ltt
        {
            get
            {
                if (!string.IsNullOrEmpty(this.ltl?.tr))
                {
                    return this.ltl.tr;
                }
                trltrl[] array = trllrl.lt(this.lrt);
                if (array == null)
                {
                    rrrllr.ggh.Warning("Cannot determine lens table for camera: " + this.lrt);
                }
                if (array == null)
                {
                    return this.llr.lr(null);
                }
                trltrl[] array2 = array;
                for (int i = 0; i < array2.Length; i = checked(i + 1))
                {
                    trltrl value = array2[i];
                    string text = this.llr.lr(new trltrl?(value));
                    if (!string.IsNullOrEmpty(text))
                    {
                        return text;
                    }
                }
                return null;
            }
        }
        /// <summary>
        /// Same table search as ltt, returning the first lens id found.
        /// </summary>
        public uint? rll
        {
            get
            {
                trltrl[] array = trllrl.lt(this.lrt);
                if (array == null)
                {
                    rrrllr.ggh.Warning("Cannot determine lens table for camera: " + this.lrt);
                }
                if (array == null)
                {
                    return this.llr.lt(null);
                }
                trltrl[] array2 = array;
                for (int i = 0; i < array2.Length; i = checked(i + 1))
                {
                    trltrl value = array2[i];
                    uint? num = this.llr.lt(new trltrl?(value));
                    if (num != null)
                    {
                        return num;
                    }
                }
                return null;
            }
        }
        public uint rlr
        {
            get
            {
                return rrtrrt.t(this.ggi, this.lr).rr;
            }
        }
        /// <summary>
        /// The camera fields are trimmed here. Fields from r are copied as given.
        /// </summary>
        public rrrllr(rrlltt l, rrttlr r, rrrrll.TestTypes t, DateTime ll)
        {
            if (l == null)
            {
                throw new Exception("CamInfo is null!");
            }
            ggi = ll;
            this.ll = t;
            this.lr = l.t?.Trim();
            this.rt = l.r?.Trim();
            this.tl = l.ll?.Trim();
            this.llt = l.lt?.Trim();
            this.lt = r.l;
            this.rl = r.t;
            this.rr = r.ll;
            this.tt = r.r;
            this.lll = rrlrtl.l.lll;
            this.llr = l.lr;
        }
        public rrrllr()
        {
        }
        /// <summary>
        /// Always writes version 10 with the field order below. tll's case 10 must read fields in
        /// exactly this order, so both must change together.
        /// </summary>
        public byte[] rtt()
        {
            rltrrrl rltrrrl_ = new rltrrrl((byte)10);
            rltrrrl_.lrrltl(this.ggi);
            rltrrrl_.lrrrrt(this.ll);
            rltrrrl_.lrrltl(this.lr);
            rltrrrl_.lrrltl(this.lt);
            rltrrrl_.lrrltl(this.rl);
            rltrrrl_.lrrltl(this.rr);
            // The camera name written here is the resolved name from lrt, not the raw stored
            // value. A record read back therefore holds the resolved name in rt.
            rltrrrl_.lrrltl(this.lrt);
            rltrrrl_.lrrltl(this.tl);
            rltrrrl_.lrrltl(this.tt);
            rltrrrl_.lrrltl(this.lll);
            rltrrrl_.lrrrll(this.llr);
            rltrrrl_.lrrltl(this.llt);
            return rltrrrl_.lrrlrt(true);
        }
        /// <summary>
        /// Dispatches on the version byte in the data. Each case reads fields in the order that
        /// version wrote them. Fields a version lacks keep their current values. Versions other
        /// than 7 to 10 throw.
        /// </summary>
        public void tll(byte[] l)
        {
            byte b;
            rltrrrl rltrrrl_ = new rltrrrl(l, out b);
            switch (b)
            {
                case 7:
                    // The stored time is marked as UTC without any conversion.
                    this.ggi = DateTime.SpecifyKind(rltrrrl_.lrtrtt(), DateTimeKind.Utc);
                    this.ll = rltrrrl_.ltlltt<rrrrll.TestTypes>(0);
                    this.lr = rltrrrl_.lrrttl();
                    this.lt = rltrrrl_.lrrttl();
                    this.rt = rltrrrl_.lrrttl();
                    this.tl = rltrrrl_.lrrttl();
                    {
                        string text = rltrrrl_.lrrttl();
                        this.lll = rltrrrl_.lrtrll();
                        this.llr = rltrrrl_.lrttrt<trltlr>();
                        this.tt = null;
                        if (!string.IsNullOrEmpty(text))
                        {
                            // Version 7 data with this OS string is discarded and left as null.
                            if (text.StartsWith("Microsoft Windows NT 6.2", StringComparison.Ordinal))
                            {
                                rrrllr.ggh.Trace("Ignoring probably incorrect OS version: " + text);
                                this.tt = null;
                            }
                            else
                            {
                                this.tt = text;
                            }
                        }
                        break;
                    }
                case 8:
                    this.ggi = DateTime.SpecifyKind(rltrrrl_.lrtrtt(), DateTimeKind.Utc);
                    this.ll = rltrrrl_.ltlltt<rrrrll.TestTypes>(0);
                    this.lr = rltrrrl_.lrrttl();
                    this.lt = rltrrrl_.lrrttl();
                    this.rt = rltrrrl_.lrrttl();
                    this.tl = rltrrrl_.lrrttl();
                    this.tt = rltrrrl_.lrrttl();
                    this.lll = rltrrrl_.lrtrll();
                    this.llr = rltrrrl_.lrttrt<trltlr>();
                    break;
                case 9:
                    this.ggi = DateTime.SpecifyKind(rltrrrl_.lrtrtt(), DateTimeKind.Utc);
                    this.ll = rltrrrl_.ltlltt<rrrrll.TestTypes>(0);
                    this.lr = rltrrrl_.lrrttl();
                    this.lt = rltrrrl_.lrrttl();
                    this.rt = rltrrrl_.lrrttl();
                    this.tl = rltrrrl_.lrrttl();
                    this.tt = rltrrrl_.lrrttl();
                    this.lll = rltrrrl_.lrtrll();
                    this.llr = rltrrrl_.lrttrt<trltlr>();
                    this.llt = rltrrrl_.lrrttl();
                    break;
                case 10:
                    this.ggi = DateTime.SpecifyKind(rltrrrl_.lrtrtt(), DateTimeKind.Utc);
                    this.ll = rltrrrl_.ltlltt<rrrrll.TestTypes>(0);
                    this.lr = rltrrrl_.lrrttl();
                    this.lt = rltrrrl_.lrrttl();
                    this.rl = rltrrrl_.lrrttl();
                    this.rr = rltrrrl_.lrrttl();
                    this.rt = rltrrrl_.lrrttl();
                    this.tl = rltrrrl_.lrrttl();
                    this.tt = rltrrrl_.lrrttl();
                    this.lll = rltrrrl_.lrtrll();
                    this.llr = rltrrrl_.lrttrt<trltlr>();
                    this.llt = rltrrrl_.lrrttl();
                    break;
                default:
                    throw new Exception("Unhandled Version");
            }
        }
        /// <summary>
        /// Parses the older comma- and pipe-separated text header. The first field is YYMMDDhhmmss
        /// with a two-digit year taken as 2000+, e.g. "210315143000" becomes 2021-03-15 14:30:00.
        /// </summary>
        public rrrllr(rrttlt l)
        {
            string text = l.ll(',');
            this.ggi = new DateTime(int.Parse(text.Substring(0, 2)) + 2000, int.Parse(text.Substring(2, 2)), int.Parse(text.Substring(4, 2)), int.Parse(text.Substring(6, 2)), int.Parse(text.Substring(8, 2)), int.Parse(text.Substring(10, 2)));
            // The first number picks the header layout. Only layouts 1 to 3 are accepted. The
            // second number is kept as the record's version.
            ushort num = (ushort)l.rr(',');
            this.ggj = (ushort)l.rr(',');
            this.ll = rrrrll.rr(l.ll(','));
            this.lr = l.ll(',');
            ulong num2;
            // A numeric serial number is normalized through ulong, which drops leading zeros, e.g.
            // "007" becomes "7".
            if (ulong.TryParse(this.lr, out num2))
            {
                this.lr = num2.ToString();
            }
            this.lt = l.ll('|');
            this.rt = l.ll('|');
            // As in the rrrlll constructor, "NIKON D850" becomes "D850".
            if (this.rt.StartsWith("NIKON D"))
            {
                this.rt = this.rt.Substring("NIKON D".Length - 1);
            }
            string text2 = null;
            bool flag = false;
            if (num == 1 || num == 2 || num == 3)
            {
                // "HSM | S" and "HSM | A" are part of lens names. Rewriting them keeps the pipe
                // from being taken as a field separator when the lens name is read.
                l.rtt("HSM | S", "HSM ¬| S");
                l.rtt("HSM | A", "HSM ¬| A");
                text2 = l.ll('|');
                StringBuilder stringBuilder = new StringBuilder();
                string text3 = text2;
                // The lens name is cut at the first control or non-ASCII character.
                for (int i = 0; i < text3.Length; i = checked(i + 1))
                {
                    char c = text3[i];
                    if (c < ' ' || c > '\u007f')
                    {
                        break;
                    }
                    stringBuilder.Append(c);
                }
                text2 = stringBuilder.ToString();
                if (text2.Contains(","))
                {
                    StringBuilder stringBuilder2 = new StringBuilder();
                    for (int i = 0; i < text2.Length; i = checked(i + 1))
                    {
                        if (i > 0 && i < checked(text2.Length - 1) && text2[i] == ',' && char.IsDigit(text2[checked(i - 1)]) && char.IsDigit(text2[checked(i + 1)]))
                        {
                            stringBuilder2.Append(".");
                        }
                        else
                        {
                            stringBuilder2.Append(text2[i]);
                        }
                    }
                    text2 = stringBuilder2.ToString();
                }
                flag = true;
            }
            if (!flag)
            {
                throw new Exception("Unknown header type: " + num);
            }
            this.tl = l.ll('|');
            this.llr = new trltlr();
            this.llr.htu = text2;
        }
        public override string ToString()
        {
            return string.Concat(new string[]
			{
				"{",
				this.ggi.ToString(),
				",Version=",
				this.ggj.ToString(),
				",TestType=[",
				this.ll.ToString(),
				"],BodyID=[",
				this.lr,
				"],FoCal=[",
				this.lt,
				"],Cam=[",
				this.lrt,
				"],FW=[",
				this.tl,
				"],RPLN=[",
				this.ltt,
				"]}"
			});
        }
        public rrrlll r()
        {
            return new rrrlll(this.lrt, this.ltt);
        }
        public rrlltt t()
        {
            return new rrlltt
            {
                r = this.lrt,
                t = this.lrr,
                ll = this.ltr,
                lr = this.llr
            };
        }
    }
}
