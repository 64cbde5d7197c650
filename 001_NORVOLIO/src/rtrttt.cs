/// <summary>
/// Chart provider for a MultiTest: its shots in order (<see cref="ShotSeriesChart"/>); a chart
/// click on a shot (l) marks it in the chart, and r redraws the charts.
/// </summary>
internal class rtrttt : ShotSeriesChart
{
	public rtrttt(rtrtrt l, rrrlll r) : base(l, r)
	{
	}

	public void l(object l, bool r)
	{
		if (l is rrtrll shot)
		{
			this.selected = shot;
		}
		if (r)
		{
			this.t();
		}
	}
}
