/// <summary>Chart provider for a Stabilisation Test test: its shots in order (<see cref="ShotSeriesChart"/>).</summary>
internal class rrtttt : ShotSeriesChart
{
	public rrtttt(rrttrt l, rrrlll r) : base(l, r)
	{
	}
}
