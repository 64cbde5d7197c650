/*
 * Computes a six-way measurement from a 256×256 patch cut near the image centre. Each row and each
 * column of the patch is split into red, green and blue profiles. Each profile is smoothed,
 * differentiated and scanned for rising or falling runs. The runs are filtered by length, height
 * and straightness, and the fitted slopes of the runs that remain go into one 512-bin histogram
 * per channel index. The smoothed medians of those histograms, scaled by 14.34, become six values
 * that are averaged and combined into the returned ltrltr.aia, and the patch is handed back
 * through r.
 */
using System;
using System.Collections.Generic;
using NORVOLIO.Debugging;
using NORVOLIO.Drawing;
using NORVOLIO.Drawing.Imaging;

internal static class ltrltt
{
    /// <summary>
    /// Indices 0 to 2 of the six per-line arrays hold a row's red, green and blue profiles, and
    /// indices 3 to 5 hold those of a column.
    /// </summary>
    private const int RowRed = 0;

    private const int RowGreen = 1;

    private const int RowBlue = 2;

    private const int ColumnRed = 3;

    private const int ColumnGreen = 4;

    private const int ColumnBlue = 5;

    /// <summary>
    /// Same value as the literal 0.25 used in the flat-step test of FilterEdges.
    /// </summary>
    private const double MinStep = 0.25;

    /// <summary>
    /// A run of derivative samples found by FindEdges. Start is the index where |slope| first
    /// exceeds the threshold, and End is where it drops back. Slope, Step and Width stay null until
    /// FilterEdges accepts the run.
    /// </summary>
    private class Edge
    {
        public int Start;

        public int End;

        public double? Slope;

        public double? Step;

        public double? Width;
    }

    /// <summary>
    /// Per-channel tallies kept by FilterEdges. Each examined edge adds to Total and to exactly one
    /// of the other four counters, so Total equals their sum.
    /// </summary>
    private class EdgeStats
    {
        public int Narrow;

        public int Flat;

        public int PoorFit;

        public int Accepted;

        public int Total;
    }

    private static Logger log = LogManager.GetCurrentClassLogger();

    /// <summary>
    /// Derivative magnitude a sample must exceed to open an edge in FindEdges; the negative-side
    /// closing test uses the literal -0.03 instead.
    /// </summary>
    private const double SlopeThreshold = 0.03;

    /// <summary>
    /// Least R² that the straight-line fit must reach for FilterEdges to keep an edge.
    /// </summary>
    private const double MinFit = 0.9;

