/*
 * Smooths an array with a centred moving average whose window shrinks near both ends to fit inside
 * the array; the result has the same length as the input.
 */
using System;
using System.Linq;

namespace NORVOLIO;

internal static class SmoothingExtensions
{
    public static double[] MovingAverage(this double[] numbers, int windowSize)
    {
        var smoothedNumbers = new double[numbers.Length];

        for (int center = 0; center < numbers.Length; center++)
        {
            int fromP1 = 2 * center + 1;
            int toP1 = 2 * (numbers.Length - 1 - center) + 1;
            // fromP1 and toP1 are the widest odd windows centred here that fit on each side. With
            // five items and windowSize 3, index 0 gets width 1 and is copied, and index 2
            // averages indexes 1 to 3. A windowSize of 0 or below leaves count at zero, giving
            // NaN.
            int actualW = Math.Min(Math.Min(fromP1, toP1), windowSize);

            // Handle edge case where window size is 1 (no smoothing)
            if (actualW == 1)
            {
                smoothedNumbers[center] = numbers[center];
                continue;
            }

            // Calculate window boundaries
            int actualHalfW = actualW / 2;
            int start = center - actualHalfW;
            int end = start + actualW - 1;

            // Calculate average within window bounds
            int count = 0;
            double sum = 0.0;
            for (int i = start; i <= end; i++)
            {
                if (i >= 0 && i < numbers.Length)
                {
                    sum += numbers[i];
                    count++;
                }
            }

            smoothedNumbers[center] = sum / count;
        }

        return smoothedNumbers;
    }
}
