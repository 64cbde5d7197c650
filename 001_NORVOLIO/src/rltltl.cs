using NORVOLIO.FoCal.Core;

/// <summary>
/// Friendly release names of FoCal versions ("FoCal ..."). The running build's release is named
/// by its base tag (BuildInfo: "FoCal/6.0.9" gives "FoCal 6.0.9"); versions of other builds are
/// not known here and give null.
/// </summary>
internal static class rltltl
{
	public static string l(string version)
	{
		if (version == null || version != PlatformUtilities.Instance?.ApplicationVersionString) return null;
		return BuildInfo.Git.BaseTag.Replace('/', ' ');
	}
}