    /// <summary>
    /// Returns null at once when l is null. Otherwise r is set to the patch before any later
    /// failure, and null is returned if any of the six median-based values is zero or NaN.
    /// </summary>
    public static ltrltr.aia l(rlrlll l, out rlrlll r, rlrrlt t)
    {
        r = null;
        if (l == null)
        {
            return null;
        }

        ltrltr.aia.aib brightness = ltrltr.aia.aib.r;
        ttrlt source = l.llt;
        int size = 256;
        // The crop starts centred, is shifted by t unless t equals rlrrlt.t, and is then clamped
        // so the square lies inside the source. For example, with a 1000-pixel-wide source and a
        // +500 shift, the crop starts at 372+500=872 and is pulled back to 744.
        rlrrlt origin = new(source.rr / 2 - size / 2, source.rt / 2 - size / 2);
        if (t != rlrrlt.t)
        {
            origin.gay += t.gay;
            origin.gaz += t.gaz;
        }

        if (origin.gay < 0)
        {
            origin.gay = 0;
        }

        if (origin.gaz < 0)
        {
            origin.gaz = 0;
        }

        if (origin.gay + size > source.rr)
        {
            origin.gay = source.rr - size;
        }

        if (origin.gaz + size > source.rt)
        {
            origin.gaz = source.rt - size;
        }

        lrrrll crop = new(new rlrrrr(origin.gay, origin.gaz, size, size));
        ttrlt patch = crop.tltt(source);
        r = new rlrlll(patch, true);
        EdgeStats[] stats = new EdgeStats[6];
        for (int i = 0; i < 6; i++)
        {
            stats[i] = new EdgeStats();
        }

        trttt statistics = new(patch);
        // If the largest of the three lll values is below 70 the flag becomes ll; if the smallest
        // of the three tt values exceeds 185 it becomes t; otherwise it keeps r.
        if (statistics != null)
        {
            int maxLevel = Math.Max(statistics.tr.lll, Math.Max(statistics.tt.lll, statistics.lll.lll));
            int minLevel = Math.Min(statistics.tr.tt, Math.Min(statistics.tt.tt, statistics.lll.tt));
            if (maxLevel < 70)
            {
                brightness = ltrltr.aia.aib.ll;
            }

            if (minLevel > 185)
            {
                brightness = ltrltr.aia.aib.t;
            }
        }

        // Each histogram gathers one channel index's accepted slopes over all 256 lines, and its
        // 512 bins cover |slope| from 0 to just under 1/3.
        double[][] slopeHistograms = new double[6][];
        for (int c = 0; c < 6; c++)
        {
            slopeHistograms[c] = new double[512];
        }

        new llrltt().trll(patch);
        Color[,] pixels = new Color[size, size];
        for (int y = 0; y < size; y++)
        {
            for (int x = 0; x < size; x++)
            {
                pixels[y, x] = patch.ltl(x, y);
            }
        }

        // line serves as a row index for channels 0 to 2 and as a column index for 3 to 5, so each
        // pass reads one row and one column.
        for (int line = 0; line < size; line++)
        {
            double[][] profiles = new double[6][];
            for (int c = 0; c < 6; c++)
            {
                profiles[c] = new double[256];
            }

            for (int pos = 0; pos < 256; pos++)
            {
                // Dividing by 256 maps 0..255 onto 0..0.996, the scale on which SlopeThreshold and
                // the 0.25 step test operate.
                profiles[0][pos] = pixels[line, pos].R / 256.0;
                profiles[1][pos] = pixels[line, pos].G / 256.0;
                profiles[2][pos] = pixels[line, pos].B / 256.0;
                profiles[3][pos] = pixels[pos, line].R / 256.0;
                profiles[4][pos] = pixels[pos, line].G / 256.0;
                profiles[5][pos] = pixels[pos, line].B / 256.0;
            }

            for (int c = 0; c < 6; c++)
            {
                profiles[c] = Smooth(profiles[c]);
            }

            double[][] derivatives = new double[6][];
            for (int c = 0; c < 6; c++)
            {
                derivatives[c] = Derivative(profiles[c]);
            }

            List<Edge>[] edges = new List<Edge>[6];
            for (int c = 0; c < 6; c++)
            {
                edges[c] = FindEdges(derivatives[c]);
            }

            // Filtering must run before accumulation, because only FilterEdges sets Slope and
            // AccumulateSlopes skips edges without one.
            for (int c = 0; c < 6; c++)
            {
                edges[c] = FilterEdges(edges[c], profiles[c], ref stats[c]);
            }

            for (int c = 0; c < 6; c++)
            {
                AccumulateSlopes(edges[c], ref slopeHistograms[c]);
            }
        }

        double[][] smoothed = new double[6][];
        for (int c = 0; c < 6; c++)
        {
            smoothed[c] = MovingAverage(slopeHistograms[c], 16);
        }

        bool failed = false;
        double[] widths = new double[6];
        for (int c = 0; c < 6; c++)
        {
            // Median returns 0 for an all-empty histogram, so a channel with no accepted edges
            // fails the whole photo.
            widths[c] = Median(smoothed[c]) * 14.34;
            if (widths[c] == 0.0 || double.IsNaN(widths[c]))
            {
                failed = true;
            }
        }

        if (failed)
        {
            log.Error("Pattern detection fail, not able to read data from this photo");
            return null;
        }

        // Each colour averages its row and column values, while the row and column averages mix
        // the three colours.
        double avgRed = (widths[0] + widths[3]) / 2.0;
        double avgGreen = (widths[1] + widths[4]) / 2.0;
        double avgBlue = (widths[2] + widths[5]) / 2.0;
        double rowAverage = (widths[0] + widths[1] + widths[2]) / 3.0;
        double columnAverage = (widths[3] + widths[4] + widths[5]) / 3.0;
        // The first constructor argument weights the three colour averages by the fke, r and t
        // fields returned from ltrltr.aia.t.
        ltrltr.aia.aie weights = ltrltr.aia.t(statistics);
        return new ltrltr.aia(avgRed * weights.fke + avgGreen * weights.r + avgBlue * weights.t, rowAverage, columnAverage, ltrltr.aia.t(statistics), avgRed, avgGreen, avgBlue, ltrltr.aia.aic.l(statistics))
        {
            rt = brightness
        };
    }

