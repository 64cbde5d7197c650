/*
 * Measures focus over a 3×3 grid of 256×256 crops near the frame centre, and adds live-view
 * helpers plus the building of a summary record. rttl hands the nine spots to a
 * SpotAnalysisContext whose ProcessSpot callback runs under Parallel.For and fills concurrent
 * bags. AnalyseGrid does the same work one crop at a time, checking cancel and reporting progress
 * as it goes. Both seed their lists with earlier values, reduce each list with ltrltr.tl, and
 * attach image statistics for the rectangle that covers every crop. tlrt polls live-view frames
 * until brightness and a sharpness score both settle, and tltl stores the record that tltr builds
 * under the eab lock.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using NORVOLIO.Debugging;

internal abstract partial class ltrrl : IDisposable
{
    /// <summary>
    /// Copies the layout into a tltttt.ll: the resolution fields, then one entry per focus point
    /// that pairs the point with its OffsetIndex narrowed to ushort. The entry goes to rtrr, and
    /// rtrr's int is returned unchanged.
    /// </summary>
    public int rtrt(tltllr.SensorLayout source)
    {
        int index;

        var entry = new tltttt.ll();

        entry.t = new List<tltttt.t>();
        entry.hql = source.Resolution.gbp;
        entry.r = source.Resolution.r;

        for (index = 0; index < source.FocusPoints.Length; index++)
        {
            var item = new tltttt.t();

            item.r = source.FocusPoints[index];
            item.l = (ushort)source.OffsetIndex(index);

            entry.t.Add(item);
        }

        return rtrr(entry);
    }

    /// <summary>
    /// A new ParallelOptions is built on every read, so a change to trt.rl.lttl applies to the next
    /// Parallel.For.
    /// </summary>
    protected System.Threading.Tasks.ParallelOptions es_ =>
        new System.Threading.Tasks.ParallelOptions { MaxDegreeOfParallelism = global::trt.rl.lttl };

    /// <summary>
    /// Parallel version of AnalyseGrid. Values from previous are put into the bags before any spot
    /// runs, so each earlier result counts as one more sample in the combined value. The cancel
    /// flag is accepted but never read here.
    /// </summary>
    public ltrltr.aia rttl(ltrltr.aia previous, rlrrlt? offset, rlrlll image, bool includeCenter, ref bool cancel, ProgressHandler progress)
    {
        var analysis = new SpotAnalysisContext();

        analysis.measureOrigin = includeCenter;
        analysis.primaryValues = new ConcurrentBag<double>();
        analysis.progress = progress;
        analysis.tertiaryValues = new ConcurrentBag<double>();
        analysis.offset = offset;
        analysis.image = image.llt;
        analysis.secondaryValues = new ConcurrentBag<double>();
        analysis.fourthValues = new ConcurrentBag<double>();
        analysis.sixthValues = new ConcurrentBag<double>();
        // The status starts at aib.r and is returned as rt on the result.
        analysis.lastStatus = ltrltr.aia.aib.r;
        analysis.fifthValues = new ConcurrentBag<double>();

        if (previous != null)
        {
            analysis.primaryValues.Add(previous.fjm);
            if (previous.fjn.HasValue)
            {
                analysis.secondaryValues.Add(previous.fjn.Value);
            }

            if (previous.fjo.HasValue)
            {
                analysis.tertiaryValues.Add(previous.fjo.Value);
            }

            if (previous.lr.HasValue)
            {
                analysis.fourthValues.Add(previous.lr.Value);
            }

            if (previous.lt.HasValue)
            {
                analysis.fifthValues.Add(previous.lt.Value);
            }

            if (previous.rl.HasValue)
            {
                analysis.sixthValues.Add(previous.rl.Value);
            }
        }

        var left = int.MaxValue;
        var right = int.MinValue;
        var top = int.MaxValue;
        var bottom = int.MinValue;

        analysis.spots = new List<rlrrlt>();

        // Builds nine offsets from {-27, 0, 27} on each axis, row by row starting at (-27, -27).
        // The centre (0, 0) is the fifth entry.
        for (var y = -27; y <= 27; y += 27)
        {
            for (var x = -27; x <= 27; x += 27)
            {
                analysis.spots.Add(new rlrrlt(x, y));
            }
        }

        // Bounding box of all crops: each crop starts at GetCropOrigin and reaches 256 pixels
        // right and down. If the origins' x values span 100 to 154, then left = 100 and right =
        // 410, a width of 310. The centre is left out of the box only when measureOrigin is false.
        foreach (var point in analysis.spots)
        {
            if (!analysis.measureOrigin && point.gay == 0 && point.gaz == 0)
            {
                continue;
            }

            var area = analysis.GetCropOrigin(point);

            left = Math.Min(left, area.gay);
            right = Math.Max(right, area.gay + 256);
            top = Math.Min(top, area.gaz);
            bottom = Math.Max(bottom, area.gaz + 256);
        }

        // The counter and lock object are reset before Parallel.For, because ProcessSpot runs on
        // several threads at once and shares them. All nine indices are dispatched, centre
        // included.
        analysis.completed = 0;

        analysis.syncRoot = new object();

        Parallel.For(0, analysis.spots.Count, es_, analysis.ProcessSpot);

        dxi.Success(rrlrrlt.l(23257));

        // The primary bag can only be empty when previous is null and no spot added a value. A
        // single 0 keeps ltrltr.tl from getting an empty list.
        if (analysis.primaryValues.IsEmpty)
        {
            analysis.primaryValues.Add(0);
        }

        var defocus = ltrltr.tl(analysis.primaryValues.ToList());
        double? averageB = null;
        double? averageC = null;
        double? averageD = null;
        double? averageE = null;
        double? averageF = null;

        // Each of the other measures stays null unless at least one sample reached its bag.
        if (analysis.secondaryValues.Count > 0)
        {
            averageB = ltrltr.tl(analysis.secondaryValues.ToList());
        }
        if (analysis.tertiaryValues.Count > 0)
        {
            averageC = ltrltr.tl(analysis.tertiaryValues.ToList());
        }
        if (analysis.fourthValues.Count > 0)
        {
            averageD = ltrltr.tl(analysis.fourthValues.ToList());
        }
        if (analysis.fifthValues.Count > 0)
        {
            averageE = ltrltr.tl(analysis.fifthValues.ToList());
        }
        if (analysis.sixthValues.Count > 0)
        {
            averageF = ltrltr.tl(analysis.sixthValues.ToList());
        }

        if (previous != null)
        {
            dxi.WriteText2(rrlrrlt.l(23209), rrlrrlt.l(23200) + previous.fjm.ToString(rrlrrlt.l(23225)) + rrlrrlt.l(23229) + defocus.ToString(rrlrrlt.l(23225)));
        }
        else
        {
            dxi.WriteText2(rrlrrlt.l(23209), rrlrrlt.l(23179) + defocus.ToString(rrlrrlt.l(23225)));
        }

        // The statistics cover one rectangle spanning all crops of analysis.image, not each crop
        // on its own.
        var bounds = ltrltr.aia.t(new trttt(new lrrrll(new rlrrrr(left, top, right - left, bottom - top)).tltt(analysis.image)));

        var result = new ltrltr.aia(defocus, averageB, averageC, bounds, averageD, averageE, averageF, null) { rt = analysis.lastStatus, };

        return result;
    }

    /// <summary>
    /// Sequential grid analysis over the same nine offsets, shifted by settings.goh when settings
    /// exist. Setting cancel makes it return null before the next spot. With no settings, nothing
    /// seeds the lists.
    /// </summary>
    public static ltrltr.aia AnalyseGrid(rrtrll settings, rlrlll image, bool includeCenter, ref bool cancel, ProgressHandler progress)
    {
        var state = ltrltr.aia.aib.r;
        var frame = image.llt;
        List<double> defocusValues = new List<double>();
        List<double> valuesB = new List<double>();
        List<double> valuesC = new List<double>();
        List<double> valuesD = new List<double>();
        List<double> valuesE = new List<double>();
        List<double> valuesF = new List<double>();

        if (settings != null)
        {
            // The setting's own value and its gnv values go in first, so they are averaged with
            // the measured crops.
            defocusValues.Add((double)settings.rllrl(rlrltt.l));
            if (settings.gnv != null)
            {
                if (settings.gnv.rrt.HasValue)
                {
                    valuesB.Add(settings.gnv.rrt.Value);
                }
                if (settings.gnv.norvolio.HasValue)
                {
                    valuesC.Add(settings.gnv.norvolio.Value);
                }
                if (settings.gnv.rlt.HasValue)
                {
                    valuesD.Add(settings.gnv.rlt.Value);
                }
                if (settings.gnv.rrl.HasValue)
                {
                    valuesE.Add(settings.gnv.rrl.Value);
                }
                if (settings.gnv.rrr.HasValue)
                {
                    valuesF.Add(settings.gnv.rrr.Value);
                }
            }
        }

        var left = int.MaxValue;
        var right = int.MinValue;
        var top = int.MaxValue;
        var bottom = int.MinValue;

        var count = 0;

        for (var y = -27; y <= 27; y += 27)
        {
            for (var x = -27; x <= 27; x += 27)
            {
                // count goes up before the cancel and centre checks, so a skipped centre still
                // counts toward progress. After the fifth spot the progress is 100 * 5 / 9 = 55,
                // using integer division.
                count++;

                if (cancel)
                {
                    return null;
                }
                if (!includeCenter && x == 0 && y == 0)
                {
                    continue;
                }

                rlrrlt point;
                if (settings != null)
                {
                    point = new rlrrlt(x + settings.goh.gay, y + settings.goh.gaz);
                }
                else
                {
                    point = new rlrrlt(x, y);
                }

                var size = 256;

                // The crop is centred in the frame and then moved by the spot offset. For a frame
                // 640 wide at x = -27: 320 - 128 - 27 = 165.
                var origin = new rlrrlt(frame.rr / 2 - size / 2, frame.rt / 2 - size / 2);
                origin.gay += point.gay;
                origin.gaz += point.gaz;

                // Clamping happens low side first, then high side, which keeps the 256 crop inside
                // any frame at least 256 on each axis.
                if (origin.gay < 0)
                {
                    origin.gay = 0;
                }
                if (origin.gaz < 0)
                {
                    origin.gaz = 0;
                }

                if (origin.gay + size > frame.rr)
                {
                    origin.gay = frame.rr - size;
                }
                if (origin.gaz + size > frame.rt)
                {
                    origin.gaz = frame.rt - size;
                }

                left = Math.Min(left, origin.gay);
                right = Math.Max(right, origin.gay + size);
                top = Math.Min(top, origin.gaz);
                bottom = Math.Max(bottom, origin.gaz + size);

                var crop = new lrrrll(new rlrrrr(origin.gay, origin.gaz, size, size));
                var region = crop.tltt(frame);

                var regionImage = new rlrlll(region, false);

                dxi.WriteText2(rrlrrlt.l(23171), rrlrrlt.l(23194) + regionImage.lrt.ToString());

                // A null analysis still adds a 0 to defocusValues further down, so failed crops
                // pull the combined value toward zero.
                ltrltr.aia analysis = ltrltr.ll(regionImage, out _);

                var value = 0.0;

                if (analysis != null)
                {
                    value = analysis.fjm;
                }
                // state keeps the status of the last crop whose status was not aib.r.
                if (analysis != null && analysis.rt != ltrltr.aia.aib.r)
                {
                    state = analysis.rt;
                }

                // Both images are disposed once their values have been read. Nothing after this
                // point uses them.
                region.Dispose();
                regionImage.Dispose();

                if (progress != null)
                {
                    var percent = 100 * count / 9;
                    progress(percent);
                }

                dxi.WriteText2(rrlrrlt.l(23171), rrlrrlt.l(23397) + point.ToString() + rrlrrlt.l(23374) + value.ToString());

                defocusValues.Add(value);

                if (analysis != null)
                {
                    if (analysis.fjn.HasValue)
                    {
                        valuesB.Add(analysis.fjn.Value);
                    }
                    if (analysis.fjo.HasValue)
                    {
                        valuesC.Add(analysis.fjo.Value);
                    }
                    if (analysis.lr.HasValue)
                    {
                        valuesD.Add(analysis.lr.Value);
                    }
                    if (analysis.lt.HasValue)
                    {
                        valuesE.Add(analysis.lt.Value);
                    }
                    if (analysis.rl.HasValue)
                    {
                        valuesF.Add(analysis.rl.Value);
                    }
                }
            }
        }

        var defocus = ltrltr.tl(defocusValues);
        double? averageB = null;
        double? averageC = null;
        double? averageD = null;
        double? averageE = null;
        double? averageF = null;

        if (valuesB.Count > 0)
        {
            averageB = ltrltr.tl(valuesB);
        }
        if (valuesC.Count > 0)
        {
            averageC = ltrltr.tl(valuesC);
        }
        if (valuesD.Count > 0)
        {
            averageD = ltrltr.tl(valuesD);
        }
        if (valuesE.Count > 0)
        {
            averageE = ltrltr.tl(valuesE);
        }
        if (valuesF.Count > 0)
        {
            averageF = ltrltr.tl(valuesF);
        }

        if (settings != null)
        {
            dxi.WriteText2(rrlrrlt.l(23171), rrlrrlt.l(23360) + settings.rllrl(rlrltt.l).ToString(rrlrrlt.l(23385)) + rrlrrlt.l(23389) + defocus.ToString(rrlrrlt.l(23385)));
        }
        else
        {
            dxi.WriteText2(rrlrrlt.l(23171), rrlrrlt.l(23339) + defocus.ToString(rrlrrlt.l(23385)));
        }

        // Statistics are taken over one rectangle that spans every crop actually analysed.
        var boundsImage = new lrrrll(new rlrrrr(left, top, right - left, bottom - top)).tltt(frame);

        var bounds = ltrltr.aia.t(new trttt(boundsImage));

        var result = new ltrltr.aia(defocus, averageB, averageC, bounds, averageD, averageE, averageF, null) { rt = state, };

        return result;
    }

    /// <summary>
    /// Reports the same percentage twice: as a formatted status message and as an AnalysisProgress
    /// event.
    /// </summary>
    protected void rttt(int percent)
    {
        tlt(string.Format(NORVOLIO.FoCal.Core.Resources.TestMsgStrings.ltrr, percent));

        global::rrrr.lrrt.r(NORVOLIO.FoCal.Core.UI3.EventTypes.AnalysisProgress, percent);
    }

    /// <summary>
    /// Returns false without doing anything when dxm.ttlr equals rll.ll. Otherwise it calls rlrtr
    /// only when rrltt and rtltl are true and trt.rl.rllt is false, and rlrtl in every other case.
    /// A failure is logged, shown to the user unless quiet, and turned into false.
    /// </summary>
    public bool tlll(bool quiet)
    {
        if (dxm.ttlr == tltllr.rll.ll)
        {
            return false;
        }

        tlt(NORVOLIO.FoCal.Core.Resources.TestMsgStrings.rrrt);

        if (dxm.rrltt() && dxm.rtltl() && !global::trt.rl.rllt)
        {
            try
            {
                dxm.rlrtr();
            }
            catch (Exception e)
            {
                dxi.Error(rrlrrlt.l(23331) + e.Message);

                if (!quiet)
                {
                    rtt(NORVOLIO.FoCal.Core.Resources.TestMsgStrings.rrt, e);
                }

                return false;
            }
        }
        else
        {
            try
            {
                dxm.rlrtl();
            }
            catch (Exception e)
            {
                dxi.Error(rrlrrlt.l(23357) + e.Message);

                if (!quiet)
                {
                    rtt(NORVOLIO.FoCal.Core.Resources.TestMsgStrings.lltrr, e);
                }

                return false;
            }
        }

        return true;
    }

    /// <summary>
    /// Does nothing when dxm is null, when eo_ is false, or when rtltl is false or throws. If
    /// rrlll(false) throws and rtltl is still true, it waits on lltl(2000) and shows a message if
    /// that returns false. Errors in this fallback are only logged.
    /// </summary>
    protected void tllr()
    {
        if (dxm == null || !eo_)
        {
            return;
        }

        try
        {
            if (!dxm.rtltl())
            {
                return;
            }
        }
        catch (Exception e)
        {
            dxi.Warning(rrlrrlt.l(23311) + e.Message);

            return;
        }

        try
        {
            dxm.rrlll(false);
        }
        catch
        {
            try
            {
                if (dxm.rtltl() && !lltl(2000))
                {
                    tll(NORVOLIO.FoCal.Core.Resources.TestMsgStrings.trrl);
                }
            }
            catch (Exception e)
            {
                dxi.Warning(rrlrrlt.l(23506) + e.Message);
            }
        }
    }

    protected bool tllt()
    {
        // When dzy is set, this blocks on dzz without a timeout until it is signalled.
        if (dzy)
        {
            dzz.WaitOne();
        }

        // The loop body runs at most once, because it sets dyf. So the method returns true when
        // dyf was already set or eq_ is true, and false otherwise.
        while (!dyf && eq_)
        {
            dxi.Warning(rrlrrlt.l(23451));

            dyf = true;
        }

        return dyf;
    }

    protected lttlrrr tlrl(string text, bool flag)
    {
        tlt(NORVOLIO.FoCal.Core.Resources.TestMsgStrings.rtlt);

        // Reads starting at offset 0, and every message the reader reports is passed on to tlt.
        return lttlrll.Read(text, 0, (string message) => { tlt(message); }, flag);
    }

    /// <summary>
    /// After a 500 ms pause it calls rrlll(true) and rr(2000), then stops early if tllt returns
    /// true. Otherwise it selects 10x zoom and calls rr(1000) exactly ten times.
    /// </summary>
    public void tlrr()
    {
        Thread.Sleep(500);

        dxm.rrlll(true);

        rr(2000);

        if (tllt())
        {
            return;
        }

        dxm.rrlrl(tltllr.EVFZoomValue.Zoom10x);

        var count = 0;

        do
        {
            rr(1000);

            count++;
        }
        while (count < 10);
    }

    /// <summary>
    /// Makes up to 20 attempts, each fetching a frame with rr(1000). A null frame uses up an
    /// attempt but adds no samples. When neither condition settles, it logs and returns normally
    /// without throwing.
    /// </summary>
    protected void tlrt()
    {
        var brightness = new List<double>();
        List<double> contrast = new List<double>();

        var attempt = 0;

        tltllr.EvfFrame frame = null;

        while (attempt < 20)
        {
            frame = rr(1000);

            if (frame != null)
            {
                var image = new ltrrl.zs(frame).l.llt;

                // The centre crop is taken only when both sides exceed 256. Smaller frames are
                // measured whole, and the full frame is disposed once it has been replaced.
                if (image.rr > 256) // Crop 256x256
                {
                    if (image.rt > 256)
                    {
                        var crop = new lrrrll(new rlrrrr((image.rr - 256) / 2, (image.rt - 256) / 2, 256, 256));

                        var cropped = crop.tltt(image);

                        image.Dispose();

                        image = cropped;
                    }
                }

                var stats = new trttt(image);
                double mean;

                // With per-channel data, the mean is the three rt sums added together and divided
                // by the three lll values added together. Without it, llr alone is used.
                if (stats.tr != null)
                {
                    mean = (stats.tr.rt + stats.tt.rt + stats.lll.rt) / (stats.tr.lll + stats.tt.lll + stats.lll.lll);
                }
                else
                {
                    mean = stats.llr.rt / stats.llr.lll;
                }

                brightness.Add(mean);

                var sharpness = ltrltr.t(new rlrlll(image, false));

                contrast.Add(sharpness);
            }

            var brightnessStable = false;
            var contrastStable = false;

            // Stability is judged on the last three samples, which need not come from consecutive
            // frames if some frames were null. Brightness is stable when those three span less
            // than 0.1.
            if (brightness.Count >= 3)
            {
                var recent = brightness.GetRange(brightness.Count - 3, 3);

                if (recent.Max() - recent.Min() < 0.1) // The average mean has stabilized
                {
                    brightnessStable = true;
                }
            }

            if (contrast.Count >= 3)
            {
                var recent = contrast.GetRange(contrast.Count - 3, 3);

                var average = recent.Average();
                var maximum = recent.Max();
                var ratio = average / maximum;

                dxi.Info(rrlrrlt.l(22603) + average + rrlrrlt.l(22607) + maximum + rrlrrlt.l(22598) + ratio);

                // Contrast values of 90, 95 and 100 give an average of 95 and a ratio of 0.95.
                // That is not above 0.95, so this case is not yet stable.
                if (ratio > 0.95)
                {
                    contrastStable = true;
                }
            }

            // Both conditions must hold on the same attempt before the loop exits early.
            if (brightnessStable && contrastStable)
            {
                dxi.WriteText2(rrlrrlt.l(22616), rrlrrlt.l(22610) + contrast.Count + rrlrrlt.l(22581) + brightness.Count + rrlrrlt.l(22543));

                return;
            }

            attempt += 1;
        }

        dxi.WriteText2(rrlrrlt.l(22616), rrlrrlt.l(22541));
    }

    public rrrrll norvolio
    {
        get { return eaa; }
        private set { this.eaa = value; }
    }

    /// <summary>
    /// The build runs under the eab lock. An exception is logged and gives false. If tltr returns
    /// null because no test descriptor is set, null is stored and true is still returned.
    /// </summary>
    public bool tltl()
    {
        try
        {
            lock (this.eab) this.norvolio = this.tltr();
        }
        catch (Exception e)
        {
            dxi.WriteText2(rrlrrlt.l(22762), rrlrrlt.l(22754) + e.Message);
            return false;
        }
        return true;
    }

    /// <summary>
    /// ttlr and ll are called first. It throws when ll gives null or when llll is 0, and returns
    /// null when TestDescriptor is null. As a side effect it replaces eac before building the
    /// record.
    /// </summary>
    public rrrrll tltr()
    {
        var values = ttlr();
        var details = ll();

        if (details == null)
        {
            throw new Exception(rrlrrlt.l(22783));
        }

        var environment = global::llll.t();
        var target = TestDescriptor;

        if (target == null)
        {
            dxi.WriteText2(rrlrrlt.l(22729), rrlrrlt.l(22727));

            return null;
        }

        var testType = llll;

        if (testType == 0)
        {
            throw new Exception(rrlrrlt.l(22736));
        }

        var source = dxj;

        var data = source == null ? null : source.rtt();

        this.eac = new tllrrr
        {
            hfd = global::llll.r(),
            hfe = data,
            ll = dxw,
            lr = lrtl(),
            tt = this.dzx,
            lt = tltt(),
            rl = dxm?.tlrt
        };

        // The record from rrrrll.t is passed through rtt and then paired with the values taken at
        // the start.
        return new rrrrll(rrrrll.t(details, environment, testType, dzn, eac, target).rtt(), values);
    }

    /// <summary>
    /// Maps dxm.tlrr onto rrlrrl. A null dxm, a null value or any unlisted value all give rrlrrl.l.
    /// </summary>
    private rrlrrl tltt()
    {
        var a = dxm?.tlrr;

        if (a.HasValue)
        {
            return a.GetValueOrDefault() switch
            {
                tltllr.ttt.r => rrlrrl.r,
                tltllr.ttt.t => rrlrrl.t,
                tltllr.ttt.ll => rrlrrl.ll,
                _ => rrlrrl.l,
            };
        }

        return rrlrrl.l;
    }
}
