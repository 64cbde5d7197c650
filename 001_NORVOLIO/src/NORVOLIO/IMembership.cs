/*
 * Returns an optional integer membership for a value, alongside thresholds and an inclusive flag.
 */
using System.Net.Http;

namespace NORVOLIO;

internal interface IMembership<T>
{
	int? GetMembership(T value);
	bool IsInclusive { get; }
	double[] Thresholds { get; }
}
