/*
 * Holds a five-number summary of a sample (minimum, quartiles, maximum) together with a StarDetail
 * value and the sample count, and maps raw values onto a quartile-based 0..1 scale. Summaries can
 * be built from value lists, read from binary, scaled by a number, or picked per focal-length
 * region by Extract. When a region is thin, Extract falls back to the combined set. QCC takes
 * dictionaries of these summaries to fit its curves.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Text;
using File = System.IO.File;
using System.Xml.Serialization;
using static NORVOLIO.FoCal.Core._3._0.QD;
using LiteDB;
using NORVOLIO.FoCalDB;
using NORVOLIO.FoCal.Core._3._0.Fit;
using NORVOLIO.FoCalIndex;

namespace NORVOLIO.FoCal.Core._3._0
{
    class QD : BinaryProfileObject
    {
        /// <summary>
        /// Regions with fewer samples than this are replaced by the combined summary in Extract.
        /// </summary>
        public const int MinCountForRegion = 20;

        public double Min;
        public double Q1;
        public double Median;
        public double Q3;
        public double Max;
        public double StarDetail;
        public int Count;

        private const int version = 3;

        /// <summary>
        /// GetBest reports which region it actually used. The region's summary is kept only when
        /// that region is not Combined, is non-null and has at least 20 samples, so a region with
        /// 12 samples yields data.Combined.
        /// </summary>
        public static QD Extract(FocalRegionSet<QD> data, NORVOLIO.FoCalDB.FocalLengthRegion fl)
        {
            QD selected;
            FocalLengthRegion FocalLengthUsed;

            selected = data.GetBest(fl, out FocalLengthUsed);

            if (FocalLengthUsed == FocalLengthRegion.Combined || selected == null || selected.Count < MinCountForRegion)
            {
                return data.Combined; // Not enough data or no distinction
            }

            return selected;
        }

        public double IQR
        {
            get
            {
                return Q3 - Q1;
            }
        }

        /// <summary>
        /// The IQR relative to the median; a median of 0 gives an infinite or NaN value instead of
        /// an exception.
        /// </summary>
        public double Skew
        {
            get
            {
                return (Q3 - Q1) / Median;
            }
        }

        /// <summary>
        /// Lies between -1 and 1 when the median is between the quartiles, with 0 meaning centred.
        /// For Q1 0.4, median 0.5 and Q3 0.7 it is (1.1 - 1.0) / 0.3 ≈ 0.33, meaning the upper half
        /// is longer.
        /// </summary>
        public double Symetry
        {
            get
            {
                return (Q3 + Q1 - Median * 2) / (Q3 - Q1);
            }
        }

        public QD(double min, double q1, double med, double q3, double max, double sd, int count)
        {
            Min = min;
            Q1 = q1;
            Median = med;
            Q3 = q3;
            Max = max;
            StarDetail = sd;
            Count = count;
        }

        /// <summary>
        /// Uses the same thresholds as QCC but applied to Count: 1 is Low, 4 Acceptable, 7 High,
        /// and 8 or more Excellent.
        /// </summary>
        public DataQuality GetQuality()
        {
            if (Count < 2)
                return DataQuality.Low;
            if (Count < 5)
                return DataQuality.Acceptable;
            if (Count < 8)
                return DataQuality.High;
            return DataQuality.Excellent;
        }

        /// <summary>
        /// Scales only the five location values; StarDetail and Count are carried over unchanged.
        /// </summary>
        public static QD operator *(QD qd, double scalar)
        {
            return new QD(qd.Min * scalar, qd.Q1 * scalar, qd.Median * scalar, qd.Q3 * scalar, qd.Max * scalar, qd.StarDetail, qd.Count);
        }

        /// <summary>
        /// Layout: an int32 version tag of 3, six doubles in field order, then an int32 count, 56
        /// bytes in all.
        /// </summary>
        public QD(BinaryReader reader)
        {
            if (reader.ReadInt32() != version)
                throw new Exception("QD: Invalid Version");
            Min = reader.ReadDouble();
            Q1 = reader.ReadDouble();
            Median = reader.ReadDouble();
            Q3 = reader.ReadDouble();
            Max = reader.ReadDouble();
            StarDetail = reader.ReadDouble();
            Count = reader.ReadInt32();
        }

        public override string ToString()
        {
            return "{" + Min + "," + Q1 + "," + Median + "," + Q3 + "," + Max + ",SD=" + StarDetail + ",count=" + Count + "}";
        }

        /// <summary>
        /// Treats the values as fractions: a median of 0.523 prints as Q2=52.3%, and the range is
        /// the IQR shown with two decimals.
        /// </summary>
        public string ToDetailString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("Q2=" + (Median * 100).ToString("0.0") + "% (Q1=");
            sb.Append((Q1 * 100).ToString("0.0") + "%, Q3=");
            sb.Append((Q3 * 100).ToString("0.0") + "%, Range=");
            sb.Append(((Q3 - Q1) * 100).ToString("0.00") + "%)");
            return sb.ToString();
        }

        public byte[] ToBytes()
        {
            throw new NotSupportedException();
        }

        public QD()
        {
        }

        /// <summary>
        /// Uses the same field layout as the BinaryReader constructor, but the tag it expects here
        /// is 2.
        /// </summary>
        public void FromBytes(byte[] bytes)
        {

            BinaryReader reader = new BinaryReader(new MemoryStream(bytes));
            if (reader.ReadInt32() != 2)
                throw new Exception("QD: Invalid Version");
            Min = reader.ReadDouble();
            Q1 = reader.ReadDouble();
            Median = reader.ReadDouble();
            Q3 = reader.ReadDouble();
            Max = reader.ReadDouble();
            StarDetail = reader.ReadDouble();
            Count = reader.ReadInt32();
        }

        /// <summary>
        /// Returns null for a null or empty sequence, or when FivePoint returns null. The stored
        /// count covers every value passed in, and the sequence is enumerated more than once.
        /// </summary>
        public static QD Build(IEnumerable<double> values)
        {
            if (values == null || values.Count()==0)
                return null;

            double[] quants = Quantiles.FivePoint(values,4, false);
            double sd = Quantiles.PropSD(values);
            if (quants == null)
                return null;

            return new QD(quants[0], quants[1], quants[2], quants[3], quants[4], sd, values.Count());
        }

        /// <summary>
        /// Drops NaN and infinite values, and zeros too when the flag is set. It then sorts
        /// ascending so that the first and last entries are the minimum and maximum and Quartile
        /// can index directly. Fewer survivors than minRequired, or none at all, gives null.
        /// </summary>
        public static QD Build(List<double> cleanValues, bool CleanOfZeroesWhereConfident, int minRequired)
        {
            if (cleanValues == null)
                return null;
            List<double> allData = cleanValues.Where(v => !double.IsNaN(v) && !double.IsInfinity(v) && (!CleanOfZeroesWhereConfident || v != 0.0)).OrderBy(v=>v).ToList();


            if (allData.Count == 0 || allData.Count < minRequired)
                return null;

            double sd = Quantiles.PropSD(allData);
            return new QD(allData[0], Quartile(allData, 0.25), Quartile(allData, 0.50), Quartile(allData, 0.75), allData[allData.Count - 1], sd, allData.Count);
        }

        /// <summary>
        /// Interpolates linearly between the two ranks around (n - 1) × p in sorted data. For [1,
        /// 2, 3, 4] and 0.25, k = 0.75 gives 1 + 0.75 = 1.75, and 0.5 gives 2.5.
        /// </summary>
        internal static double Quartile(List<double> data, double percentage)
        {
            double k = (data.Count - 1) * percentage;
            int mid = (int)Math.Floor(k);
            int high = Math.Min(mid + 1, data.Count - 1);
            return data[mid] + (data[high] - data[mid]) * (k - mid);
        }

        /// <summary>
        /// Map an observed value (e.g. HFR) onto a scale where the median is 0.5 and
        /// Q1 / Q3 fall at 0.25 / 0.75. Below the median the value is linearly
        /// interpolated over (Q1..Q2), above it over (Q2..Q3). When clamped, the
        /// result is limited to [0,1].
        /// </summary>
        public double ConvertValue(double value, bool clamp = true)
        {
            if (value == Median)
                return 0.5;

            // With Q1 0.4, median 0.5 and Q3 0.7, the value 0.45 maps to 0.5 - 0.05 / 0.4 = 0.375
            // and 0.8 maps to 0.5 + 0.3 / 0.8 = 0.875.
            if (value < Median)
            {
                // If Q1 equals the median this range is 0, so the offset becomes infinite: the
                // result clamps to 0, or stays at negative infinity when unclamped.
                double leftRange = (Median - Q1) / 0.25;
                double left = 0.5 - (Median - value) / leftRange;
                return clamp ? Math.Max(left, 0.0) : left;
            }

            double rightRange = (Q3 - Median) / 0.25;
            double right = 0.5 + (value - Median) / rightRange;
            return clamp ? Math.Min(right, 1.0) : right;
        }
    }
}
