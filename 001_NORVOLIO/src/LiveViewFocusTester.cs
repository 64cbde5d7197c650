/// <summary>
/// Measures image sharpness from the camera's frames and uses it to test frame capture, to sweep
/// the lens to the sharpest position, and to check focus state. Each public operation records the
/// state returned by rtltl, passes true to rrlll when that state is false, and passes the recorded
/// state back to rrlll in a finally block so it is restored even when measurement throws. Frames
/// come from rrllr with a 1000 ms timeout, which can yield null, so readers retry up to three
/// times. The fjm value of the analysis result is the figure collected, compared and returned as
/// sharpness.
/// </summary>
internal class LiveViewFocusTester {
    private readonly tltlrl camera;
    private const int FrameTimeoutMs = 1000;
    private const int FrameAttempts = 3;
    public bool Enabled {
        get {
            return enabled;
        }
        set {
            enabled = value;
        }
    }
    private bool enabled = true;
    public LiveViewFocusTester(tltlrl camera) {
        this.camera = camera;
    }
    /// <summary>
    /// Builds the image from the frame and analyses it, and fills the area outputs only when the
    /// frame carries details. Returns null, with every output left empty, when the frame is null or
    /// no image can be built from its data.
    /// </summary>
    private ltrltr.aia AnalyseFrame(tltllr.EvfFrame frame, out rlrlll analysedImage, out System.Nullable<rlrrtr> focusInfo, out System.Nullable<rlrrrr> zoomArea, out System.Nullable<rlrrrr> imageArea) {
        analysedImage = null;
        zoomArea = default(System.Nullable<rlrrrr>);
        focusInfo = default(System.Nullable<rlrrtr>);
        imageArea = default(System.Nullable<rlrrrr>);
        if (frame == null) {
            return null;
        }
        rlrlll image = rlrlll.lr(frame.ImageData);
        if (image == null) {
            return null;
        }
        ltrltr.aia result = ltrltr.ll(image, out analysedImage);
        tltllr.EvfData details = frame.Data;
        if (details != null) {
            focusInfo = details.EVFSize;
            zoomArea = details.DisplayFocusRect;
            if (zoomArea.HasValue) {
                rlrrrr area = zoomArea.Value;
                // Offsets the display focus rectangle by half the size difference so the analysed
                // image's box sits centred inside it; for example rr 100, gbe 800 and lrr 600 give
                // x = 100 + (800 - 600) / 2 = 200.
                int x = area.rr + (area.gbe - analysedImage.lrr) / 2;
                int y = area.tl + (area.gbf - analysedImage.lrl) / 2;
                imageArea = new System.Nullable<rlrrrr>(new rlrrrr(x, y, analysedImage.lrr, analysedImage.lrl));
            }
        }
        return result;
    }
    /// <summary>
    /// Takes up to three frames and returns the fjm value of the first one that yields both an
    /// image and an analysis result. If none does, it throws, and the callers' finally blocks still
    /// restore the camera state.
    /// </summary>
    private double MeasureSharpness() {
        for (int attempt = 0; attempt < FrameAttempts; attempt++) {
            tltllr.EvfFrame frame = camera.rrllr(FrameTimeoutMs);
            if (frame == null) {
                continue;
            }
            rlrlll image = rlrlll.lr(frame.ImageData);
            if (image == null) {
                continue;
            }
            ltrltr.aia result = ltrltr.ll(image, out _);
            if (result != null) {
                return result.fjm;
            }
        }
        throw new System.Exception(rrlrrlt.l(13251));
    }
    /// <summary>
    /// Times 25 frame requests. Timed-out requests go to FailedFrameTimes only, and sharpness is
    /// added only when analysis succeeds, so SharpnessValues can be shorter than FrameTimes.
    /// </summary>
    public LiveViewFocusTester.FrameTestResult TestFrameCapture() {
        System.Collections.Generic.List<double> failedFrameTimes = new System.Collections.Generic.List<double>();
        System.Collections.Generic.List<double> frameTimes = new System.Collections.Generic.List<double>();
        System.Collections.Generic.List<double> sharpnessValues = new System.Collections.Generic.List<double>();
        for (int sample = 0; sample < 25; sample++) {
            System.Diagnostics.Stopwatch stopwatch = System.Diagnostics.Stopwatch.StartNew();
            tltllr.EvfFrame frame = camera.rrllr(FrameTimeoutMs);
            stopwatch.Stop();
            if (frame == null) {
                failedFrameTimes.Add((double)stopwatch.ElapsedMilliseconds);
                continue;
            }
            frameTimes.Add((double)stopwatch.ElapsedMilliseconds);
            ltrltr.aia result = this.AnalyseFrame(frame, out _, out _, out _, out _);
            if (result != null) {
                sharpnessValues.Add(result.fjm);
            }
        }
        return new LiveViewFocusTester.FrameTestResult(){FailedFrameTimes = new lttttrr(failedFrameTimes), FrameTimes = new lttttrr(frameTimes), SharpnessValues = new lttttrr(sharpnessValues)};
    }
    /// <summary>
    /// Steps focus one unit at a time in one direction until the sharpness shows a peak or drops
    /// below 500. It then reverses direction for the next pass, for at most 10 passes of 50 steps.
    /// Returns true once three passes in a row have ended with a maximum within 0.5% of the one
    /// before, and the current reading then reaches 99% of the best seen. Otherwise it returns
    /// false.
    /// </summary>
    public bool SweepToPeakFocus(tltllr.tll afPoint) {
        const int maxPasses = 10;
        const int maxStepsPerPass = 50;
        const double targetRatio = 0.99;
        double previousMaximum = 0d;
        int stableCount = 0;
        bool wasLiveViewOn = camera.rtltl();
        if (!wasLiveViewOn) {
            camera.rrlll(true);
        }
        camera.tllll(afPoint);
        camera.rlrtr();
        camera.rrlrl(tltllr.EVFZoomValue.Zoom10x);
        try {
            // The first reading seeds the maximum, so ratios from the first pass are taken against
            // the starting position.
            double maximum = this.MeasureSharpness();
            double current = 0d;
            tltllr.Polarity direction = tltllr.Polarity.Normal;
            for (int pass = 0; pass < maxPasses; pass++) {
                // Carries over the last reading from the previous pass, so the first step of a new
                // pass is compared with where the lens stopped.
                double previous = current;
                int risingCount = 0;
                int fallingCount = 0;
                bool rising = false;
                bool passedPeak = false;
                int risingLimit = 5;
                int fallingLimit = 5;
                fae.Info(rrlrrlt.l(12435) + pass + rrlrrlt.l(12647) + tltlll.r(direction));
                for (int step = 0; step < maxStepsPerPass; step++) {
                    camera.rrllt(direction, tltllr.rr.l, 1);
                    current = this.MeasureSharpness();
                    // A run of five steps that are not falling marks a rise, and a run of five
                    // falling steps sets passedPeak, which ends the pass.
                    if (current >= previous) {
                        risingCount++;
                    } else {
                        risingCount = 0;
                    }
                    if (!rising && risingCount >= risingLimit) {
                        fae.Info(rrlrrlt.l(12661));
                        rising = true;
                        passedPeak = false;
                    }
                    if (current < previous) {
                        fallingCount++;
                    } else {
                        fallingCount = 0;
                    }
                    if (!passedPeak && fallingCount >= fallingLimit) {
                        fae.Info(rrlrrlt.l(2939));
                        passedPeak = true;
                    }
                    previous = current;
                    // The ratio is taken before maximum is updated, so a new best reading gives a
                    // ratio above 1.
                    double ratio = current / maximum;
                    fae.Info(rrlrrlt.l(2878) + rltttrl.r.r(new System.Nullable<double>(current)) + rrlrrlt.l(3022) + rltttrl.r.r(new System.Nullable<double>(maximum)) + rrlrrlt.l(3031) + rltttlr.ll.r(new System.Nullable<double>(ratio)));
                    // Only after more than two stable passes can a reading end the sweep; for
                    // example stableCount 3 with current 995 and maximum 1000 gives ratio 0.995
                    // and returns true.
                    if (stableCount > 2) {
                        fae.Info(rrlrrlt.l(3003));
                        if (ratio >= targetRatio) {
                            return true;
                        }
                    }
                    maximum = System.Math.Max(current, maximum);
                    if (passedPeak || current < 500d) {
                        // On the first pass previousMaximum is 0, so the ratio is 0 and the count
                        // resets; it grows only when pass maxima agree, for example 1000 then 1004
                        // gives 0.996.
                        if (previousMaximum / maximum > 0.995) {
                            stableCount++;
                            fae.Info(rrlrrlt.l(2945) + stableCount);
                        } else {
                            stableCount = 0;
                            fae.Info(rrlrrlt.l(2173));
                        }
                        previousMaximum = maximum;
                        break;
                    }
                }
                fae.Info(rrlrrlt.l(2114) + pass + rrlrrlt.l(2284) + rltttrl.r.r(new System.Nullable<double>(maximum)));
                direction = tltllr.Invert(direction);
            }
            return false;
        } finally {
            camera.rrlll(wasLiveViewOn);
        }
    }
    /// <summary>
    /// Selects the point, then runs rlrtl for viewfinder AF or rlrtr for live view AF; any other
    /// type throws NotSupportedException. It then enables the state again with rrlll(true), sets
    /// 10x zoom and returns a single sharpness reading.
    /// </summary>
    public double MeasureFocusSharpness(tltllr.tll afPoint, NORVOLIO.FoCalDB.AFTypes afType) {
        bool wasLiveViewOn = camera.rtltl();
        if (!wasLiveViewOn) {
            camera.rrlll(true);
        }
        try {
            camera.tllll(afPoint);
            switch (afType) {
            case NORVOLIO.FoCalDB.AFTypes.ViewfinderAF:
                camera.rlrtl();
                break;
            case NORVOLIO.FoCalDB.AFTypes.LiveViewAF:
                camera.rlrtr();
                break;
            default:
                throw new System.NotSupportedException();
            }
            camera.rrlll(true);
            camera.rrlrl(tltllr.EVFZoomValue.Zoom10x);
            return this.MeasureSharpness();
        } finally {
            camera.rrlll(wasLiveViewOn);
        }
    }
    /// <summary>
    /// Returns null when no frame arrives in three attempts or when the frame has no details;
    /// otherwise it returns the frame's IsDisplayFocusCentred value.
    /// </summary>
    private System.Nullable<bool> ReadFocusState() {
        tltllr.EvfFrame frame = null;
        for (int attempt = 0; attempt < FrameAttempts; attempt++) {
            frame = camera.rrllr(FrameTimeoutMs);
            if (frame != null) {
                break;
            }
        }
        if (frame == null) {
            fae.Error(rrlrrlt.l(2312));
            return default(System.Nullable<bool>);
        }
        tltllr.EvfData details = frame.Data;
        if (details == null) {
            return default(System.Nullable<bool>);
        }
        return details.IsDisplayFocusCentred;
    }
    /// <summary>
    /// Returns Ok without touching the camera when Enabled is false. Otherwise it runs rrtrr at 10x
    /// zoom and maps the focus state read from the next frame to Failed when unreadable,
    /// NotOrthogonal when false, and Ok when true.
    /// </summary>
    public tllrl.AutoOffsetResult CheckFocusState() {
        if (!this.Enabled) {
            return tllrl.AutoOffsetResult.Ok;
        }
        bool wasLiveViewOn = camera.rtltl();
        if (!wasLiveViewOn) {
            camera.rrlll(true);
        }
        try {
            camera.rrlrl(tltllr.EVFZoomValue.Zoom10x);
            if (this.Enabled) {
                camera.rrtrr();
                System.Nullable<bool> focusState = this.ReadFocusState();
                if (!focusState.HasValue) {
                    fae.Error(rrlrrlt.l(2481));
                    return tllrl.AutoOffsetResult.Failed;
                }
                if (!focusState.Value) {
                    return tllrl.AutoOffsetResult.NotOrthogonal;
                }
            }
            return tllrl.AutoOffsetResult.Ok;
        } finally {
            camera.rrlll(wasLiveViewOn);
        }
    }
    private static readonly NORVOLIO.Debugging.Logger fae = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger(null);
    internal class FrameTestResult {
        private const double MaxSharpnessVariation = 0.025;
        public lttttrr FailedFrameTimes;
        public lttttrr FrameTimes;
        public lttttrr SharpnessValues;
        public double SharpnessVariation {
            get {
                // Dividing the interquartile range by the median gives a relative spread; for
                // example an IQR of 20 and a median of 1000 give 0.02.
                return this.SharpnessValues.InterquartileRange / this.SharpnessValues.Median;
            }
        }
        public bool IsSharpnessStable {
            get {
                // Readings count as stable when their relative spread stays under 2.5%, so the
                // 0.02 example passes and 0.03 would not.
                return this.SharpnessVariation < LiveViewFocusTester.FrameTestResult.MaxSharpnessVariation;
            }
        }
        public FrameTestResult() {
        }
    }
}
