global using rrltll = lrl.rrltll;
using lrr;

namespace lrl;

/// <summary>
/// Base holding two focal length regions and a flag that starts true.
/// </summary>
internal abstract class rrltll
{
	public NORVOLIO.FoCalDB.FocalLengthRegion r;

	public NORVOLIO.FoCalDB.FocalLengthRegion t;

	public bool l = true;
}
