/// <summary>Chart provider for a Calibration Check test: its shots in order (<see cref="ShotSeriesChart"/>).</summary>
internal class tlrllr : ShotSeriesChart
{
	public tlrllr(tllrtr l, rrrlll r) : base(l, r)
	{
	}
}