    private static double[] Smooth(double[] values)
    {
        return MovingAverage(values, 4);
    }

    /// <summary>
    /// Forward difference: result[i] holds values[i+1] - values[i]. The array keeps its length, and
    /// its last element stays 0.
    /// </summary>
    private static double[] Derivative(double[] values)
    {
        double[] result = new double[values.Length];
        for (int i = 1; i < values.Length; i++)
        {
            result[i - 1] = values[i] - values[i - 1];
        }

        return result;
    }

    /// <summary>
    /// Scans left to right, with direction 0 meaning no edge is open. A sample beyond
    /// ±SlopeThreshold opens an edge with its sign, and the edge closes at the first later sample
    /// that no longer exceeds the threshold in that sign. A closing sample cannot also open a new
    /// edge, and a run still open at the end is dropped. For slopes 0, 0.05, 0.06, 0.01, one edge
    /// is found with Start 1 and End 3.
    /// </summary>
    private static List<Edge> FindEdges(double[] slopes)
    {
        List<Edge> list = new();
        int direction = 0;
        Edge edge = null;
        for (int i = 0; i < slopes.Length; i++)
        {
            if (Math.Abs(slopes[i]) > SlopeThreshold && direction == 0)
            {
                direction = ((slopes[i] > 0.0) ? 1 : (-1));
                edge = new Edge();
                edge.Start = i;
            }

            if (slopes[i] < SlopeThreshold && direction > 0)
            {
                edge.End = i;
                list.Add(edge);
                direction = 0;
            }
            else if (slopes[i] > -0.03 && direction < 0)
            {
                edge.End = i;
                list.Add(edge);
                direction = 0;
            }
        }

        return list;
    }

