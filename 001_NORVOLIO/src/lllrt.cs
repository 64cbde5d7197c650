/*
 * Runs the CalCheck autofocus test group: it sets up statistics, special shots and reports around
 * an algorithm object held in the base as z_ and an optional UI held as cjk. The constructor
 * registers the jj statistic bindings and, when settings are loaded, builds the UI and wires its
 * start event. Results come from tllrtt.rrl on the algorithm and split into two layouts depending
 * on whether rllt is set; lllrr, ResultReport and jn.l all follow that split. Settings are read
 * from the UI, or from the settings stored on rrr.tr when no UI exists. trrt resets
 * camera-dependent defaults once per camera instance seen.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using NORVOLIO.Debugging;
using NORVOLIO.FoCal.Common;
using NORVOLIO.FoCal.Common.Resources;
using NORVOLIO.FoCal.Core;
using NORVOLIO.FoCal.Core.Resources;
using NORVOLIO.FoCal.Core.UI3;

/// <summary>
/// The "CalCheck" Autofocus test group
/// <p>
/// An AF test that uses sharpness measurements over a wide focus range to find an exact AFMA setting
/// </p>
/// </summary>
[rrlrlll("CalCheck")]
internal partial class lllrt : rrtl
{
	private const string TestTag = "CalCheck";

	/// <summary>
	/// The camera the defaults were last set up for.
	/// </summary>
	private tltlrl lastCamera;

	/// <summary>
	/// A new two-element array is returned on every read, so no caller shares or alters another's
	/// copy.
	/// </summary>
	protected override rrrrll.TestTypes[] tll
	{
		get {	return new rrrrll.TestTypes[] { rrrrll.TestTypes.FullyAuto, rrrrll.TestTypes.ApertureSharpness };	}
	}
	/// <summary>
	/// Logger
	/// </summary>
	private static readonly Logger log = LogManager.GetCurrentClassLogger();

	/// <summary>Empty array for units without special messages.</summary>
	private static readonly rrllrtl[] NoMessages = new rrllrtl[0];
	/// <summary>Statistics of this test.</summary>
	private static readonly rrllrtr[] SpecialStatistics = new[]
	{
		Statistic<int>(jj.r, t => t.lll, (t, v) => t.lll = v, false),
		Statistic<double?>(jj.t, t => t.llt, (t, v) => t.llt = v, true),
		SimplePropertyBinding<lllrt, double?[]>.Create<jj>(jj.ll, me => me.tllt, null, null),
		Statistic<rrtrlt.aql>(jj.lr, t => t.lrr, (t, v) => t.lrr = v, true),
		Statistic<rrtrlt.DefocusDirections>(jj.lt, t => t.hgu, (t, v) => t.hgu = v, true),
		Statistic<int>(jj.rl, t => t.ltll, (t, v) => t.ltll = v, true),
		SimplePropertyBinding<lllrt, jk>.Create<jj>(jj.rr, me => me.GetPreviousAfma, null, new HashSet<rrlltlt> { rrlltlt.r, rrlltlt.t }),
		SimplePropertyBinding<lllrt, jn[]>.Create<jj>(jj.rt, me => me.GetPositionResults, null, new HashSet<rrlltlt> { rrlltlt.r, rrlltlt.t }),
		SimplePropertyBinding<lllrt, jl>.Create<jj>(jj.tl, me => me.GetApiResult, null, new HashSet<rrlltlt> { rrlltlt.r, rrlltlt.t }),
		SimplePropertyBinding<lllrt, lrtr>.Create<jj>(jj.tr, me => () => me.TestUi?.rl(), null, new HashSet<rrlltlt> { rrlltlt.r, rrlltlt.t })
	};

	/// <summary>
	/// The type argument is not used. The answer comes only from global::ttl.r(rltrlr.rr), and
	/// Statistic uses it to decide whether a read-only statistic may still be written.
	/// </summary>
	internal static bool rr<t>()
	{
		return global::ttl.r(rltrlr.rr);
	}

	/// <summary>
	/// This is an as cast, so it is null both before an algorithm exists and when z_ holds another
	/// type; callers below guard it with ?. or an explicit lt check.
	/// </summary>
	private tllrtt TestAlgorithm
	{
		get {	return this.z_ as tllrtt;	}
	}

	/// <summary>
	/// This is an as cast as well, so it is null whenever cjk holds no ltlrl; GetSettings, trtt and
	/// trrt check for that before use.
	/// </summary>
	private ltlrl TestUi
	{
		get {	return this.cjk as ltlrl;	}
	}

	/// <summary>
	/// Constructor.
	/// </summary>
	/// <param name="index"></param>
	/// <param name="loadSettings"></param>
	public lllrt(int index, bool loadSettings) : base(global::rlll.rt, index, bd_, bc_)
	{
		// Registers the same statistic and message arrays that were handed to the base
		// constructor, keyed by the jj and the empty ji enums.
		this.lll<jj>(bd_);
		this.llr<ji>(bc_);
		if (loadSettings)
		{
			// A UI is built for the current camera ab_ only when settings are loaded, so tests
			// created otherwise have no TestUi; its t event then starts the test through
			// OnStartClicked.
			this.lrtl(new ltlrl(ab_));
			((ltrrl)this.TestUi).t += this.OnStartClicked;
		}
	}
	/// <summary>
	/// Handler for the UI start button.
	/// Starts the test and, when the UI counter is zero, asks for a store review.
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	private void OnStartClicked(object sender, EventArgs e)
	{
		this.tltl(null);
		if (TestUi.llr == 0 && PlatformUtilities.Instance.StoreUtils != null)
			PlatformUtilities.Instance.StoreUtils.RequestReview();
	}

	protected override rrrrll.TestTypes? norvolio
	{
		get {	return rrrrll.TestTypes.ApertureSharpness;	}
	}

	protected override string ttl
	{
		// A missing UI or settings counts as ltlr 0, which keeps base.ttl; from ltlr 2 upward the
		// AFCheck name is used instead, the same threshold at which SettingsReport drops its
		// legacy rows.
		get {	return (GetSettings()?.ltlr ?? 0) >= 2 ? rrrrll.ll(rrrrll.TestTypes.AFCheck) : base.ttl;	}
	}

	protected override lrrtl ttll()
	{
		return new SettingsReport(GetSettings());
	}

	private tlltlr GetSettings()
	{
		// Prefers the live UI's settings. Without a UI it falls back through rrr.tr, when that is
		// a tllrtr, to ltr.hen, and a null at any link yields null.
		return TestUi != null ? TestUi.t : (this.rrr?.tr as tllrtr)?.ltr?.hen;
	}

	protected override lrrtl trtt()
	{
		this.tltr();
		// A null algorithm passes null results, which makes ResultReport.tr add nothing; without a
		// UI, warnOnly is false.
		return new ResultReport(TestAlgorithm?.rlt(), TestUi?.lrr ?? false);
	}

	protected override Dictionary<int, rtltlt> lllrr()
	{
		// A null algorithm also fails this test, so no map is produced until the algorithm reports
		// lt == true.
		if (((rrrrlr)this.TestAlgorithm)?.lt != true)
			return null;

		var sb = tllrtt.rrl(this.TestAlgorithm);
		// When rllt is set, only keys 2 and 1 are filled, from rlrl and rltl, plus 20 when rlrt
		// carries a value.
		if (sb.rllt != null)
		{
			var dictionary = new Dictionary<int, rtltlt>
			{
				{	2, sb.rlrl.r()	},
				{	1, sb.rltl.r()	},
			};
			if (sb.rlrt.rr.HasValue) dictionary.Add(20, sb.rlrt.r());
			return dictionary;
		}
		var v = new Dictionary<int, rtltlt>
		{
			{	2, sb?.lttl?.r()	},
			{	1, sb?.tlt.r()	},
			{	3, sb?.lttr.r()	},
		};

		// The extended keys appear only under the global lrl check or rrlrl.tl. Keys 6 to 13 are
		// added only for values whose rr is set, so numbers can be skipped: with only lrtt set the
		// keys are 1 to 6 and 14 to 19.
		if (global::ttl.r(rltrlr.lrl) || rrlrl.tl)
		{
			v.Add(4, sb?.lttt.r());
			v.Add(5, sb?.rtt.r());

			if (sb?.lrtt.rr.HasValue == true) v.Add(6, sb?.lrtt.r());
			if (sb?.lrtr.rr.HasValue == true) v.Add(7, sb?.lrtr.r());
			if (sb?.ltlr.rr.HasValue == true) v.Add(8, sb?.ltlr.r());
			if (sb?.ltll.rr.HasValue == true) v.Add(9, sb?.ltll.r());
			if (sb?.ltrl.rr.HasValue == true) v.Add(11, sb?.ltrl.r());
			if (sb?.ltlt.rr.HasValue == true) v.Add(10, sb?.ltlt.r());
			if (sb?.rlll.rr.HasValue == true) v.Add(13, sb?.rlll.r());
			if (sb?.rllr.rr.HasValue == true) v.Add(12, sb?.rllr.r());
			v.Add(14, sb?.rt.r());
			v.Add(15, sb?.tl.r());
			v.Add(16, sb?.tr.r());
			v.Add(17, sb?.tt.r());
			v.Add(18, sb?.lll.r());
			v.Add(19, sb?.trr.r());
		}
		return v;
	}

	protected override object ttlr(rrrrtr l)
	{
		// Dispatches on the runtime type: rrtrll and tllrrl go to their own base converters, and
		// anything else yields null.
		if (l is rrtrll ib)
			return trr<rrtl.fj>(ib);
		if (l is tllrrl tl)
			return trt<rrtl.fj>(tl);
		return null;
	}

	/// <summary>
	/// Reads always come from TestUi.t. A write goes through when the statistic is not read-only or
	/// rr&lt;T&gt;() allows it; otherwise the settings stay untouched and the current value is
	/// returned, so the caller sees the rejected value. Every binding is tagged rrlltlt.ll.
	/// </summary>
	private static rrllrtr Statistic<T>(jj key, Func<tlltlr, T> read, Action<tlltlr, T> write, bool readOnly)
	{
		return SimplePropertyBinding<lllrt, T>.Create<jj>(key,
			me => () => read(me.TestUi.t), // read
			me => v => // write
			{
				// For example, writing 3.0 to jj.t (read-only) while rr<T>() is false leaves llt
				// unchanged and returns its old value instead of 3.0.
				if (!readOnly || rr<T>())
				{
					write(me.TestUi.t, v);
					return v;
				}
				return read(me.TestUi.t);
			},
			new HashSet<rrlltlt> { rrlltlt.ll });
	}

	[rrlrllr(t = "CalCheck")]
	private enum jh
	{
		l,
		r,
		t,
		ll,
		lr,
		lt,
		rl,
		rr,
		rt,
		tl,
		tr,
		tt,
		lll,
		llr,
		llt,
		lrl,
		lrr,
		lrt,
		ltl,
		ltr,
		ltt
	}

	private jl GetApiResult()
	{
		var gb = this.TestAlgorithm;
		// Returns null until the algorithm exists, reports lt == true and has lr set; only then is
		// the gb.r() snapshot read.
		if (((rrrrlr)gb)?.lt != true || !gb.lr)
			return null;
		var a = gb.r();
		// A NaN or infinite rt becomes null in ll, so only finite numbers reach the API. rl falls
		// back to true when gb.t is null, and rt copies the base u_ flag.
		return new jl
		{
			l = gb.ll,
			r = a.tl,
			t = a.tr,
			ll = !double.IsNaN(a.rt) && !double.IsInfinity(a.rt) ? a.rt : null, // sharpnessLost
			lr = a.tt,
			lt = gb.r?.lll,
			rl = gb.t?.rt ?? true,
			rr = a.r,
			rt = base.u_
		};
	}

	private jk GetPreviousAfma()
	{
		var gb = tllrtt.rrl(this.TestAlgorithm);
		// A null algorithm or results object gives null, and so does the curve-fit layout (rllt
		// set), which has no previous value in lttl.
		if (gb == null || gb.rllt != null)
			return null;
		var a = gb.lttl;
		if (a == null)
			return null;
		var result = new jk();
		// Without a value in rr the object is still returned, with l left at 0 and r null.
		if (a.rr.HasValue)
		{
			result.l = a.rr.Value;
			// r and t share one display text. ll, lr and any other state each get their own text,
			// and the third argument differs: lttr.lr for r and t, lttr.t for ll, and lttr.ll for
			// the rest.
			result.r = a.rtrt switch
			{
				rtrtlr.r or rtrtlr.t	=> new tttr(Strings.tlt, null, global::lttr.lr),
				rtrtlr.ll				=> new tttr(Strings.norvolio, null, global::lttr.t),
				rtrtlr.lr				=> new tttr(Strings.rtt, null, global::lttr.ll),
				_						=> new tttr(Strings.rlrtll, null, global::lttr.ll),
			};
		}
		return result;
	}

	protected override void tttl()
	{
		// Because of the ||, lr(...) is only called when lrllt.rl is false; either path resets
		// lrrt to aqk.l and then calls the UI's llrl.
		if (lrllt.rl || this.lr(Strings.llrltl, false))
		{
			this.TestUi.t.lrrt = rrtrlt.aqk.l;
			this.TestUi.llrl();
		}
	}

	protected override void StartFileTest()
	{
		throw new NotSupportedException("File mode is not supported for this test");
	}

	private List<rrtrll> GetSortedPositions()
	{
		var gb = this.TestAlgorithm;
		if (gb?.lr != true)
			return null;
		// The set holds the non-null l values of gb.t.rl. When gb.t.rl is null the set is null,
		// and the filter below keeps nothing.
		var positions = gb.t?.rl?.Where(me => me.l != null).Select(me => me.l.Value).ToHashSet();

		// Entries of gb.t.r whose rlrr is in that set are sorted by rllrl(rlrltt.l), highest
		// first; if gb.t.r is null the whole result is null.
		return gb.t?.r?.Where(me => positions?.Contains(me.rlrr) ?? false).OrderByDescending(me => me.rllrl(rlrltt.l)).ToList();
	}

	protected override rrtt[] rtt
	{
		get
		{
			var a = new List<rrtt>();
			// Once lr is set, the shots rt, tl and tr reuse the labels of ll, rl and rr, so the UI
			// text stays the same while trtr resolves them from sorted positions instead of from
			// the algorithm.
			if (this.TestAlgorithm?.lr ?? false)
			{
				a.Add(new rrtt((int)jm.rt, Strings.ltlltl));
				a.Add(new rrtt((int)jm.tl, Strings.rltt));
				a.Add(new rrtt((int)jm.tr, Strings.rrrlrr));
				// jm.r is offered only when lltl() yields a value, in both states.
				if (lltl().HasValue)
					a.Add(new rrtt((int)jm.r, Strings.ltrrtr));
				return a.ToArray();
			}
			a.Add(new rrtt((int)jm.t, Strings.ltlltt));
			a.Add(new rrtt((int)jm.lr, Strings.rrlt));
			a.Add(new rrtt((int)jm.lt, Strings.rrrltr));
			a.Add(new rrtt((int)jm.ll, Strings.ltlltl));
			a.Add(new rrtt((int)jm.rl, Strings.rltt));
			a.Add(new rrtt((int)jm.rr, Strings.rrrlrr));
			if (lltl().HasValue)
				a.Add(new rrtt((int)jm.r, Strings.ltrrtr));

			return a.ToArray();
		}
	}

	protected override int[] rtr
	{
		get
		{
			// Each pair is a subset of what rtt lists in the same state: ll and lr before lr is
			// set, rt and tl after.
			if (!(this.TestAlgorithm?.lr ?? false))
				return new int[] { (int)jm.ll, (int)jm.lr };
			return new int[] { (int)jm.rt, (int)jm.tl };
		}
	}
	protected override rtll trtr(int l)
	{
		switch ((jm)l)
		{
			case jm.t:
				{
					return new rtll(this.TestAlgorithm?.lrl()?.rlrr, Strings.ltlltt);
				}

			case jm.lr:
				{
					return new rtll(this.TestAlgorithm?.lrr()?.rlrr, Strings.rrlt);
				}

			case jm.lt:
				{
					return new rtll(this.TestAlgorithm?.lrt()?.rlrr, Strings.rrrltr);
				}

			case jm.ll:
				{
					return new rtll(this.TestAlgorithm?.ltl()?.rlrr, Strings.ltlltl);
				}

			case jm.rl:
				{
					return new rtll(this.TestAlgorithm?.ltr()?.rlrr, Strings.rltt);
				}

			case jm.rr:
				{
					return new rtll(this.TestAlgorithm?.ltt()?.rlrr, Strings.rrrlrr);
				}

			case jm.rt:
				{
					var lb = this.GetSortedPositions();
					// Count / 2 picks the middle of the descending order: index 2 for five
					// positions and, for four, index 2, the lower of the two middle entries. An
					// empty list gives the default.
					return new rtll(lb?.Count > 0 ? lb[lb.Count / 2]?.rlrr : default, Strings.ltlltl);
				}

			case jm.tl:
				{
					var lb = this.GetSortedPositions();
					// The first entry has the highest rllrl score; an empty list yields null.
					return new rtll(lb?.FirstOrDefault()?.rlrr, Strings.rltt);
				}

			case jm.tr:
				{
					var lb = this.GetSortedPositions();
					// The last entry has the lowest rllrl score.
					return new rtll(lb?.LastOrDefault()?.rlrr, Strings.rrrlrr);
				}

			case jm.r:
				return new rtll(this.lltl(), Strings.ltrrtr);

			default:
				// This is reached for jm.l and for any int outside the enum, and the caller gets
				// null.
				log.Error($"Unsupported special shot: {l}");
				return null;
		}
	}

	public override object ttrt(int l)
	{
		return lltt(l);
	}

	protected override rlrlll ttrr(int l)
	{
		return llrt(l);
	}

	protected override trrr ttrl()
	{
		return null;
	}

	private jn[] GetPositionResults()
	{
		// Hands the jn.l method to rrtr; a null result stays null rather than becoming an empty
		// array.
		return rrtr<jn>(jn.l)?.ToArray();
	}

	protected override rltllr.Code? tlr
	{
		get {	return rltllr.Code.TOPIC_0A50;	}
	}

	protected override bool tlt
	{
		get {	return false;	}
	}

	protected override bool trl
	{
		get {	return true;	}
	}

	protected override bool trr
	{
		get {	return false;	}
	}

	protected override bool trt
	{
		get {	throw new NotSupportedException();	}
	}

	/// <summary>
	/// The value from rrtl.rttr for the camera's rrrrr() wins. Only when that is null does rrltt()
	/// choose between null (true) and rrlr.tl (false).
	/// </summary>
	protected override rrlr? lllrl(tltlrl l) =>
		global::rrtl.rttr(global::ttl.tl, l.rrrrr()) ?? (l.rrltt() ? default(rrlr?) : global::rrlr.tl);

	/// <summary>
	/// Clearing lastCamera makes the next trrt call reapply the defaults even for the same camera.
	/// </summary>
	public override void trtl() => lastCamera = null;

	/// <summary>
	/// An object that is not an rrrrtr reaches rrlr as null.
	/// </summary>
	protected override void llllr(object l, int r, bool t) => rrlr(l as rrrrtr, t);

	public override void trrt()
	{
		if (TestUi?.t == null)
		{
			return;
		}

		// The comparison is by reference, so another instance for the same camera still resets the
		// defaults. A null ab_ never takes this early return.
		if (ab_ != null && ReferenceEquals(ab_, this.lastCamera))
		{
			return;
		}

		// The camera is recorded before the defaults change, so any call back into trrt during the
		// update event below returns early.
		this.lastCamera = ab_;

		// We track the last camera we were in. When we change cameras, we modify the defaults.
		if (ltlrl.IsSupported(ab_))
		{
			log.Info("CalCheck: setting default PeakSearchInterval for Auto for this camera");
			TestUi.t.ltll = -1;
		}
		else
		{
			log.Info("CalCheck: setting default PeakSearchInterval for None for this camera");
			TestUi.t.ltll = 0;
		}

		// rtr() runs before the TestSettingsUpdate event is raised, so listeners see the new ltll.
		rtr();
		global::rrrr.lrrt.r(EventTypes.TestSettingsUpdate, null);
	}

	/// <summary>List of Special Test Statistics.</summary>
	/// <returns></returns>
	internal static rrllrtr[] bd_ => SpecialStatistics;
	/// <summary>List of Special Test Messages.</summary>
	/// <returns></returns>
	internal static rrllrtl[] bc_ => NoMessages;

	/// <summary>
	/// Specific Statistics for this test.
	/// </summary>
	/// <summary>Commands of this test: it has none of its own.</summary>
	[rrlrllr(t = "CalCheck")]
	public enum ji
	{
	}

	[rrlrllr(t = "CalCheck")]
	public enum jj
	{
		l,
		r,
		t,
		ll,
		lr,
		lt,
		rl,
		rr,
		rt,
		tl,
		tr
	}

	/// <summary>
	/// Special shot values.
	/// </summary>
	[rrlrllr(t = "CalCheck")]
	protected enum jm
	{
		l,
		r,
		t,
		ll,
		lr,
		lt,
		rl,
		rr,
		rt,
		tl,
		tr
	}

	/// <summary>
	/// Report of the test settings.
	/// </summary>
	private class SettingsReport : lrrtl
	{
		/// <summary>
		/// This may be null; tr then logs a warning and adds no rows.
		/// </summary>
		private readonly tlltlr settings;

		private void Add(je key, tttr value)
		{
			this.r((int)key, value);
		}

		public SettingsReport(tlltlr settings)
		{
			this.settings = settings;
		}

		protected override void tr()
		{
			if (settings == null)
			{
				log.Warning("No settings information");
				return;
			}

			// For ltlr 0 or 1 the lll and ltll rows are added; from 2 upward both are left out.
			bool legacy = settings.ltlr < 2;
			if (legacy)
			{
				var a = new tttr((string)null, Strings.rlltlr);
				a.Text = settings.lll.ToString();
				// Values below 5 are shown with lttr.t, so 4 is highlighted and 5 is not.
				if (settings.lll < 5)
					a.Attr = global::lttr.t;
				Add(je.r, a);
			}

			if (legacy)
			{
				var b = new tttr((string)null, Strings.lrrrtr);
				// -1 (logged in trrt as Auto), 0 (logged as None), 1 and 2 get named texts; any
				// other number is printed as digits.
				switch (settings.ltll)
				{
					case -1:
						b.Text = Strings.lrtl;
						break;
					case 0:
						b.Text = Strings.lrltrl;
						break;
					case 1:
						b.Text = Strings.lttrr;
						break;
					case 2:
						b.Text = Strings.lttrl;
						break;
					default:
						b.Text = settings.ltll.ToString();
						break;
				}
				Add(je.ll, b);
			}

			var e = new tttr((string)null, Strings.llrt);
			// An unset llt shows UIMsgStrings.tlltr plainly, while a set value is formatted and
			// highlighted with lttr.t.
			if (!settings.llt.HasValue)
			{
				e.Text = UIMsgStrings.tlltr;
			}
			else
			{
				e.Text = rlttllt.r.r(settings.llt);
				e.Attr = global::lttr.t;
			}
			Add(je.rl, e);

			var o = new tttr((string)null, Strings.lrtll);
			o.Text = rrtrlr.l(settings.hgu);
			Add(je.lt, o);

			var s = new tttr((string)null, Strings.lrrtt);
			s.Text = rrtrlr.r(settings.lrr);
			// Only aql.r is highlighted; every other lrr value is shown plainly.
			if (settings.lrr == rrtrlt.aql.r)
				s.Attr = global::lttr.t;
			Add(je.lr, s);
		}

		[rrlrllr(t = "CalCheckSetting")]
		public enum je
		{
			l,
			r,
			t,
			ll,
			lr,
			lt,
			rl
		}
	}

	/// <summary>
	/// Report of the test results.
	/// </summary>
	private class ResultReport : lrrtl
	{
		private readonly tllrtt.awl results;
		private readonly bool warnOnly;

		private void Add(jg key, tttr value)
		{
			base.r((int)key, value);
		}

		private void AddResult(jg key, rtrtlt value)
		{
			Add(key, tttr.FromScore(value));
		}

		private void AddIfSet(jg key, rtrtlt value)
		{
			if (value.rtrr.HasValue)
				Add(key, tttr.FromScore(value));
		}

		public ResultReport(tllrtt.awl results, bool warnOnly)
		{
			this.results = results;
			this.warnOnly = warnOnly;
		}

		protected override void tr()
		{
			// A null results object produces an empty report.
			if (results == null)
				return;

			Add(jg.r, new tttr(results.l?.r(), Strings.rllrtr, global::lttt.ll));
			// In the curve-fit layout every row after jg.r comes from AddCurveFitResults.
			if (results.rllt != null)
			{
				AddCurveFitResults();
				return;
			}

			AddResult(jg.rl, results.ltrt);
			// A missing lttl shows the llttlt placeholder, as a lttr.t highlight when warnOnly is
			// set and as lttr.ll otherwise.
			if (results.lttl == null)
				Add(jg.llr, new tttr(Strings.llttlt, Strings.rrltt, warnOnly ? global::lttr.t : global::lttr.ll));
			else
				AddResult(jg.llr, results.lttl);

			AddResult(jg.llt, results.tlt);
			AddResult(jg.ll, results.t);
			AddResult(jg.t, results.lrlt);
			AddResult(jg.lr, results.lrrl);
			// Extended rows appear only under the global lrl check or rrlrl.tl. AddIfSet skips
			// scores whose rtrr is null, while AddResult always adds its row.
			if (global::ttl.r(rltrlr.lrl) || rrlrl.tl)
			{
				AddIfSet(jg.tl, results.lrrr);
				AddResult(jg.lt, results.rtt);
				AddIfSet(jg.rr, results.lrrt);
				AddIfSet(jg.rt, results.lrtl);
				AddIfSet(jg.tr, results.lrtr);
				AddIfSet(jg.tt, results.lrtt);
				AddIfSet(jg.lll, results.ltrr);
			}
			AddResult(jg.lrl, results.trr);
			AddResult(jg.lrr, results.llt);
			AddResult(jg.lrt, results.lrl);
			AddResult(jg.ltl, results.lrr);
			if (global::ttl.r(rltrlr.lrl) || rrlrl.tl)
				AddResult(jg.ltr, results.lrt);
		}

		private void AddCurveFitResults()
		{
			var band = results.rlrl.rr;
			// Band 0, or band lr when warnOnly is set, shows the llttlt placeholder with rlrl.rtrl
			// instead of the score; band lr without warnOnly shows the score.
			if (band == 0 || warnOnly && band == tlrrtl.lr)
				Add(jg.llr, new tttr(Strings.llttlt, results.rlrl.rtrl, warnOnly ? global::lttr.t : global::lttr.ll));
			else
				AddResult(jg.llr, results.rlrl);

			// The rlrr and rlrt rows are added only for bands t and ll.
			if (band == tlrrtl.t || band == tlrrtl.ll)
			{
				AddResult(jg.ltt, results.rlrr);
				AddResult(jg.rll, results.rlrt);
			}
			// With band 0 the rltl row is also left out.
			if (band != 0)
				AddResult(jg.llt, results.rltl);

			AddResult(jg.t, results.lrlt);
			AddResult(jg.ll, results.t);
			AddResult(jg.lr, results.lrrl);
			AddResult(jg.rlr, results.rltr);
			AddResult(jg.lrr, results.llt);
			AddResult(jg.lrt, results.lrl);
			AddResult(jg.ltl, results.lrr);
		}

		[rrlrllr(t = "CalCheckResult")]
		public enum jg
		{
			l,
			r,
			t,
			ll,
			lr,
			lt,
			rl,
			rr,
			rt,
			tl,
			tr,
			tt,
			lll,
			llr,
			llt,
			lrl,
			lrr,
			lrt,
			ltl,
			ltr,
			ltt,
			rll,
			rlr
		}
	}

	/// <summary>
	/// Data class for the previous AFMA value.
	/// </summary>
	[rrlrltl]
	private class jk
	{
		/// <summary>
		/// Previous AFMA value.
		/// </summary>
		[rltrttl("value", false)]
		public double l;
		/// <summary>
		/// AFMA value for display.
		/// </summary>
		[rltrttl("uiv", false)]
		public tttr r;
	}

	/// <summary>
	/// Class to encapsulate AF test results for API consumption.
	/// </summary>
	[rrlrltl]
	private class jl
	{
		/// <summary>
		/// Version of the algorithm used for calculating the AFMA value.
		/// </summary>
		[rltrttl("algorithmVersion", false)]
		public int l;
		/// <summary>The focus band selected by the algorithm.</summary>
		[rltrttl("band", false)]
		public tlrrtl r;
		/// <summary>The direction.</summary>
		[rltrttl("direction", false)]
		public tlrrtr t;

		/// <summary>The sharpness lost, if finite.</summary>
		[rltrttl("sharpnessLost", false)]
		public double? ll;

		/// <summary>The confidence.</summary>
		[rltrttl("confidence", false)]
		public tlrrtt lr;

		/// <summary>Name of the setting (AFMASetting) for the suggested change.</summary>
		[rltrttl("afmaSettingName", false)]
		public string lt;

		/// <summary>Flag whether calibration is available.</summary>
		[rltrttl("calibrationAvailable", false)]
		public bool rl;

		/// <summary>The number of runs.</summary>
		[rltrttl("runs", false)]
		public int rr;

		/// <summary>Flag whether the test was stopped.</summary>
		[rltrttl("stopped", false)]
		public bool rt;

		/// <summary>Debug information that may display in the UI.</summary>
		[rltrttl("debugText", false)]
		public string tl;
	}

	/// <summary>
	/// Result statistics for a ROI position.
	/// </summary>
	[rrlrltl(r = "CalCheck")]
	internal class jn : rrtl.fl
	{
		/// <summary>AFMA (from/to).</summary>
		[rltrttl("afma", false)]
		public tttr ll;
		/// <summary>Ratio</summary>
		[rltrttl("ratio", false)]
		public tttr lll;
		/// <summary>Confidence Level</summary>
		[rltrttl("confidence", false)]
		public tttr lt;

		public static jn l(rrrrll l)
		{
			// The base factory may return null, in which case no fields are filled.
			var @this = global::rrtl.fl.l<jn>(l);
			if (@this == null)
				return null;
			var tb = l.tr as tllrtr;
			// a and b bound the AFMA range: equal values are shown once, formatted; differing
			// values show llttrr with lttr.ll; a missing one shows rlrtll.
			tb.rrl(out var a, out var b);
			if (a != null && b != null)
			{
				if (a == b)
					@this.ll = new tttr(rlttlll.t.r(a), l.tr!.lll);
				else
					@this.ll = new tttr(Strings.llttrr, l.tr!.lll, global::lttr.ll);
			}
			else
			{
				@this.ll = new tttr(Strings.rlrtll, l.tr!.lll);
			}
			var sb = tllrtt.rrl(tb.rlll as tllrtt);
			// This uses the same rllt split as lllrr: the curve-fit layout takes ratio and
			// confidence from rlrl and rltl, and the other layout from lrrr and tlt, with sb?.
			// keeping a null sb from throwing.
			if (sb?.rllt != null)
			{
				@this.lll = tttr.FromScore(sb.rlrl);
				@this.lt = tttr.FromScore(sb.rltl);
			}
			else
			{
				@this.lll = tttr.FromScore(sb?.lrrr);
				@this.lt = tttr.FromScore(sb?.tlt);
			}
			return @this;
		}
	}
}
