/// <summary>
/// Summary pieces of a lens history report: the calibration drift over time and the score profile
/// across apertures.
/// </summary>
internal class Report
{
    /// <summary>
    /// Drift of the calibration value: change per year and over the whole span, the fitted start
    /// and end values, the first and last dates (UTC, round-trip format), the span in months and
    /// the number of points.
    /// </summary>
    public class DriftSummary
    {
        public double ChangePerYear { get; set; }

        public double TotalChange { get; set; }

        public string FirstUtc { get; set; }

        public string LastUtc { get; set; }

        public double StartValue { get; set; }

        public double EndValue { get; set; }

        public double SpanMonths { get; set; }

        public int PointCount { get; set; }
    }

    /// <summary>
    /// Median score at one aperture, with quartiles when there were enough scores.
    /// </summary>
    public class ApertureStat
    {
        public double Aperture { get; set; }

        public double Median { get; set; }

        public double? LowerQuartile { get; set; }

        public double? UpperQuartile { get; set; }
    }
}
