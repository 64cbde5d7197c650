global using lttlllt = NORVOLIO.FoCal.Core.X.RawToolSettings;
using NORVOLIO.Debugging;
using System.IO;

namespace NORVOLIO.FoCal.Core.X;

/// <summary>
/// Static holder for discrete settings (execution paths and arguments). Apart from 3rd party applications, it also references internal ones (FRP).
/// </summary>
[rlrtrt( "Raw Processing" )]
static class RawToolSettings {
	/// <summary>
	/// Gets the DNG converter executable path from the tool settings.
	/// </summary>
	public static string DNGConverterPath => rlrtrl.rr.tl("DNGConverterPath");

	/// <summary>
	/// Gets the DNG converter command line arguments from the tool settings.
	/// </summary>
	public static string DNGConverterArgs => rlrtrl.rr.tl("DNGConverterArgs");

	/// <summary>
	/// Gets the DCRAW executable path from the tool settings.
	/// </summary>
	public static string DCRawPath => rlrtrl.rr.tl("DCRawPath");

	/// <summary>
	/// Gets the File Reading Preprocessor path from the tool settings.
	/// </summary>
	public static string FRPPath => rlrtrl.rr.tl("FRPPath");
}
