/// <summary>
/// Thresholds of the lens history analyses.
/// </summary>
internal static class AnalysisSettings
{
    /// <summary>
    /// A drift is only fitted over at least three daily values spanning at least 30 days.
    /// </summary>
    internal static class Drift
    {
        public const int MinimumPoints = 3;
        public const double MinimumSpanDays = 30;
    }
}
