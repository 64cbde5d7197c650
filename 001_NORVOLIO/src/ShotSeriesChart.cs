using System.Collections.Generic;
using System.Linq;
using NORVOLIO.Drawing;
using NORVOLIO.FoCal.Common.Resources;

/// <summary>
/// Chart provider for a test whose summary shows its shots in order: one chart, the quality of
/// each shot (rrtrll.rllrl for the analysis channel) against its number; a click on a point gives
/// back its shot, and the selected shot is marked. A second set of shots, when given, is drawn as
/// a second series.
/// </summary>
internal abstract class ShotSeriesChart : rrrrrt
{
	private readonly rrrltt results;
	private readonly rrrltt compared;
	protected rrtrll selected;

	protected ShotSeriesChart(rrrltt l, rrrlll r, rrrltt t = null) : base(l)
	{
		this.results = l;
		this.compared = t;
	}

	public override apc[] rlrl => [new apc(0, Strings.rrltt, null, null, null)];

	private static List<rrtrll> Shots(rrrltt test) => test?.lttl?.OfType<rrtrll>().Where(x => x != null).ToList() ?? new List<rrtrll>();

	protected override apd rlllr(apg l, rlrrtr r)
	{
		string title = this.l(l.l);
		List<rrtrll> shots = Shots(this.results);
		List<rrtrll> others = Shots(this.compared);
		if (shots.Count == 0)
		{
			return new apd(rrrrrt.tt(r, title));
		}

		// The channel is the one the test's analysis is set to; without an analysis the overall
		// quality of fit is shown.
		rlrltt channel = this.results.rlll?.rl ?? rlrltt.l;
		int count = System.Math.Max(shots.Count, others.Count);
		List<lttltl.aly> labels = Enumerable.Range(1, count).Select(x => new lttltl.aly(x, x.ToString())).ToList();
		lttltl.ame area = new lttltl.ame(Color.White)
		{
			t = new lttltl.alz(labels, "#"),
			ll = new lttltl.alz(0, double.NaN, Strings.rrltt)
		};
		area.lr.Add(new lttltl.amc(PointsSeriesName) { lll = false, llr = false });
		area.lr.Add(new lttltl.amc(Points2SeriesName) { lll = false, llr = false, lr = Color.Blue });
		lttltl chart = new lttltl(area) { rrr = title };
		for (int i = 0; i < shots.Count; i++)
		{
			chart.tl(PointsSeriesName, new lttltl.alx(i + 1, shots[i].rllrl(channel), shots[i], this.rr(shots[i]) || shots[i] == this.selected));
		}
		for (int i = 0; i < others.Count; i++)
		{
			chart.tl(Points2SeriesName, new lttltl.alx(i + 1, others[i].rllrl(channel), others[i], this.rr(others[i]) || others[i] == this.selected));
		}
		return this.r(chart, l);
	}
}
