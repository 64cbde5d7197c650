/*
 * Holds a dual-pixel measurement, the median offset and its interquartile spread, and formats both
 * as one text line.
 */
using NORVOLIO.Debugging;
using norvolio.ImageClasses;
using System.Linq;
using System.Text;

namespace NORVOLIO.FoCal.Core.X;

internal class DualPixelOffset {
	public double Offset;
	public double Spread;

	public override string ToString() {
		StringBuilder sb = new StringBuilder();
		sb.Append( "Offset=" + Offset.ToString() );
		sb.Append( " ±" + Spread.ToString() );
		return sb.ToString();
	}
}
