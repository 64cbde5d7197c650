/*
 * Turns a mount value into two text forms: ToDisplayString for showing to people and ToCode for a
 * compact identifier. The two agree except in these cases: Unknown displays as "Unknown" but codes
 * as null, display forms with a hyphen keep the underscore in code form, and Micro43 gets a spaced
 * display text and a shorter code. Any value without a case falls back to its enum name, or to its
 * digits when the value has no name.
 */
using System;

namespace NORVOLIO.GCI.Common.LensName2;

internal static class LensMountExtensions
{
    public static String ToDisplayString(this LensMounts mount)
    {
        switch (mount)
        {
            case LensMounts.Unknown: return "Unknown";
            case LensMounts.EF: return "EF";
            case LensMounts.EF_S: return "EF-S";
            case LensMounts.EF_M: return "EF-M";
            case LensMounts.RF: return "RF";
            case LensMounts.FDN: return "FDN";
            case LensMounts.FD: return "FD";
            case LensMounts.FL: return "FL";
            case LensMounts.R: return "R";
            case LensMounts.F: return "F";
            case LensMounts.Z: return "Z";
            case LensMounts.E: return "E";
            case LensMounts.FE: return "FE";
            case LensMounts.Micro43: return "Micro 4/3";
            default: return mount.ToString();
        }
    }

    public static String ToCode(this LensMounts mount)
    {
        switch (mount)
        {
            // Callers of ToCode must handle a null result, which ToDisplayString never returns.
            case LensMounts.Unknown: return null;
            case LensMounts.EF: return "EF";
            case LensMounts.EF_S: return "EF_S";
            case LensMounts.EF_M: return "EF_M";
            case LensMounts.RF: return "RF";
            case LensMounts.FDN: return "FDN";
            case LensMounts.FD: return "FD";
            case LensMounts.FL: return "FL";
            case LensMounts.R: return "R";
            case LensMounts.F: return "F";
            case LensMounts.Z: return "Z";
            case LensMounts.E: return "E";
            case LensMounts.FE: return "FE";
            case LensMounts.Micro43: return "M43";
            default: return mount.ToString();
        }
    }
}
