/*
 * Scores a centred square of up to 256 pixels whose side is even and at least 16. The crop is
 * converted to gray, rejected when the llr.rt value from trttt is under MinSpread, and otherwise
 * blurred and passed through lltltt. The score is the squared ratio of the result's llr.tl to that
 * spread, times ScoreScale. Every failure, including an exception from the filters, logs under the
 * macbeth tag and returns 0.
 */
using System;
using NORVOLIO.Debugging;
using NORVOLIO.Drawing;
using NORVOLIO.Drawing.Imaging;

internal static class ltrrll
{
    private static Logger log = LogManager.GetCurrentClassLogger();

    private const double ScoreScale = 10000.0;

    private const double MinSpread = 4.0;

    private const double BlurSigma = 1.0;

    private const int BlurSize = 3;

    public static double l(rlrlll l)
    {
        if (l == null)
        {
            log.WriteText2("macbeth", "[!] Error: orig in macbeth is null");
            return 0.0;
        }

        int size = 256;
        if (l.lrr < size)
        {
            size = l.lrr;
        }

        if (l.lrl < size)
        {
            size = Math.Min(size, l.lrl);
        }

        // The size is the smaller of 256 and both dimensions, rounded down to an even number; a
        // 201×500 image gives 200.
        size = size / 2 * 2;
        if (size < 16)
        {
            Logger logger = log;
            string[] parts = new string[5] { "[!] Error: orig image is too small [", null, ",", null, "]" };
            int dimension = l.lrr;
            parts[1] = dimension.ToString();
            dimension = l.lrl;
            parts[3] = dimension.ToString();
            logger.WriteText2("macbeth", string.Concat(parts));
            return 0.0;
        }

        int left = (l.lrr - size) / 2;
        if (left < 0)
        {
            left = 0;
        }

        int top = (l.lrl - size) / 2;
        if (top < 0)
        {
            top = 0;
        }

        rlrlll cropped = l.tr(new rlrrrr(left, top, size, size));
        cropped.tt(72f, 72f);
        ttrlt gray = null;
        ttrlt blurred = null;
        ttrlt normalized = null;
        double result;
        try
        {
            gray = new llrrrl(0.299, 0.587, 0.114).tltt(cropped.llt);
            double spread = new trttt(gray).llr.rt;
            if (spread < MinSpread)
            {
                log.WriteText2("macbeth", "[!] Error: flare is too strong. " + spread.ToString("f2") + "]");
                result = 0.0;
            }
            else
            {
                lltllr blur = new(BlurSigma, BlurSize);
                blurred = blur.tltt(gray);
                normalized = new lltltt().tltt(blurred);
                // For example, a ratio of 0.05 gives 0.0025 × 10000 = 25.
                result = Math.Pow(new trttt(normalized).llr.tl / spread, 2.0) * ScoreScale;
            }
        }
        catch (Exception ex)
        {
            log.WriteText2("macbeth", "[!] Error: Normalization filter failed. " + ex.Message);
            result = 0.0;
        }
        finally
        {
            // Each intermediate that was created is disposed, whether scoring succeeded, stopped
            // on low spread, or threw.
            if (gray != null)
            {
                gray.Dispose();
            }

            if (blurred != null)
            {
                blurred.Dispose();
            }

            if (normalized != null)
            {
                normalized.Dispose();
            }
        }

        return result;
    }
}
