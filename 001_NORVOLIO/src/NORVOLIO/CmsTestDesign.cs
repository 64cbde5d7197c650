/*
 * Two design values; without explicit numbers they take zero and one.
 */
using NORVOLIO.Drawing;

namespace NORVOLIO;

internal enum CmsTestDesign
{
	Value0,
	Value1
}
