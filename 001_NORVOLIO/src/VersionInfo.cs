/*
 * Holds a fixed build number and a description string fixed when the class initializes.
 */
using System;

internal static class VersionInfo
{
    const string BuildNumber = "26330";
    private static readonly Lazy<string> lazyDescription = new Lazy<string>(() => "26330 (C:26323, N:26330.1)");
    public static readonly string Description = lazyDescription.Value;
}
