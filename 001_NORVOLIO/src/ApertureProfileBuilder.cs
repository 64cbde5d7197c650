/*
 * Pools focus-test scores from any number of aperture sweeps into buckets keyed by aperture
 * rounded to two decimals, then summarises each bucket with RobustStats. Every summary has a
 * median, plus lower and upper quartiles when the bucket holds at least three scores, and the list
 * comes back in ascending aperture order.
 */
using System.Linq;

internal static class ApertureProfileBuilder
{
    public static System.Collections.Generic.List<Report.ApertureStat> Build(System.Collections.Generic.IEnumerable<FocusTest.ApertureSample[]> sweeps)
    {
        System.Collections.Generic.Dictionary<double, System.Collections.Generic.List<double>> scoresByAperture = [];
        foreach (FocusTest.ApertureSample[] sweep in sweeps)
        {
            if (sweep is not null)
            {
                foreach (FocusTest.ApertureSample sample in sweep)
                {
                    // Null samples and scores of zero or below never reach a bucket, so a sweep
                    // holding only such samples adds no aperture.
                    if (sample is null || sample.Score <= 0)
                    {
                        continue;
                    }
                    // Rounding merges near-identical apertures, e.g. 2.8 and 2.8000001 both land
                    // under key 2.8.
                    double aperture = System.Math.Round(sample.Aperture, 2);
                    if (!scoresByAperture.TryGetValue(aperture, out System.Collections.Generic.List<double>? scores))
                    {
                        scores = [];
                        scoresByAperture[aperture] = scores;
                    }
                    scores.Add(sample.Score);
                }
            }
        }
        return [.. scoresByAperture.OrderBy(entry => entry.Key).Select(entry =>
        {
            // Percentile expects ascending input, hence the sort; with two or fewer scores both
            // quartiles stay null.
            System.Collections.Generic.List<double> sorted = [.. entry.Value.OrderBy(score => score)];
            bool hasQuartiles = sorted.Count >= 3;
            return new Report.ApertureStat() {
                Aperture = entry.Key,
                Median = RobustStats.Median(sorted),
                LowerQuartile = hasQuartiles ? RobustStats.Percentile(sorted, 0.25) : null,
                UpperQuartile = hasQuartiles ? RobustStats.Percentile(sorted, 0.75) : null
            };
        })];
    }
}