    /// <summary>
    /// Rejects, in this order, runs spanning 2 or fewer samples, runs whose profile change from
    /// Start to End is at most 0.25, and runs whose interior line fit falls below MinFit. Survivors
    /// get Slope, Width and Step set and are returned in input order.
    /// </summary>
    private static List<Edge> FilterEdges(List<Edge> edges, double[] profile, ref EdgeStats stats)
    {
        List<Edge> list = new();
        foreach (Edge item in edges)
        {
            stats.Total++;
            double step = profile[item.End] - profile[item.Start];
            int width = item.End - item.Start;
            if (width <= 2.0)
            {
                stats.Narrow++;
                continue;
            }

            if (Math.Abs(step) <= 0.25)
            {
                stats.Flat++;
                continue;
            }

            // The interior runs from Start+1 up to but not including End-1, so it holds width-2
            // samples; width 5 gives 3 samples, which upsample to 5.
            int first = item.Start + 1;
            int last = item.End - 1;
            double[] samples = new double[last - first];
            for (int i = first; i < last; i++)
            {
                samples[i - first] = profile[i];
            }

            // Midpoints are inserted between neighbours, so n samples become 2n-1 and the fitted
            // slope is per half-pixel rather than per pixel.
            double[] upsampled = new double[samples.Length * 2 - 1];
            for (int j = 0; j < samples.Length; j++)
            {
                upsampled[j * 2] = samples[j];
                if (j < samples.Length - 1)
                {
                    upsampled[j * 2 + 1] = (samples[j + 1] + samples[j]) / 2.0;
                }
            }

            double[] observations = new double[upsampled.Length];
            double[,] design = new double[2, upsampled.Length];
            double[] weights = new double[upsampled.Length];
            // Unit weights with a constant row and an index row make this an ordinary
            // least-squares line, value = c0 + c1·k, and Coefficients[1] is c1.
            for (int k = 0; k < upsampled.Length; k++)
            {
                weights[k] = 1.0;
                design[0, k] = 1.0;
                design[1, k] = k;
                observations[k] = upsampled[k];
            }

            WeightedRegression fit = new();
            fit.Fit(observations, design, weights);
            if (fit.RSquared < MinFit)
            {
                stats.PoorFit++;
                continue;
            }

            item.Slope = fit.Coefficients[1];
            item.Width = width;
            item.Step = step;
            list.Add(item);
            stats.Accepted++;
        }

        return list;
    }

    private static void AccumulateSlopes(List<Edge> edges, ref double[] histogram)
    {
        foreach (Edge item in edges)
        {
            if (!item.Slope.HasValue)
            {
                continue;
            }

            // The bin is |slope| scaled by 3·512, so slope 0.1 lands in bin 153. Any |slope| of
            // 1/3 or more is logged under the edges tag and is not counted.
            int bin = (int)(Math.Abs(item.Slope.Value) * 3.0 * (double)histogram.Length);
            if (bin >= histogram.Length)
            {
                log.WriteText2("edges", "!!!! 坐标超出数组下标 " + bin.ToString() + " !!!!");
            }
            else
            {
                histogram[bin]++;
            }
        }
    }

    /// <summary>
    /// Treats values as a histogram and finds the first bin where the running sum exceeds half the
    /// total, then adds the fraction of that bin needed to reach the half. An all-zero input leaves
    /// span at 0 and returns 0.
    /// </summary>
    private static double Median(double[] values)
    {
        double total = 0.0;
        for (int i = 0; i < values.Length; i++)
        {
            total += values[i];
        }

        double half = total / 2.0;
        int index = -1;
        double running = 0.0;
        double previous = 0.0;
        for (int j = 0; j < values.Length; j++)
        {
            running += values[j];
            if (running > half)
            {
                index = j;
                break;
            }

            previous = running;
        }

        double span = running - previous;
        if (span == 0.0)
        {
            return 0.0;
        }

        double fraction = (half - previous) / span;
        return (double)(index - 1) + fraction;
    }

    /// <summary>
    /// Averages each window values[i..i+window-1] into result[i+window/2], then copies the first
    /// average into the leading window/2 slots and the last into the trailing ones. With 256 values
    /// and window 4, i runs from 0 to 251 and fills result[2..253] plus indices 0, 1, 254 and 255.
    /// An input no longer than window returns all zeros.
    /// </summary>
    private static double[] MovingAverage(double[] values, int window)
    {
        double[] result = new double[values.Length];
        for (int i = 0; i < values.Length - window; i++)
        {
            double sum = 0.0;
            for (int j = 0; j < window; j++)
            {
                sum += values[i + j];
            }

            double average = sum / (double)window;
            result[i + window / 2] = average;
            if (i == 0)
            {
                for (int k = 0; k < window / 2; k++)
                {
                    result[k] = average;
                }
            }

            if (i == values.Length - window - 1)
            {
                for (int m = values.Length - window / 2; m < values.Length; m++)
                {
                    result[m] = average;
                }
            }
        }

        return result;
    }
}
