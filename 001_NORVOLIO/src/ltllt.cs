/*
 * Runs an aperture sharpness test in one of two modes chosen by the test parameters' camera
 * action. In verification mode, InitTest groups the supplied points by focus value into
 * _pointsByFocus, and RunTest later shoots one point per group; so InitTest must run first. In the
 * full test, Test reads the level list, sorts it and may thin it, then drives ShootLevels, which
 * sets each level, shoots, and hands each result to a save callback. The callbacks write into
 * CurrentResult.storedData or CurrentResult.extremes. The fields _fakeFirstPoint and _afPoint are
 * set by Test and read by those callbacks during the shots.
 */
using NORVOLIO;
using NORVOLIO.Debugging;
using NORVOLIO.FoCal.Common;
using NORVOLIO.FoCal.Common.Resources;
using NORVOLIO.FoCal.Core.Resources;
using NORVOLIO.FoCalDB;
using NORVOLIO.Structures;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

internal class ltllt : ltrrl
{
	private static Logger logger = LogManager.GetCurrentClassLogger(null);

	public override rrrrll.TestTypes TestType => rrrrll.TestTypes.ApertureSharpness;

	public override bool HasTestPanel => true;

	protected override bool SupportsAutoStep => true;

	/// <summary>
	/// Uses an "as" cast, so this is null whenever CurrentTTL is not a tlllrr.
	/// </summary>
	public tlllrr CurrentResult => CurrentTTL as tlllrr;

	/// <summary>
	/// Keys are distinct focus values in ascending order, and each list holds every point that
	/// shares that value. Only InitTest's verification branch fills it.
	/// </summary>
	private SortedDictionary<double, List<trlllr>> _pointsByFocus;

    /// <summary>
    /// Set to true at the start of Test and cleared by the first non-null result in
    /// SaveCurrentShotResults, so only that first stored shot becomes the reference shot.
    /// </summary>
    private bool _fakeFirstPoint;
    private string _afPoint;

	/// <summary>
	/// Calls VerifyTTLStruct before touching CurrentResult, then replaces the whole focus_points
	/// list rather than appending to it. Values are narrowed to float, so {2.8, 4.0} is stored as
	/// [2.8f, 4f] and may lose double precision.
	/// </summary>
	public void SetFocusPoints(IEnumerable<double> points)
	{
		VerifyTTLStruct<tlllrr>();
		CurrentResult.focus_points = new List<float>();
		foreach (var point in points)
			CurrentResult.focus_points.Add((float)point);
	}

	private lttlr _customParams;

	/// <summary>
	/// Hard cast, so it throws if CurrentTestParams holds any other parameter type.
	/// </summary>
	public TestParams_ApertureSharpness T => (TestParams_ApertureSharpness)CurrentTestParams;

    /// <summary>
    /// Passes a fresh parameter object to the base class, then forbids the ShowAtEnd and PairSearch
    /// step modules for this test.
    /// </summary>
    public ltllt(TTL ttl) : base(ttl, "AperturSharpTest", 0, new TestParams_ApertureSharpness(), true)
	{
		HashSet<raStepModules> forbiddenModules = new HashSet<raStepModules>()
			{
				raStepModules.ShowAtEnd,
				raStepModules.PairSearch
			};
		AddForbiddenModules(forbiddenModules);
	}

	protected override bool RunCameraSetup()
	{
        // Runs before the mode check, so it happens in both modes. It sits outside the try block,
        // so its exceptions are not caught here.
        LLItemMove();
        if (T.cameraAction == TestCommon_cameraActionType.verificationOnly)
			return true;

        HashSet<raCameraModules> allowedConnections;
        try
		{
			allowedConnections = new HashSet<raCameraModules>()
				{
					raCameraModules.AFPeak,
					raCameraModules.MTF50,
					raCameraModules.DefocusMTF50,
					raCameraModules.AFDefocusPeak
				};
			// Limits the connection to the four camera modules listed. A thrown exception is
			// logged, shown to the user, and turned into false.
			return ConnectCamera(allowedConnections, onlyLive: false);
		}
		catch (Exception ex2)
		{
			logger.WriteText2("RunCameraSetup", "Camera init failed.\r\nException: " + ex2.Message.ToString());
			ShowFailWarning(TestMsgStrings.cameraNotResponding, ex2);
		}
        return false;
	}

