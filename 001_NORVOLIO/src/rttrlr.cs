/// <summary>Chart provider for a FullyAuto (Focus Calibration) test: its shots in order (<see cref="ShotSeriesChart"/>).</summary>
internal class rttrlr : ShotSeriesChart
{
	public rttrlr(rttltl l, rrrlll r) : base(l, r)
	{
	}
}
