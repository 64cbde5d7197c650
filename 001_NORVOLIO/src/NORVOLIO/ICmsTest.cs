/*
 * Finds an rttrt by index and query mode; the result may be null.
 */
namespace NORVOLIO;
using NORVOLIO.FoCal.Core.Rgb;

internal interface ICmsTest
{
	System.Nullable<rttrt> Find(int index, CmsTestQueryMode mode);
}
