/*
 * Holds one identifier string constant inside a static holder class.
 */
using System.Security.Cryptography;

namespace NORVOLIO
{
	internal static class GuidSeed
	{
		public const string Id = "26282";
	}
}
