/*
 * Holds one identifier string constant for phone books.
 */
using System.Net.Sockets;

namespace NORVOLIO;

internal static class PhoneBooks
{
	public const string Id = "26322";
}
