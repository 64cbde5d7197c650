/*
 * Declares an empty internal class that has only a parameterless constructor.
 */
global using rrrrrl = NORVOLIO.FoCal.Report.rrrrrl;
namespace NORVOLIO.FoCal.Report
{
	internal class rrrrrl
	{
    public rrrrrl()
    {
    }
  }
}
