/*
 * Records one test session: its time, test type, body serial, tool version, camera model,
 * firmware, OS and lens data. An instance is built in one of three ways: from camera info plus
 * environment strings, from a comma- and pipe-delimited text record, or by filling an empty
 * instance through tll from bytes that rtt wrote. The displayed camera model, lens name and lens
 * id are not stored. They are resolved on each read through trllrl and the lens tables that
 * trllrl.lt returns for the model.
 */
global using rrrllr = NORVOLIO.rrrllr;
using System;
using System.Linq;
using System.Text;

namespace NORVOLIO
{
	class rrrllr : rltrrtl
	{
		/// <summary>
		/// Session timestamp; every binary read marks it as UTC.
		/// </summary>
		public DateTime ggi;
        /// <summary>
        /// Set only by the text-record constructor; rtt does not write it.
        /// </summary>
        public ushort ggj;
        public rrrrll.TestTypes ll;
        /// <summary>
        /// Body serial ("BodyID" in ToString); kept private and exposed through lrr without leading
        /// zeros.
        /// </summary>
        private string lr;
        public string lt;
        public string rl;
        public string rr;
        /// <summary>
        /// Raw camera model string; callers see the resolved form through lrt.
        /// </summary>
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
		/// rtt always writes this version. tll reads versions 7 to 10, so a new field needs a
		/// higher version and a matching new case.
		/// </summary>
		private const int CurrentVersion = 10;
        public string lrr
        {
            get
            {
                // For example "0012345" becomes "12345"; a serial made only of zeros becomes an
                // empty string.
                return this.lr?.TrimStart('0');
            }
        }
        public string lrt
        {
            get
            {
                // Uses the model name from the trllrl lookup when there is one, and otherwise
                // falls back to the raw stored model.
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
        public string ltt
        {
            get
            {
                // A lens name from the model lookup wins. Otherwise the lens tables for the model
                // are tried in order, and the first non-empty name is returned. When the model has
                // no tables, a warning is logged and the lens data is asked with a null table.
                // Returns null when no table yields a name.
                if (!string.IsNullOrEmpty(this.ltl?.tr))
                {
                    return this.ltl.tr;
                }
                trltrl[] lensTables = trllrl.lt(this.lrt);
                if (lensTables == null)
                {
                    rrrllr.ggh.Warning("Cannot determine lens table for camera: " + this.lrt);
                }
                if (lensTables == null)
                {
                    return this.llr.lr(null);
                }
                for (int i = 0; i < lensTables.Length; i = checked(i + 1))
                {
                    trltrl lensTable = lensTables[i];
                    string lensName = this.llr.lr(new trltrl?(lensTable));
                    if (!string.IsNullOrEmpty(lensName))
                    {
                        return lensName;
                    }
                }
                return null;
            }
        }
        /// <summary>
        /// Resolves the lens id with the same table search as ltt, returning the first non-null id.
        /// </summary>
        public uint? rll
        {
            get
            {
                trltrl[] lensTables = trllrl.lt(this.lrt);
                if (lensTables == null)
                {
                    rrrllr.ggh.Warning("Cannot determine lens table for camera: " + this.lrt);
                }
                if (lensTables == null)
                {
                    return this.llr.lt(null);
                }
                for (int i = 0; i < lensTables.Length; i = checked(i + 1))
                {
                    trltrl lensTable = lensTables[i];
                    uint? lensId = this.llr.lt(new trltrl?(lensTable));
                    if (lensId != null)
                    {
                        return lensId;
                    }
                }
                return null;
            }
        }
        public uint rlr
        {
            get
            {
                // Derived from both the timestamp and the raw serial, including any leading zeros.
                return rrtrrt.t(this.ggi, this.lr).rr;
            }
        }
        /// <summary>
        /// Only the camera info is null-checked. Its strings are trimmed, and lll comes from the
        /// shared rrlrtl.l rather than from either argument.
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
        /// The write order must match case 10 in tll. The resolved model lrt is written in place of
        /// raw rt, so a round trip stores the already resolved name.
        /// </summary>
        public byte[] rtt()
        {
            rltrrrl writer = new rltrrrl((byte)CurrentVersion);
            writer.lrrltl(this.ggi);
            writer.lrrrrt(this.ll);
            writer.lrrltl(this.lr);
            writer.lrrltl(this.lt);
            writer.lrrltl(this.rl);
            writer.lrrltl(this.rr);
            writer.lrrltl(this.lrt);
            writer.lrrltl(this.tl);
            writer.lrrltl(this.tt);
            writer.lrrltl(this.lll);
            writer.lrrrll(this.llr);
            writer.lrrltl(this.llt);
            return writer.lrrlrt(true);
        }
        /// <summary>
        /// Fields that a version does not contain keep their current values, which are defaults
        /// when the parameterless constructor was used. Version 7 has no rl, rr or llt. Version 8
        /// reads tt directly, version 9 adds llt at the end, and version 10 adds rl and rr after
        /// lt. Any other version throws.
        /// </summary>
        public void tll(byte[] l)
        {
            byte version;
            rltrrrl reader = new rltrrrl(l, out version);
            switch (version)
            {
                case 7:
                    this.ggi = DateTime.SpecifyKind(reader.lrtrtt(), DateTimeKind.Utc);
                    this.ll = reader.ltlltt<rrrrll.TestTypes>(0);
                    this.lr = reader.lrrttl();
                    this.lt = reader.lrrttl();
                    this.rt = reader.lrrttl();
                    this.tl = reader.lrrttl();
                    {
                        // In version 7 the OS string sits between the firmware and lll. Values
                        // starting with the given prefix are dropped with a trace message.
                        string osVersion = reader.lrrttl();
                        this.lll = reader.lrtrll();
                        this.llr = reader.lrttrt<trltlr>();
                        this.tt = null;
                        if (!string.IsNullOrEmpty(osVersion))
                        {
                            if (osVersion.StartsWith("Microsoft Windows NT 6.2", StringComparison.Ordinal))
                            {
                                rrrllr.ggh.Trace("Ignoring probably incorrect OS version: " + osVersion);
                                this.tt = null;
                            }
                            else
                            {
                                this.tt = osVersion;
                            }
                        }
                        break;
                    }
                case 8:
                    this.ggi = DateTime.SpecifyKind(reader.lrtrtt(), DateTimeKind.Utc);
                    this.ll = reader.ltlltt<rrrrll.TestTypes>(0);
                    this.lr = reader.lrrttl();
                    this.lt = reader.lrrttl();
                    this.rt = reader.lrrttl();
                    this.tl = reader.lrrttl();
                    this.tt = reader.lrrttl();
                    this.lll = reader.lrtrll();
                    this.llr = reader.lrttrt<trltlr>();
                    break;
                case 9:
                    this.ggi = DateTime.SpecifyKind(reader.lrtrtt(), DateTimeKind.Utc);
                    this.ll = reader.ltlltt<rrrrll.TestTypes>(0);
                    this.lr = reader.lrrttl();
                    this.lt = reader.lrrttl();
                    this.rt = reader.lrrttl();
                    this.tl = reader.lrrttl();
                    this.tt = reader.lrrttl();
                    this.lll = reader.lrtrll();
                    this.llr = reader.lrttrt<trltlr>();
                    this.llt = reader.lrrttl();
                    break;
                case 10:
                    this.ggi = DateTime.SpecifyKind(reader.lrtrtt(), DateTimeKind.Utc);
                    this.ll = reader.ltlltt<rrrrll.TestTypes>(0);
                    this.lr = reader.lrrttl();
                    this.lt = reader.lrrttl();
                    this.rl = reader.lrrttl();
                    this.rr = reader.lrrttl();
                    this.rt = reader.lrrttl();
                    this.tl = reader.lrrttl();
                    this.tt = reader.lrrttl();
                    this.lll = reader.lrtrll();
                    this.llr = reader.lrttrt<trltlr>();
                    this.llt = reader.lrrttl();
                    break;
                default:
                    throw new Exception("Unhandled Version");
            }
        }
        /// <summary>
        /// Reads fields in a fixed order, splitting on ',' and then '|'. The timestamp is
        /// yyMMddHHmmss with 2000 added to the year, and int.Parse throws on non-digits.
        /// </summary>
        public rrrllr(rrttlt l)
        {
            string timestamp = l.ll(',');
            this.ggi = new DateTime(int.Parse(timestamp.Substring(0, 2)) + 2000, int.Parse(timestamp.Substring(2, 2)), int.Parse(timestamp.Substring(4, 2)), int.Parse(timestamp.Substring(6, 2)), int.Parse(timestamp.Substring(8, 2)), int.Parse(timestamp.Substring(10, 2)));
            // Only header types 1 to 3 are accepted; any other value throws after the earlier
            // fields have already been read.
            ushort headerType = (ushort)l.rr(',');
            this.ggj = (ushort)l.rr(',');
            this.ll = rrrrll.rr(l.ll(','));
            this.lr = l.ll(',');
            ulong numericSerial;
            // A purely numeric serial is passed through ulong, which drops leading zeros: "00123"
            // becomes "123".
            if (ulong.TryParse(this.lr, out numericSerial))
            {
                this.lr = numericSerial.ToString();
            }
            this.lt = l.ll('|');
            this.rt = l.ll('|');
            if (this.rt.StartsWith("NIKON D"))
            {
                this.rt = this.rt.Substring("NIKON D".Length - 1);
            }
            string lensName = null;
            bool knownHeaderType = false;
            if (headerType == 1 || headerType == 2 || headerType == 3)
            {
                // These pairs differ only by a '¬' before the '|', and are applied before the lens
                // name is read up to the next '|'.
                l.rtt("HSM | S", "HSM ¬| S");
                l.rtt("HSM | A", "HSM ¬| A");
                lensName = l.ll('|');
                StringBuilder stringBuilder = new StringBuilder();
                // Cuts the lens name at the first character outside space to U+007F, so anything
                // after a control or non-ASCII character is lost.
                for (int i = 0; i < lensName.Length; i = checked(i + 1))
                {
                    char c = lensName[i];
                    if (c < ' ' || c > '\u007f')
                    {
                        break;
                    }
                    stringBuilder.Append(c);
                }
                lensName = stringBuilder.ToString();
                // The same digit-comma-digit to dot rewrite as the rrrlll constructor. The index
                // bounds keep the neighbour lookups inside the string.
                if (lensName.Contains(","))
                {
                    StringBuilder withDecimalPoints = new StringBuilder();
                    for (int i = 0; i < lensName.Length; i = checked(i + 1))
                    {
                        if (i > 0 && i < checked(lensName.Length - 1) && lensName[i] == ',' && char.IsDigit(lensName[checked(i - 1)]) && char.IsDigit(lensName[checked(i + 1)]))
                        {
                            withDecimalPoints.Append(".");
                        }
                        else
                        {
                            withDecimalPoints.Append(lensName[i]);
                        }
                    }
                    lensName = withDecimalPoints.ToString();
                }
                knownHeaderType = true;
            }
            if (!knownHeaderType)
            {
                throw new Exception("Unknown header type: " + headerType);
            }
            // Firmware follows the lens name. The lens data is a fresh trltlr whose only set
            // member is the name in htu.
            this.tl = l.ll('|');
            this.llr = new trltlr();
            this.llr.htu = lensName;
        }
        /// <summary>
        /// Uses the resolved lrt and ltt, so each call runs the lens lookups and may log warnings.
        /// </summary>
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
        /// <summary>
        /// Pairs the resolved model and lens name; the rrrlll constructor normalises them again.
        /// </summary>
        public rrrlll r()
        {
            return new rrrlll(this.lrt, this.ltt);
        }
        /// <summary>
        /// Mirrors the first constructor's mapping but fills it with derived values: resolved
        /// model, serial without leading zeros, and firmware passed through ttlltr.
        /// </summary>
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
