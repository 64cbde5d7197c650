/// <summary>Chart provider for a Explore (File) test: its shots in order (<see cref="ShotSeriesChart"/>).</summary>
internal class rttlrl : ShotSeriesChart
{
	public rttlrl(rttlll l, rrrlll r) : base(l, r)
	{
	}
}
