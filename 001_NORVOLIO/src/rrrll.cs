using System;
using System.IO;

/// <summary>Where the user's own results database lives.</summary>
internal static class rrrll
{
    public static readonly Lazy<string> eky = new Lazy<string>(() => Path.Combine(NORVOLIO.FoCal.Core.PlatformUtilities.Instance.AppDataDirectory, "focal.db"));
}
