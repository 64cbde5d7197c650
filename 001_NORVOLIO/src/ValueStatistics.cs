/*
 * Collects double samples through Add and derives the summary values from the whole list each time
 * they are read: Min, Max, Range, Mean and Median. Nothing is cached between reads. The Format
 * methods turn these values into short display strings, using "---" when there are no samples and
 * a single value when all samples are equal.
 */
global using ltttlll = ValueStatistics;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

internal class ValueStatistics
{
    private List<double> values = new List<double>();

    public int Count => values.Count;

    public double Range => Max - Min;

    /// <summary>
    /// Enumerable.Min and Max throw InvalidOperationException on an empty list, so Range, Mean and
    /// ToString also throw before any value has been added.
    /// </summary>
    public double Min => values.Min();

    public double Max => values.Max();

    public double Mean
    {
        get
        {
            if (values.Count == 1)
            {
                return values[0];
            }
            return values.Average();
        }
    }

    public double Median
    {
        get
        {
            if (values.Count == 0)
            {
                // Unlike Mean, Median returns 0 with no samples. From two samples upward it is
                // taken from ltttltr.rl.
                return 0.0;
            }
            if (values.Count == 1)
            {
                return values[0];
            }
            return ltttltr.rl(values);
        }
    }

    public void Add(double value)
    {
        values.Add(value);
    }

    public override string ToString()
    {
        StringBuilder stringBuilder = new StringBuilder();
        stringBuilder.Append("{");
        stringBuilder.Append("Min=" + Min.ToString());
        stringBuilder.Append(", ");
        stringBuilder.Append("Max=" + Max.ToString());
        stringBuilder.Append(", ");
        stringBuilder.Append("Mean=" + Mean.ToString());
        stringBuilder.Append(", ");
        stringBuilder.Append("Median=" + Median.ToString());
        stringBuilder.Append(", ");
        stringBuilder.Append("Range=" + Range.ToString());
        stringBuilder.Append("}");
        return stringBuilder.ToString();
    }

    public string FormatRange(string format, string unit)
    {
        if (values.Count == 0)
        {
            return "---";
        }
        // Equal Min and Max means all samples are the same, so a single number is printed;
        // otherwise format "0.0" and unit " ms" give, for example, "1.5-2.5 ms".
        if (Min == Max)
        {
            return Min.ToString(format) + unit;
        }
        StringBuilder stringBuilder = new StringBuilder();
        stringBuilder.Append(Min.ToString(format));
        stringBuilder.Append("-");
        stringBuilder.Append(Max.ToString(format));
        stringBuilder.Append(unit);
        return stringBuilder.ToString();
    }

    public string FormatMedian(string format, string unit, double scale = 1.0)
    {
        if (values.Count == 0)
        {
            return "---";
        }
        // Example: one sample of 0.002 with format "0.0", unit " ms" and scale 1000 gives "2.0
        // ms"; the scale affects only the output, never the stored samples.
        if (Min == Max)
        {
            return (Min * scale).ToString(format) + unit;
        }
        return (Median * scale).ToString(format) + unit;
    }

    public string t(string format, string unit, double scale = 1.0) => FormatMedian(format, unit, scale);

    public string FormatMedianWithRange(string format, string unit, double scale = 1.0)
    {
        if (values.Count == 0)
        {
            return "---";
        }
        if (Min == Max)
        {
            return (Min * scale).ToString(format) + unit;
        }
        string minText = (Min * scale).ToString(format);
        string maxText = (Max * scale).ToString(format);
        string medianText = (Median * scale).ToString(format);
        // With a median of 4, min 2, max 9, format "0.0" and unit " ms", the result is "4.0 ms
        // (2.0-9.0 ms)".
        return $"{medianText}{unit} ({minText}-{maxText}{unit})";
    }
}
