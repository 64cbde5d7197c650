using System;
using System.Collections.Generic;
using System.Linq;

namespace NORVOLIO.FoCal.Core._3._0.Fit
{
    /// <summary>
    /// Order statistics of a sample, interpolating linearly between ranks as QD.Quartile does.
    /// </summary>
    internal static class Quantiles
    {
        /// <summary>
        /// The parts + 1 cut points from the minimum to the maximum: 4 parts give minimum, lower
        /// quartile, median, upper quartile and maximum. Unless sorted is set the values are sorted
        /// first. Null for no values.
        /// </summary>
        public static double[] FivePoint(IEnumerable<double> values, int parts, bool sorted)
        {
            List<double> data = sorted ? values.ToList() : values.OrderBy(v => v).ToList();
            if (data.Count == 0)
                return null;

            double[] result = new double[parts + 1];
            for (int i = 0; i <= parts; i++)
                result[i] = QD.Quartile(data, (double)i / parts);
            return result;
        }

        /// <summary>
        /// Standard deviation of the values taken as the whole population (divides by n).
        /// </summary>
        public static double PropSD(IEnumerable<double> values)
        {
            double mean = values.Average();
            return Math.Sqrt(values.Average(v => (v - mean) * (v - mean)));
        }
    }
}
