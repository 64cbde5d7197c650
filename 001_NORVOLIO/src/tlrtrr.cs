/// <summary>Chart provider for a AF Check test: its shots in order (<see cref="ShotSeriesChart"/>).</summary>
internal class tlrtrr : ShotSeriesChart
{
	public tlrtrr(tlrrlt l, rrrlll r) : base(l, r)
	{
	}
}
