namespace NORVOLIO.FoCal.Report
{
	/// <summary>
	/// Has no members beyond an empty constructor.
	/// </summary>
	internal class rrrrrl
	{
    public rrrrrl()
    {
    }
  }
}
