/*
 * Summarises a sequence of doubles by its count, its mean and five quartile points, and derives
 * spread and skewness measures from them. OutlierRange uses the same quartile points to build
 * Tukey-style fences. Both read the five values returned by ltttltt.l in order as minimum, lower
 * quartile, median, upper quartile and maximum.
 */
global using lttttrr = NORVOLIO.QuartileSummary;
using System.Collections.Generic;
using System.Linq;

namespace NORVOLIO;

internal class QuartileSummary
{
    private readonly int count;

    private readonly double mean;

    private readonly double minimum;

    private readonly double lowerQuartile;

    private readonly double median;

    private readonly double upperQuartile;

    private readonly double maximum;

    public int Count
    {
        get { return this.count; }
    }

    public double Mean
    {
        get { return this.mean; }
    }

    public double Minimum
    {
        get { return this.minimum; }
    }

    public double LowerQuartile
    {
        get { return this.lowerQuartile; }
    }

    public double Median
    {
        get { return this.median; }
    }

    public double UpperQuartile
    {
        get { return this.upperQuartile; }
    }

    public double Maximum
    {
        get { return this.maximum; }
    }

    public double Centre
    {
        get { return this.Median; }
    }

    public double InterquartileRange
    {
        get { return this.UpperQuartile - this.LowerQuartile; }
    }

    public double RelativeSpread
    {
        // A zero median makes this infinity or NaN.
        get { return (this.UpperQuartile - this.LowerQuartile) / this.Median; }
    }

    public double QuartileSkewness
    {
        // Bowley's quartile skewness: with quartiles 2, 3 and 6 it is (6 + 2 − 6) / 4 = 0.5. Equal
        // outer quartiles give NaN or infinity.
        get { return (this.UpperQuartile + this.LowerQuartile - 2*this.Median) / (this.UpperQuartile - this.LowerQuartile); }
    }

    public QuartileSummary(IEnumerable<double> data)
    {
        if (data == null)
        {
            throw new System.ArgumentNullException("Data is null");
        }

        this.count = data.Count();

        // An empty sequence leaves every statistic at zero and skips Average, which would throw on
        // no elements. The data is enumerated again by Average and ltttltt.l, so it must yield the
        // same items each time.
        if (this.Count == 0)
        {
            return;
        }

        this.mean = data.Average();

        double[] quartiles = ltttltt.l(data, 4, false);

        if (quartiles == null)
        {
            throw new System.ArgumentException("Cannot calculate quartiles from data set");
        }

        if (quartiles != null)
        {
            this.minimum = quartiles[0];
            this.lowerQuartile = quartiles[1];
            this.median = quartiles[2];
            this.upperQuartile = quartiles[3];
            this.maximum = quartiles[4];
        }
    }
}

internal static class OutlierExtensions
{
    public static ValueRange<double> OutlierRange(this IEnumerable<double> set)
    {
        if (set == null || set.Count() == 0)
        {
            return null;
        }

        var quartiles = ltttltt.l(set, 4, false);

        if (quartiles == null)
        {
            return null;
        }

        double iqr = quartiles[3] - quartiles[1];
        // The fences sit 1.5 interquartile ranges beyond the quartiles: quartiles 10 and 20 give
        // the range [-5 - 35].
        return new ValueRange<double>(quartiles[1] - iqr * 1.5, quartiles[3] + iqr * 1.5);
    }
}