	/// <summary>
	/// In verification mode, null points and points without a focus value are dropped. Duplicates
	/// are grouped: focus values 5, 3, 5 give keys [3, 5] with lists of sizes 1 and 2, and
	/// focus_points becomes [3, 5].
	/// </summary>
	protected override bool InitTest()
	{
		if (T.cameraAction == TestCommon_cameraActionType.verificationOnly)
		{
			_pointsByFocus = new SortedDictionary<double, List<trlllr>>();
			foreach (trlllr point in T.points)
			{
				if (point != null && point.focusPoint.HasValue)
				{
					if (!_pointsByFocus.ContainsKey(point.focusPoint.Value))
						_pointsByFocus.Add(point.focusPoint.Value, new List<trlllr>());
					_pointsByFocus[point.focusPoint.Value].Add(point);
				}
			}
			SetFocusPoints(_pointsByFocus.Keys.ToList());
			return true;
		}

		try
		{
            AbortStep = false;

			HashSet<raSetupModules> allowedModules = new HashSet<raSetupModules>()
				{
					raSetupModules.EVFZoomx5,
					raSetupModules.EVFZoomx10,
					raSetupModules.EVFZoomAvailability,
					raSetupModules.EVFZoomPan,
					raSetupModules.EVFZoomOff,
					raSetupModules.DefocusAndEvfSetup,
					raSetupModules.FTPSetup,
					raSetupModules.AFPointsSetup,
					raSetupModules.DriveCalibSetup,
					raSetupModules.SharpnessModulesSetup,
					raSetupModules.AFSetup
				};

            // Returns false without setting focus points when the requested setup modules are
            // rejected.
            if (!CheckTestModules(allowedModules))
                return false;

            // Seeds focus_points from the same level list that Test later reads and shoots.
            SetFocusPoints(dxm.lltrl.lrlrl.tr);
            return true;
        }
		catch (Exception ex)
		{
			logger.WriteText2("InitTest", "Connect to required modules failed.\r\nException: " + ex.Message.ToString());
            ShowFailWarning(TestMsgStrings.cameraNotResponding, ex);
		}

        return false;
	}

	protected override TestResults Run()
	{
        // Any camera action other than fullTest goes to RunTest, which depends on _pointsByFocus
        // having been built by InitTest.
        if (T.cameraAction == TestCommon_cameraActionType.fullTest)
            return Test();

        return RunTest();
    }

	private TestResults RunTest()
	{
		if (global::llt.l().rlt() != global::llt.ba.ll)
        {
			ShowFailMessage(TestMsgStrings.unknownCamModel);
			return TestResults.LensUnknown;
		}
        
		if (!GetCamOrLensSN(T.points))
			return TestResults.FailSN;
        int num = 0;
        // Reports 0 of N first; the counter is incremented before each report, so the last report
        // is N of N.
        OnProgressReport(new ProgressReportEventArgs(0, _pointsByFocus.Count));
        int storedCount = 0;
        foreach (KeyValuePair<double, List<trlllr>> focusPoint in _pointsByFocus)
        {
            num++;
            OnProgressReport(new ProgressReportEventArgs(num, _pointsByFocus.Count));
            
            // Only the first point of each focus group is shot, and the other points in that group
            // are ignored.
            trlllr t = focusPoint.Value[0];
            AddToMessages(string.Format(TestMsgStrings.fakeFirstMove, rlttllt.r.r(focusPoint.Key)));
            if (IsCancelled)
                return TestResults.Cancelled;
            // ap is null when there are no previous results, and the point is then shot without
            // one.
            trlrrl ap = T.prevResults?.GetByAperture(t);

            PointParams shotResults = new PointParams
            {
                result = ap,
                preset = T.preset,
                checkAN = T.checkAN
            };
            
            rrtrll storedSettings = TestPoint(t, out _, shotResults);
            // A failed point either is skipped, when SkipMissingPoints is set, or ends the run
            // with NoApertures.
            if (storedSettings == null)
            {
                if (SkipMissingPoints)
                    continue;
                return TestResults.NoApertures;
            }
            if (IsCancelled)
                return TestResults.Cancelled;

            StoreShotResult(storedSettings, CurrentResult.storedData);
            storedCount++;
            if (IsCancelled)
                return TestResults.Cancelled;
        }
        
        // Reached when every point was skipped, so a run that stored nothing is never reported as
        // success.
        if (storedCount == 0)
            return TestResults.NoApertures;
        return TestResults.Success;
	}

