/*
 * Keeps an integer histogram as a sorted map from value to count, which can be filled one value at
 * a time, merged with the + operator, or loaded from a binary stream. Summary statistics are
 * derived from the bins on each call, with no caching. The mean and standard deviation come
 * straight from the weighted bins. Quartiles and the median are found by expanding the bins into a
 * flat list that is handed to InquartileResults.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

internal class HistogramData : HistogramBase
{
    // Histogram bins stored in dictionary
    private SortedDictionary<int, int> bins;

    // Add operator to handle automatically
    public static HistogramData operator +(HistogramData h1, HistogramData h2)
    {
        // Builds a new histogram so neither operand is changed, and sums the counts of keys found
        // in both; for example {2:1} + {2:3, 5:1} gives {2:4, 5:1}.
        HistogramData newHistogram = new HistogramData();
        newHistogram.add(h1.bins);
        newHistogram.add(h2.bins);
        return newHistogram;
    }

    // Helper function used by add operator
    public void add(SortedDictionary<int, int> data)
    {
        // Merges in place: an unseen key is first given a zero bin so that the += below can always
        // index it.
        foreach (var kvp in data)
        {
            if (!bins.ContainsKey(kvp.Key))
            {
                bins.Add(kvp.Key, 0);
            }
            bins[kvp.Key] += kvp.Value; // Add to current value
        }
    }

    // Function to return the sorted valid x values
    public int[] getXValues()
    {
        // Holds each distinct recorded value once, in ascending order.
        List<int> xValues = bins.Keys.ToList();
        xValues.Sort();
        return xValues.ToArray();
    }

    public HistogramData()
    {
        bins = new SortedDictionary<int, int>();
    }

    /// <summary>
    /// Expects an Int32 version that must be 1, then an Int32 bin count, then that many Int32
    /// pairs.
    /// </summary>
    public HistogramData(BinaryReader reader)
    {
        int version = reader.ReadInt32();
        if (version != 1)
        {
            throw new Exception("HD: Invalid Version");
        }

        
        int binCount = reader.ReadInt32();
        bins = new SortedDictionary<int, int>();
        for (int i=0; i<binCount; i++)
        {
            // Each pair is read as key first, then count; a repeated key makes
            // SortedDictionary.Add throw.
            bins.Add(reader.ReadInt32(), reader.ReadInt32());
        }
        
    }

    public byte[] getBytes()
    {
        throw new Exception("Not supported");
       
    }

    public void addValueToHistogram(int value)
    {
        // The first occurrence of a value creates its bin with a count of 1.
        if (bins.ContainsKey(value))
        {
            bins[value]++;
        } else
        {
            bins.Add(value, 1);
        }
    }

    public int binValue(int val)
    {
        // A value that was never recorded reads as 0 instead of throwing.
        if (bins.ContainsKey(val))
        {
            return bins[val];
        } else
        {
            return 0;
        }
    }

    public int maxBinCount()
    {
        // Starts at 0, so an empty histogram reports a maximum of 0.
        int maxCount = 0;
        foreach (KeyValuePair<int, int> kvp in bins)
        {
            maxCount = Math.Max(maxCount, kvp.Value);
        }
        return maxCount;
    }

    public int totalCount()
    {
        int totalCount = 0;
        foreach (KeyValuePair<int, int> kvp in bins)
        {
            totalCount += kvp.Value;
        }
        return totalCount;
    }

    public void addValueToHistogram(byte[] data)
    {
        BinaryReader reader = new BinaryReader(new MemoryStream(data));
        int version = reader.ReadInt32();
        if (version != 1)
        {
            throw new Exception("HD: Invalid Version");
        }


        int binCount = reader.ReadInt32();
        bins = new SortedDictionary<int, int>();
        for (int i = 0; i < binCount; i++)
        {
            bins.Add(reader.ReadInt32(), reader.ReadInt32());
        }
    }

    public double centrePosition
    {
        get {
            
            int val;
            long count = 0;
            double total = 0;
            // Weighted mean of the keys; for example bins {2:3, 4:1} give total 2*3 + 4*1 = 10 and
            // count 4, so the mean is 2.5.
            foreach(KeyValuePair<int, int> kvp in bins)
            {
                val = kvp.Value;
                total += kvp.Key * val;
                count += val;
            }
            
            // An empty histogram returns 0 rather than dividing by zero.
            if (count != 0)
            {
                return total / count;
            } else
            {
                return 0;
            }
        }
    }

    public double? interquartileRange()
    {
        InquartileResults iqr = getIQR();
        // When getIQR gives no result, the range is null as well.
        return iqr == null ? null : iqr.q75 - iqr.q25;
    }

    public InquartileResults getIQR()
    {
        // Repeats each key once per count, so {2:3, 4:1} becomes [2, 2, 2, 4]; the list grows with
        // totalCount.
        List<double > values = new List<double>();
        foreach (KeyValuePair<int, int> kvp in bins)
        {
            for (int i=0; i<kvp.Value; i++)
            {
                values.Add(kvp.Key);
            }
        }
        return InquartileResults.interquartileRange(values, false, 1);
    }


    public int? modeBin
    {
        get
        {
            int? mode = null;
            int largestCount = 0;
            foreach (KeyValuePair<int, int> kvp in bins)
            {
                // A strict > keeps the first key reaching the top count, so ties resolve to the
                // lowest value; an empty histogram, or one whose counts are all zero, gives null.
                if (kvp.Value > largestCount)
                {
                    largestCount = kvp.Value;
                    mode = kvp.Key;
                }
            }
            return mode;
        }
    }

    public double consistency
    {
        get
        {
            return getIQR().median;
        }
    }

    public double skew
    {
        get
        {
            // Three times the mean minus the median, divided by the standard deviation.
            return 3 * (centrePosition - consistency) / stdDev;
        }
    }

    public double stdDev
    {
        get
        {
            // Population standard deviation, which divides by the total count rather than count
            // minus one; for bins {2:3, 4:1} with mean 2.5 this gives (0.75 + 2.25) / 4 = 0.75,
            // and the square root is about 0.866.
            double varianceDividend = 0;
            double squaredDiff;
            int complicance;
            int totalBinCount = 0;
            foreach (KeyValuePair<int, int> kvp in bins)
            {
                complicance = kvp.Value;
                squaredDiff = (kvp.Key - centrePosition);
                varianceDividend += squaredDiff * squaredDiff * complicance;
                totalBinCount += complicance;
            }
            if (totalBinCount != 0)
            {
                return Math.Sqrt(varianceDividend / totalBinCount);
            }
            else
            {
                return 0;
            }
        }
    }


    private double CDF(double value)
    {
        double a1 = 0.254829592;
        double a2 = -0.284496736;
        double a3 = 1.421413741;
        double a4 = -1.453152027;
        double a5 = 1.061405429;
        double p = 0.3275911;

        int sign = 1;
        if (value < 0)
            sign = -1;

        value = Math.Abs(value) / Math.Sqrt(2.0);

        double t = 1.0 / (1.0 + p * value);
        double y = 1.0 - (((((a5 * t + a4) * t) + a3) * t + a2) * t + a1) * t * Math.Exp(-value * value);

        return 0.5 * (1.0 + sign * y);
    }
}
