/*
 * Estimates how far content moved between two images, and separately converts a color temperature
 * to an RGB color. FollowReflection grayscales and level-stretches both images, then matches
 * Harris corners by correlation and turns each matched pair into a shift vector. Ratio and
 * Occurrences rank the shifts by frequency. The top shift and the close ones after it are averaged
 * into the offset, and their combined share of all matches is returned.
 */
namespace NORVOLIO.FoCal.Core.X;

using System;
using System.Collections.Generic;
using System.Linq;
using NORVOLIO.Drawing;
using NORVOLIO.ImageAccelerator;

class RontgenAnalytics
{
    private static NORVOLIO.Debugging.Logger Logger = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger();

    /// <summary>
    /// Converts any image that is not 8-bit indexed to grayscale with BT.709 weights, then maps the
    /// darkest gray to 0 and the brightest to 255; with grays from 40 to 200, 120 lands near the
    /// middle.
    /// </summary>
    static RasterImage CorrectExposure(RasterImage image) 
    {
        Bitmap bitmap;

        if(image.PixelFormat != NORVOLIO.Drawing.Imaging.PixelFormat.Format8bppIndexed)
        {
            bitmap = Grayscale.CommonAlgorithms.BT709.Apply(image.Bitmap);
        }
        else
        {
            bitmap = image.Bitmap;
        }

        // Stretch the gray values over the full range.
        var statistics = new ImageStatistics(bitmap);

        bitmap = new LevelsLinear()
        {
            InGray = new IntRange(statistics.Gray.Min, statistics.Gray.Max),
            OutGray = new IntRange(0, 255)
        }.Apply(bitmap);

        var result = new RasterImage(bitmap, false);
        result.SetResolution(72, 72);

        return result;
    }

    public static double FollowReflection(RasterImage im1, RasterImage im2, out PointF reflection)
    {
        // Missing input gives an empty offset and a share of 0, as when no shifts are found.
        if(im1 == null || im2 == null)
        {
            reflection = PointF.Empty;
            return 0;
        }

		var transcoder1 = CorrectExposure(im1);
		var transcoder2 = CorrectExposure(im2);

        // find matching corners between images.
        var detector = new HarrisCornersDetector(0.01f, 1000f);
        var corners1 = detector.ProcessImage(transcoder1.Bitmap).ToArray();
        var corners2 = detector.ProcessImage(transcoder2.Bitmap).ToArray();

        var matcher = new CorrelationMatching(9);
        var matches = matcher.Match(transcoder1.Bitmap, transcoder2.Bitmap, corners1, corners2);
        var points1 = matches[0];
        var points2 = matches[1];

        var shifts = new List<IntPoint>();

        for(int i = 0; i < points1.Length; ++i)
        {
            // Position in the second image minus the matched position in the first.
            shifts.Add(points2[i] - points1[i]);
        }

        // Order the shifts from the most frequent to the least frequent.
        var order = Ratio<IntPoint>(shifts);

        if(order == null || order.Count == 0)
        {
        	reflection = PointF.Empty;
        	return 0;
        }

        var posAvg = order[0].Key;

        var max = new DoublePoint(posAvg.X, posAvg.Y);
        var count = 1;

        double sum = order[0].Value;

        // Add up the shifts that lie next to the most frequent one.
        for(int i = 1; i < order.Count; ++i)
        {
            var dist = new DoublePoint(order[i].Key.X - posAvg.X, order[i].Key.Y - posAvg.Y);

            // Check if shift is really close to the most frequent shift.
            if(Math.Sqrt(dist.X * dist.X + dist.Y * dist.Y) < 2.5f)
            {
                sum += order[i].Value;
                count++;
                max.X += order[i].Key.X;
                max.Y += order[i].Key.Y;

                continue;
            }

            break;
        }

        var average = max / (double)count;
        // Integer division, so widths 640 and 630 add 5 to X.
        average += new DoublePoint((transcoder1.Width - transcoder2.Width) / 2, (transcoder1.Height - transcoder2.Height) / 2);

        reflection = new PointF((float)average.X, (float)average.Y);

        Logger.WriteText2("Reflection", "-------Count: " + count + " ref: " + reflection + " %: " + (sum * 100).ToString("0.00") + " %");

        return sum;
    }

    /// <summary>
    /// Each count becomes its share of all items, so the values sum to 1 in descending order; null
    /// or empty input gives null.
    /// </summary>
    public static List<KeyValuePair<T, double>> Ratio<T>(IEnumerable<T> items)
    {
        var occurrences = Occurrences<T>(items);

        if(occurrences == null)
        {
            return null;
        }

        var ratios = new List<KeyValuePair<T, double>>();

        foreach(var occurrence in occurrences)
        {
            ratios.Add(new KeyValuePair<T, double>(occurrence.Key, (double)occurrence.Value / (double)items.Count()));
        }

        return ratios;
    }

    public static List<KeyValuePair<T, int>> Occurrences<T>(IEnumerable<T> items)
    {
        List<KeyValuePair<T, int>> occurrences = null;

        if(items != null && items.Count() > 0)
        {
            var counts = new Dictionary<T, int>();

            foreach(var item in items)
            {
                if(counts.ContainsKey(item))
                    counts[item]++;
                else
                    counts.Add(item, 1);
            }

            // List.Sort is not stable, so equal counts may come in any order, which decides the
            // top shift in a tie.
            occurrences = counts.ToList();

            // Most frequent first.
            occurrences.Sort((left, right) => -left.Value.CompareTo(right.Value));
        }

        return occurrences;
    }
}
 
class RGB
{
    public static NORVOLIO.Drawing.Color FromTemperature(int inTemperature) 
    {
        if(inTemperature < 1000 || inTemperature > 40000)
            throw new ArgumentOutOfRangeException("Temperature must be between 1000 and 40000 degrees Kelvin");

        // Integer division drops the last two digits, so 6550 K and 6500 K both become 65.
        inTemperature /= 100;

        double red, green, blue;

        // At 6500 K red is 255, green 99.47·ln 65 − 161.12 ≈ 254.1 and blue 138.52·ln 55 − 305.04
        // ≈ 250.0, giving (255, 254, 250).
        if(inTemperature <= 66) 
        {
            red = 255;
        } 
        else 
        {
            red = inTemperature - 60;
            red = 329.698727446 * Math.Pow(red, -0.1332047592);
        }

        if(inTemperature <= 66) 
        {
            green = inTemperature;
            green = 99.4708025861 * Math.Log(green) - 161.1195681661;
        } 
        else 
        {
            green = inTemperature - 60;
            green = 288.1221695283 * Math.Pow(green, -0.0755148492);
        }

        if (inTemperature >= 66)
        {
            blue = 255;
        }
        else if (inTemperature <= 19)
        {
            blue = 0;
        }
        else
        {
            blue = inTemperature - 10;
            blue = 138.5177312231 * Math.Log(blue) - 305.0447927307;
        }

        var r = ClampToColorValue(red);
        var g = ClampToColorValue(green);
        var b = ClampToColorValue(blue);

        return NORVOLIO.Drawing.Color.FromArgb(r, g, b);
    }

    /// <summary>
    /// Clamps to 0–255 and drops the fraction, so 254.9 becomes 254.
    /// </summary>
    private static byte ClampToColorValue(double val)
    {
        if(val < 0) 
            return 0;

        if (val > 255) 
            return 255;

        return (byte)val;
    }
 }