	/// <summary>
	/// The save callback used for normal levels. A null result is logged and not stored, and
	/// _fakeFirstPoint stays true so the next non-null shot becomes the reference.
	/// </summary>
	private void SaveCurrentShotResults(rrtrll shotResults)
	{
		if (shotResults == null)
        {
			logger.Error("shotResults is null.");
			return;
		}
		if (_fakeFirstPoint)
        {
			SetReferenceShot(shotResults);
			_fakeFirstPoint = false;
			SaveFoundDefocusSettings(shotResults);
		}
		StoreShotResult(shotResults, CurrentResult.storedData);
	}

	/// <summary>
	/// Stores into extremes instead of storedData, so shots taken through this callback never feed
	/// the peak fit in Test, which reads storedData only.
	/// </summary>
	private void SaveTargetShotResults(rrtrll shotResults)
	{
		if (shotResults == null)
        {
			logger.Error("shotResults is null.");
			return;
		}
		logger.Info($"Now measuring > {shotResults.focusPeak?.peakConc} at {shotResults.rllrl(rlrltt.l)}");
		StoreShotResult(shotResults, CurrentResult.extremes);
	}

	/// <summary>
	/// Only warns the user; no value is changed. The check is skipped when no target can be
	/// computed or when defocusLoc is not positive, which includes a missing focusPeak defaulting
	/// to 0.
	/// </summary>
	private void SaveFoundDefocusSettings(rrtrll shotResults)
	{
        if (IgnoreFoundTarget)
            return;

		double? trgtFoc = LVUtils.CalculateTargetValue(_afPoint);
		double defocusLoc = (shotResults?.focusPeak?.defocusLoc).GetValueOrDefault();
        if (trgtFoc.HasValue && defocusLoc > 0 && LVUtils.IsTargetMismatch(trgtFoc.Value, defocusLoc))
		{
            logger.Warning($"Actual defocus value [{defocusLoc}] is not valid for target [{trgtFoc}]. Using actual defocus value.");
			AddWarningMessage(string.Format(Strings.msgTargetNotValid, tlrttt.r.r(trgtFoc.Value), tlrttt.r.r(defocusLoc)));
        }
	}

    public lttlr LowLightItemMove
    {
        get { return _customParams; }
        set { _customParams = value; }
    }

    /// <summary>
    /// Returns null to let Test continue and a result to end it. If the first and last targets are
    /// already near, it records 1 and takes no shot. Otherwise it shoots up to five times and
    /// records 1 once the last target is reached, or 2 after five misses.
    /// </summary>
    private TestResults? LowLightItemMoveTest(lttlr LlItemMove)
    {
        if (lttlr.IsNear(LlItemMove.FirstTargetFarNear, LlItemMove.LastTargetFarNear))
        {
            logger.Info($"Start {LlItemMove.FirstTargetFarNear} Target, End {LlItemMove.LastTargetFarNear} Target");
            CurrentResult.lowLightMoveResult = 1;
            return null;
        }
        if (LlItemMove.Distance.HasValue)
            dxm.lltrl.lrlrl.lt = LlItemMove.Distance.Value;
        ShotParams shotResults = new ShotParams(default(int?), global::trt.rl.rtlt, LlItemMove.EvfZoom, LlItemMove.Preset);
        for (int idx = 1; idx <= 5; idx++)
        {
            AddToMessages(string.Format(TestMsgStrings.llMoveIteration, idx, 5));
            // Reset on each pass so a missing result yields NaN instead of reusing the previous
            // iteration's distance.
            var trgtDistance = double.NaN;  
            GetShotResults shotStore = TryAndReshootTricky(shotResults, firstTry: new Action<rrtrll>(x => 
            { 
                trgtDistance = x?.rllrl(rlrltt.l) ?? double.NaN; 
            }), twoWay: false);
            if (!CheckShotResult(shotStore, out var tstResult))
                return tstResult;
            if (IsCancelled)
                return TestResults.Cancelled;
            // idx never exceeds 5, so the byte cast cannot overflow.
            CurrentResult.apertureTestCount = (byte)idx;
            bool targetReached = lttlr.IsNear(trgtDistance, LlItemMove.LastTargetFarNear);
            logger.Info($"Iteration {idx} of 5, Target Distance: {trgtDistance}, Expected: {LlItemMove.LastTargetFarNear}, {(targetReached ? "Target Reached" : "Target not reached (Far to Near )")}");
            
            if (targetReached)
            {
                CurrentResult.lowLightMoveResult = 1;
                return null;
            }
        }
        logger.Warning($"Target not reached, End {LlItemMove.LastTargetFarNear} Target, after 5 iterations");
        CurrentResult.lowLightMoveResult = 2;
        return null;
    }

