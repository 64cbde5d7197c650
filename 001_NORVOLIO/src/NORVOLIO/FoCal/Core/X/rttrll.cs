/*
 * Holds read-only tuning values as two shared presets, rll and rlr, chosen by a flag through
 * l(bool). The presets set only rlt, norvolio and tlr; every other value keeps its field
 * initializer in both. Because the init accessors are private, only code inside this class can
 * change values away from those defaults. r clamps an input around norvolio, t turns the clamped
 * input into a count, and ll is a standalone formula.
 */
namespace NORVOLIO.FoCal.Core.X;

internal sealed class rttrll {
	public const byte gyn = 3;

	public const double ltr = 0.01;

	public const double ltt = 0.03;

	private readonly bool gyo;

	private readonly int gyp = 5;

	private readonly double gyq = 4.0;

	public bool rlt {
		get {
			return this.gyo;
		}
		private init {
			this.gyo = value;
		}
	}

	public int rrl {
		get {
			return this.gyp;
		}
		private init {
			this.gyp = value;
		}
	}

	public double rrr {
		get {
			return this.gyq;
		}
		private init {
			this.gyq = value;
		}
	}

	private readonly int lr = 5;

	private readonly double rl = 0.6;

	private readonly double lt;

	private readonly int rr = 2;

	private readonly int rt = 5;

	private readonly bool tl;

	private readonly int tr = 2;

	private readonly double tt = 0.35;

	private readonly int lll = 28;

	private readonly double llr = 0.05;

	private readonly int llt = 2;

	private readonly double lrl = 0.03;

	private readonly int lrr = 1;

	private readonly int lrt = 2;

	private readonly int ltl = 2;

	public int rrt {
		get {
			return this.lr;
		}
		private init {
			this.lr = value;
		}
	}

	public double norvolio {
		get {
			return this.lt;
		}
		private init {
			this.lt = value;
		}
	}

	public double rtr {
		get {
			return this.rl;
		}
		private init {
			this.rl = value;
		}
	}

	public int rtt {
		get {
			return this.rr;
		}
		private init {
			this.rr = value;
		}
	}

	public int tll {
		get {
			return this.rt;
		}
		private init {
			this.rt = value;
		}
	}

	public bool tlr {
		get {
			return this.tl;
		}
		private init {
			this.tl = value;
		}
	}

	public int tlt {
		get {
			return this.tr;
		}
		private init {
			this.tr = value;
		}
	}

	public double trl {
		get {
			return this.tt;
		}
		private init {
			this.tt = value;
		}
	}

	public int trr {
		get {
			return this.lll;
		}
		private init {
			this.lll = value;
		}
	}

	public double trt {
		get {
			return this.llr;
		}
		private init {
			this.llr = value;
		}
	}

	public int ttl {
		get {
			return this.llt;
		}
		private init {
			this.llt = value;
		}
	}

	public double ttr {
		get {
			return this.lrl;
		}
		private init {
			this.lrl = value;
		}
	}

	public int ttt {
		get {
			return this.lrr;
		}
		private init {
			this.lrr = value;
		}
	}

	public int llll {
		get {
			return this.lrt;
		}
		private init {
			this.lrt = value;
		}
	}

	public int lllr {
		get {
			return this.ltl;
		}
		private init {
			this.ltl = value;
		}
	}

	public static readonly rttrll rll = new rttrll {
		rlt = false,
		norvolio = 15.0,
		tlr = false
	};

	public static readonly rttrll rlr = new rttrll {
		rlt = true,
		norvolio = 7.0,
		tlr = true
	};

	/// <summary>
	/// A false argument returns rll (norvolio 15.0), and true returns rlr (norvolio 7.0).
	/// </summary>
	public static rttrll l(bool l) {
		if(!l) {
			return rttrll.rll;
		}
		return rttrll.rlr;
	}

	/// <summary>
	/// Clamps the input to the range [norvolio / 2, norvolio * 2], and maps NaN or infinity to
	/// norvolio. With rll, 40 gives 30, 3 gives 7.5 and 20 stays 20.
	/// </summary>
	public double r(double l) {
		if(double.IsNaN(l) || double.IsInfinity(l)) {
			return this.norvolio;
		}
		return Math.Min(Math.Max(l, this.norvolio / 2.0), this.norvolio * 2.0);
	}

	/// <summary>
	/// Scales the clamped input by rtr (0.6), rounds halves away from zero, and never returns less
	/// than rtt (2). With rll, an input of 20 gives 12 and NaN gives 9. With rlr, an input of 1 is
	/// clamped to 3.5, giving 2.1, which rounds to 2.
	/// </summary>
	public int t(double l) {
		return Math.Max(this.rtt, (int)Math.Round(this.rtr * this.r(l), MidpointRounding.AwayFromZero));
	}

	/// <summary>
	/// Multiplies l by sqrt(1/(1-r)^2 - 1). For r = 0.5 the root is sqrt(3), about 1.732, and r = 0
	/// gives 0. The root is real only for r between 0 and 2; r = 1 divides by zero, and r outside
	/// that range gives NaN.
	/// </summary>
	public static double ll(double l, double r) {
		return l * Math.Sqrt(1.0 / ((1.0 - r) * (1.0 - r)) - 1.0);
	}
}
