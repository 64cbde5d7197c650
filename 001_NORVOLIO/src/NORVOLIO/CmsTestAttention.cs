/*
 * Two attention values, zero and one, used by IRemoteStorage.Count to count tests.
 */
using System.Net.Sockets;

namespace NORVOLIO;

internal enum CmsTestAttention
{
	Value0 = 0,
	Value1 = 1
}