    /// <summary>
    /// Returns the first non-success outcome, or null when every level was shot. firstShot is
    /// passed by ref so it is shared across all calls made within one Test run.
    /// </summary>
    private TestResults? ShootLevels(IReadOnlyList<double> levels, ttr.cq progress, ref bool firstShot, bool extremes = false)
    {
        foreach (double level in levels)
        {
            ResetMFD();
            int retries = 0;
            while (true)
            {
                try
                {
                    logger.Info("Now measuring > " + level.ToString());
                    dxm.lltrl.lrlrl.lt = level;
                    break;
                }
                catch (Exception ex)
                {
                    logger.Error("Setting measure level failed: " + ex.Message);
                    // Allows four attempts in total. On the fourth failure retries is already 3,
                    // the comparison matches, and the exception is rethrown; earlier failures wait
                    // 250 ms and retry.
                    if (retries++ == 3)
                        throw;
                    Thread.Sleep(250);
                }
            }
            AddToMessages(string.Format(Strings.apertureResultsAndMsg, rlttllt.r.r(level)));

            ShotParams request = new ShotParams(default(int?), global::trt.rl.rtlt, DefocusTypes.None, AFTypes.None);
            // The very first shot of the whole run is never two-way. Later shots follow the global
            // flag.
            bool twoWay = !firstShot && global::trt.rl.tttr;
            firstShot = false;
            progress.l();
            GetShotResults shot = TryAndReshootTricky(request, extremes ? new Action<rrtrll>(SaveTargetShotResults) : new Action<rrtrll>(SaveCurrentShotResults), twoWay);
            progress.r();
            if (!CheckShotResult(shot, out TestResults testResult))
                return testResult;
            if (!VerifyFocusState())
                return TestResults.Error;
            if (IsCancelled)
                return TestResults.Cancelled;
        }
        return null;
    }

