/// <summary>
/// Chart provider for an Aperture Sharpness test: its shots in order, and those of a second
/// aperture test when one is given for comparison (<see cref="ShotSeriesChart"/>).
/// </summary>
internal class tlrrlr : ShotSeriesChart
{
	public tlrrlr(tlrlrr l, rrrlll r, tlrlrr t) : base(l, r, t)
	{
	}
}
