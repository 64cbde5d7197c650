/*
 * Defines the lens-check summary objects serialised to the UI under the names in JSPropName.
 * QualityName and RegionName turn enum values into lowercase keys and return null for any other
 * value. JSSettingDistribution.From builds a symmetric histogram around zero from other users'
 * setting values, giving each integer value's share of samples plus quartiles. It returns null
 * when there is too little data, and AfmaDistribution stays null in that case.
 */
using System.Text.Json.Serialization;
using NORVOLIO.FoCal.Core.JSTypes;
using NORVOLIO.FoCal.Common.Resources;
using NORVOLIO.FoCal.Core.AF;
using System;
using System.Collections.Generic;
using System.Linq;

namespace NORVOLIO.FoCal.Core.UI3;
#nullable enable

/// <summary>
/// Summary of a lens check sent to the UI
/// </summary>
[GeneratePartial]
internal class JSLensSummary
{
    [JSPropName("status")]
    public string? Status;

    [JSPropName("quality")]
    public string? Quality;

    [JSPropName("focalLengthRegion")]
    public string? Region;

    [JSPropName("regionMatched")]
    public bool? RegionMatched;

    /// <summary>
    /// Null when JSSettingDistribution.From declines to build one.
    /// </summary>
    [JSPropName("afmaDistribution")]
    public JSSettingDistribution? AfmaDistribution;

    [JSPropName("notes")]
    public string[]? Notes;

    /// <summary>
    /// Acceptable and Low both map to "limited"; any other quality returns null.
    /// </summary>
    public static string? QualityName(DataQualityTestResult.DataQuality quality)
    {
        switch (quality)
        {
            case DataQualityTestResult.DataQuality.Excellent:
                return "excellent";
            case DataQualityTestResult.DataQuality.High:
                return "good";
            case DataQualityTestResult.DataQuality.Acceptable:
                return "limited";
            case DataQualityTestResult.DataQuality.Low:
                return "limited";
            default:
                return null;
        }
    }

    /// <summary>
    /// Takes the FoCalDB region enum; values other than Wide, Mid and Tele, such as Unknown, give
    /// null.
    /// </summary>
    public static string? RegionName(NORVOLIO.FoCalDB.FocalLengthRegion region)
    {
        switch (region)
        {
            case NORVOLIO.FoCalDB.FocalLengthRegion.Wide:
                return "wide";
            case NORVOLIO.FoCalDB.FocalLengthRegion.Mid:
                return "mid";
            case NORVOLIO.FoCalDB.FocalLengthRegion.Tele:
                return "tele";
            default:
                return null;
        }
    }
}

/// <summary>
/// Distribution of a setting's values across other users, as the share of samples at each value
/// </summary>
[GeneratePartial]
internal class JSSettingDistribution
{
    [JSPropName("settingName")]
    public string? SettingName;

    [JSPropName("minValue")]
    public int MinValue;

    [JSPropName("shares")]
    public double[]? Shares;

    [JSPropName("yourValue")]
    public int? YourValue;

    [JSPropName("q1")]
    public double Q1;

    [JSPropName("median")]
    public double Median;

    [JSPropName("q3")]
    public double Q3;

    /// <summary>
    /// Fewer samples than this and no distribution is shown
    /// </summary>
    public const int MinSamples = 10;

    /// <summary>
    /// Returns null for a missing distribution, for a sample count at or below MinSamples, or when
    /// quartiles can't be computed.
    /// </summary>
    public static JSSettingDistribution? From(SettingValueDistribution? distribution, string settingName, int? yourValue)
    {
        if (distribution == null || distribution.SampleCount() <= MinSamples)
        {
            return null;
        }

        DistributionQuartiles? quartiles = distribution.Quartiles();
        if (quartiles == null)
        {
            return null;
        }

        // Symmetric range covering every value and the user's own, rounded up to a multiple of 5
        int extent = distribution.Values().Select(Math.Abs).Append(Math.Abs(yourValue.GetValueOrDefault())).Max();
        // A null yourValue counts as 0. Example: largest absolute value 7 gives (7+4)/5*5 = 10, so
        // values run from -10 to 10; an all-zero set still gets at least 5.
        extent = Math.Max(5, (extent + 4) / 5 * 5);

        // Held as a double so division gives fractions. Shares has 2*extent+1 entries and
        // Shares[i] is for value MinValue+i; 3 of 40 samples gives 0.075 after rounding to 3
        // places.
        double total = distribution.SampleCount();
        return new JSSettingDistribution
        {
            SettingName = settingName,
            MinValue = -extent,
            Shares = Enumerable.Range(-extent, 2 * extent + 1)
                .Select(value => Math.Round(distribution.CountAt(value) / total, 3))
                .ToArray(),
            YourValue = yourValue,
            Q1 = quartiles.Q1,
            Median = quartiles.Median,
            Q3 = quartiles.Q3
        };
    }
}