    private TestResults Test()
	{
		_fakeFirstPoint = true;
		AddToMessages(TestMsgStrings.captureData);
		using (ltttlrl session = new ltttlrl())
		{
			List<double> levels;
			try
			{
				// A null list, an empty list, or an exception while reading it all end the test
				// with NoApertures.
				levels = dxm.lltrl.lrlrl.tr?.ToList();
				if (levels == null || levels.Count == 0)
				{
					ShowFailMessage(TestMsgStrings.noApertures);
					return TestResults.NoApertures;
				}
			}
			catch
			{
				ShowFailMessage(TestMsgStrings.noApertures);
				return TestResults.NoApertures;
			}
			levels.Sort();
			_afPoint = LVUtils.GetAFPoint(dxm);
			// analysisRes 0 means full resolution, 1 keeps every sorted level, and values above 1
			// thin the list. With levels 1 to 9 and analysisRes 3, indices 0, 3 and 6 give [1, 4,
			// 7]; the maximum 9 is added, then 8.0 because it was present, giving [1, 4, 7, 8, 9].
			bool fullResolution = T.analysisRes == 0;
			// Copied after sorting but before thinning, so the later full-resolution passes see
			// every level.
			List<double> allLevels = new List<double>(levels);
			if (fullResolution)
			{
				CurrentResult.analysisLevel = 2;
				levels = tlrltr.t(allLevels);
			}
			else if (T.analysisRes > 1)
			{
				List<double> list2 = new List<double>();
				for (int num2 = 0; num2 < levels.Count; num2 += T.analysisRes)
					list2.Add(levels[num2]);
				if (!list2.Contains(levels.Max()))
					list2.Add(levels.Max());
				if (levels.Contains(8.0) && !list2.Contains(8.0))
					list2.Add(8.0);
				levels = list2;
				levels.Sort();
			}
			levels = tlrltr.lr(levels);
			logger.Info((fullResolution ? "Verification of " : "Capturing ") + string.Join(", ", levels.Select((double l) => rlttllt.r.r(l))));
			AddToMessages(TestMsgStrings.capturingApertures);
			eaf = new ttr();
			List<double> flourLevels = fullResolution ? tlrltr.lt(allLevels) : new List<double>();
			List<double> subtleLevels = fullResolution ? tlrltr.rl(allLevels) : new List<double>();

			// The step is sized for the main pass plus both extra lists. Extra levels found after
			// the peak fit get a separate step.
			ttr.cq apStep = eaf.t(new ttr.cq(eaf, levels.Count + flourLevels.Count + subtleLevels.Count));
			StartShotSession(session);

			if (IgnoreFoundTarget && LowLightItemMove != null)
			{
				TestResults? num3 = LowLightItemMoveTest(LowLightItemMove);
				// Shots stored during the low-light move are processed before deciding whether to
				// stop, so they are kept even when the move ends the test.
				if (CurrentResult.storedData.Count > 0)
					ProcessStoredResults();
				if (num3.HasValue)
					return num3.Value;
			}

			bool FirstShot = true;
			TestResults? testResult = ShootLevels(levels, apStep, ref FirstShot, false);
			if (testResult.HasValue)
				return testResult.Value;

			if (fullResolution)
			{
				logger.Info("Now test discovered subtle levels " + string.Join(", ", flourLevels.Select((double l) => rlttllt.r.r(l))));
				testResult = ShootLevels(flourLevels, apStep, ref FirstShot, true);
				if (testResult.HasValue)
					return testResult.Value;

				RemoveNonDefaultApertures();
				// Fits only storedData entries that have a focus peak, pairing each peak value
				// with the shot's rllrl(rlrltt.l) value.
				tlrltl peakFit = tlrltl.tl(CurrentResult.storedData
					.Where((rrtrll sd) => sd?.focusPeak != null)
					.Select((rrtrll sd) => (sd.focusPeak.peakConc, sd.rllrl(rlrltt.l))));
				List<double> extraLevels;
				if (peakFit.rll)
				{
					extraLevels = tlrltr.ll(allLevels, levels, peakFit.rtr);
					logger.Info($"Peak found at {peakFit.rtr}, adding levels {string.Join(", ", extraLevels.Select((double l) => rlttllt.r.r(l)))}");
				}
				else
				{
					// Without a fitted peak, every level missing from the main pass is shot.
					// Matching uses exact double equality.
					extraLevels = allLevels.Where((double l) => !levels.Contains(l)).ToList();
					logger.Warning($"No peak found in {CurrentResult.storedData.Count} stored shots, testing {extraLevels.Count} remaining levels.");
				}
				// Extra levels are shot in reverse of the order they were produced.
				extraLevels.Reverse();
				if (extraLevels.Count > 0)
				{
					ttr.cq extraStep = eaf.t(new ttr.cq(eaf, extraLevels.Count));
					testResult = ShootLevels(extraLevels, extraStep, ref FirstShot, false);
					if (testResult.HasValue)
						return testResult.Value;
				}

				logger.Info("Now test recommended subtle levels " + string.Join(", ", subtleLevels.Select((double l) => rlttllt.r.r(l))));
				testResult = ShootLevels(subtleLevels, apStep, ref FirstShot, true);
				if (testResult.HasValue)
					return testResult.Value;
			}
			AddToMessages(TestMsgStrings.AFPeakFiltering);
			RemoveNonDefaultApertures();
			AddToMessages(TestMsgStrings.ApExtremaFiltering);
			return TestResults.Success;
		}
	}

	/// <summary>
	/// A failure while restoring live view is logged and does not stop the settings restore.
	/// Settings are restored only when the module exists and its check passes; otherwise cleanup
	/// reports success.
	/// </summary>
	protected override bool CleanUpStep()
    {
        if (dxm != null)
        {
            try
            {
                RestoreLiveView();
            }
            catch (Exception ex)
            {
                logger.Error("Restoring camera state failed: " + ex.Message.ToString());
            }
        }

        tlrlrr module = GetModule<tlrlrr>();
        if (module != null && module.ltrtr(rrrltt.aos.l))
            return RestoreCameraSettings(SavedCameraSettings, global::llll.t(), SavedLensSettings);

        return true;
	}

    /// <summary>
    /// Searches storedData and then extremes, and returns the stored instance that equals fp rather
    /// than fp itself. Returns null when there is no match, when fp is not an rrtrll, or when there
    /// is no stored data.
    /// </summary>
    protected override rrrrtr VerifyPeakStoredData(rrrrtr fp)
	{
		List<rrtrll> storedData = CurrentResult?.storedData;
		rrtrll shotResults = fp as rrtrll;
		if (storedData == null || shotResults == null)
			return null;
		foreach (rrtrll item in storedData.Concat(CurrentResult.extremes))
			if (shotResults.Equals(item))
				return item;
		return null;
	}
}
