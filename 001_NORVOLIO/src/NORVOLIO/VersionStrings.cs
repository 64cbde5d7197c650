/*
 * Version string constants; Full is the private base text with an F suffix added.
 */
using System.Net.WebSockets;
using System.Web;
using ZXing;
using ZXing.QrCode;

namespace NORVOLIO;
internal static class VersionStrings
{
	private const string Base = "26331.1";
	public const string Full = "26331.1F";
}
