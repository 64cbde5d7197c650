/*
 * Runs pre-calibration environment checks for the camera's battery, camera settings, focal length,
 * lens settings and lighting. Each check keeps its own private result state. A Verify… call fills
 * that state from a FoCalCamera, CameraInfoItem or FoCalImageRecord. The inherited
 * GetDisplayScreen then turns the state into an EnvCheckScreen with a title, an EnvCheckEnum
 * severity and a description. Until Verify… is called, every check reports Checking with the
 * not-checked text. The camera-settings and lens-settings checks gather every finding in one run
 * into a single list, and also work out one combined severity for that run.
 */
using System.Collections.Generic;
using System.Text;

namespace NORVOLIO.FoCal.Core;

internal class EnvCheckBattery : EnvCheckItem
{
    private enum BatteryStateEnum
    {
        NotChecked,
        Unknown,
        Pass,
        Warning,
        Fail
    }

    protected override EnvCheckTypeEnum? CheckType => EnvCheckTypeEnum.Battery;

    /// <summary>
    /// The initialiser sets Unknown, but the constructor overwrites it with NotChecked, so a new
    /// item shows Checking until VerifyBattery runs.
    /// </summary>
    private BatteryStateEnum bc = BatteryStateEnum.Unknown;

    public EnvCheckBattery()
    {
        bc = BatteryStateEnum.NotChecked;
    }

    /// <summary>
    /// Maps the camera's reported battery level to a result. Full, Good and Fair give Pass. Low
    /// gives Warning. CriticalLow gives Fail. Any other level, or a missing camera state, gives
    /// Unknown. A null camera throws instead of recording a result.
    /// </summary>
    public void VerifyBattery(FoCalCamera cii)
    {
        if (cii == null)
        {
            throw new System.Exception("Cannot verify battery state - camera is null");
        }

        CameraState cs = cii.cs;
        // With no CameraState to read, the result is Unknown, which the screen shows as
        // NotSupported rather than as a failure.
        if (cs != null)
        {
            switch (cs.BatteryLevel)
            {
                case CameraState.BatteryLevelEnum.Full:
                case CameraState.BatteryLevelEnum.Good:
                case CameraState.BatteryLevelEnum.Fair:
                    bc = BatteryStateEnum.Pass;
                    break;
                case CameraState.BatteryLevelEnum.CriticalLow:
                    bc = BatteryStateEnum.Fail;
                    break;
                case CameraState.BatteryLevelEnum.Low:
                    bc = BatteryStateEnum.Warning;
                    break;
                default:
                    bc = BatteryStateEnum.Unknown;
                    break;
            }
        }
        else
        {
            bc = BatteryStateEnum.Unknown;
        }
    }

    /// <summary>
    /// Fail and any value outside the enum both produce Veto. Unknown deliberately produces
    /// NotSupported, so an unreadable battery level does not block the run.
    /// </summary>
    protected override EnvCheckScreen _GetDisplayScreen()
    {
        EnvCheckScreen screen = new EnvCheckScreen();
        screen.Title = Resources.EnvCheckStrings.UIBattery;
        switch (bc)
        {
            case BatteryStateEnum.NotChecked:
                screen.State = EnvCheckEnum.Checking;
                screen.Description = Resources.EnvCheckStrings.DescNotChecked;
                break;
            default:
                screen.State = EnvCheckEnum.Veto;
                screen.Description = Resources.EnvCheckStrings.DescUnknown;
                break;
            case BatteryStateEnum.Pass:
                screen.State = EnvCheckEnum.OK;
                screen.Description = Resources.EnvCheckStrings.DescBatOk;
                break;
            case BatteryStateEnum.Warning:
                screen.State = EnvCheckEnum.Warning;
                screen.Description = Resources.EnvCheckStrings.DescBatWarn;
                break;
            case BatteryStateEnum.Fail:
                screen.State = EnvCheckEnum.Veto;
                screen.Description = Resources.EnvCheckStrings.DescBatWarnLQ;
                break;
            case BatteryStateEnum.Unknown:
                screen.State = EnvCheckEnum.NotSupported;
                screen.Description = Resources.EnvCheckStrings.DescBatNA;
                break;
        }

        return screen;
    }
}

internal class EnvCheckCsc : EnvCheckItem
{
    private static NORVOLIO.Debugging.Logger logger = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger();

    private enum CscStateEnum
    {
        NotChecked,
        Unknown,
        Pass,
        Fail
    }

    protected override EnvCheckTypeEnum? CheckType => EnvCheckTypeEnum.CSC;

    /// <summary>
    /// Overall outcome of the last run: Pass when no findings were made, Fail when at least one
    /// was. The actual severity shown is held separately in cscstatecalc.
    /// </summary>
    private CscStateEnum cscstate = CscStateEnum.Unknown;

    /// <summary>
    /// Report text built from the findings. It is only read when cscstate is Fail, so a stale value
    /// left over from an earlier failing run is never shown after a Pass.
    /// </summary>
    private string cscdesc = null;

    /// <summary>
    /// Combined severity for the current run, raised only through SetCSCState. VerifyCSC resets it
    /// to OK before it starts.
    /// </summary>
    private EnvCheckEnum cscstatecalc = EnvCheckEnum.OK;

    public EnvCheckCsc()
    {
        cscstate = CscStateEnum.NotChecked;
    }

    /// <summary>
    /// Combines results so that severity only goes up within one run. OK, Checking and NotSupported
    /// take any new state. Warning and Unknown can only move to Veto. Veto stays fixed, so a later
    /// Warning can't undo it.
    /// </summary>
    private void SetCSCState(EnvCheckEnum newState)
    {
        switch (cscstatecalc)
        {
            case EnvCheckEnum.NotSupported:
            case EnvCheckEnum.Checking:
            case EnvCheckEnum.OK:
                cscstatecalc = newState;
                break;
            case EnvCheckEnum.Warning:
            case EnvCheckEnum.Unknown:
                if (newState == EnvCheckEnum.Veto)
                {
                    cscstatecalc = EnvCheckEnum.Veto;
                }

                break;
            case EnvCheckEnum.Veto:
                break;
        }
    }

    /// <summary>
    /// Runs every camera-settings check in a fixed order, adding text to failsList and raising
    /// cscstatecalc through SetCSCState. The order matters for the result. Because Warning and
    /// Unknown block each other, whichever of the two is set first stays, unless a Veto comes
    /// later. Example: Auto ISO sets Warning, then stabilisation sets Unknown, and the combined
    /// state stays Warning. A later AEB finding would still raise it to Veto.
    /// </summary>
    public void VerifyCSC(FoCalImageRecord rec, FoCalCamera cii)
    {
        if (cii == null)
        {
            throw new System.Exception("EC::CSC - Camera cannot be null");
        }

        // rec may be null. All EXIF-based checks are then skipped, and only the camera-reported
        // checks from AEB onward run.
        var imgExif = rec?.ExifData;

        // Resets the combined severity so that a previous run's Veto cannot carry into this one.
        cscstatecalc = EnvCheckEnum.OK;

        List<string> failsList = new List<string>();

        // Check for Program mode
        if (imgExif != null)
        {
            // Only cameras that report exposure-program support are checked. A missing
            // Exposure_Channel value is not treated as a finding.
            if (cii.SupportsExpProgram())
            {
                if (imgExif.Exposure_Channel.HasValue)
                {
                    if (!imgExif.Exposure_Channel.Value)
                    {
                        failsList.Add(string.Format(Resources.EnvCheckStrings.DescCSCExpMode, cii.CameraModel));
                        SetCSCState(EnvCheckEnum.Warning);
                    }
                }
            }

            // Check EC
            if (imgExif.Exposure_ISOSetting != FoCalImageRecord.ExposureISOAutoState.NotSupported &&
                imgExif.Exposure_ISOSetting.GetValueOrDefault() != FoCalImageRecord.ExposureISOAutoState.ISOAuto &&
                !cii.EvComp_Is0)
            {
                switch (cii.Camera_GetManufacturer())
                {
                    case NORVOLIO.GCI.Common.Cameras.Manufacturers.Canon:
                        if (imgExif.Exposure_ISOSetting.GetValueOrDefault() == FoCalImageRecord.ExposureISOAutoState.ISOManual)
                        {
                            failsList.Add(Resources.EnvCheckStrings.DescCSCCanonEVCompManualISO);
                        }
                        else
                        {
                            failsList.Add(Resources.EnvCheckStrings.DescCSCCanonEVComp);
                        }
                        break;
                    case NORVOLIO.GCI.Common.Cameras.Manufacturers.Nikon:
                        failsList.Add(Resources.EnvCheckStrings.DescCSCNikonEVComp);
                        break;
                    default:
                        failsList.Add(Resources.EnvCheckStrings.DescCSC);
                        break;
                }
                SetCSCState(EnvCheckEnum.Veto);
            }

            // With ISO not Auto, the calibration data decides. A CameraState of 1 means one
            // consistent state. A value above 1 means several states, which vetoes the run. Zero
            // or below falls through to the missing-EXIF test. Without calibration data, only
            // Canon gets a Warning.
            if (imgExif.Exposure_ISOSetting.GetValueOrDefault() != FoCalImageRecord.ExposureISOAutoState.ISOAuto)
            {
                if (rec.CalibrationData != null)
                {
                    // Example: CameraState 3 makes isMulti true and single false, so the
                    // inconsistent-ISO Veto below applies.
                    bool isMulti = rec.CalibrationData.CameraState > 1;
                    bool single = rec.CalibrationData.CameraState == 1;
                    bool perImage = rec.CalibrationData.IsPerImageSetting;
                    if (single)
                    {
                        // At a single state, an ISO locked at its max or min vetoes the run. The
                        // exposure-mismatch handling is only reached when matching exposure is not
                        // required and the setting is not per-image.
                        if (rec.CalibrationData.IsLockedAtMaxOrMin)
                        {
                            failsList.Add(Resources.EnvCheckStrings.DescCSCISOToMax);
                            SetCSCState(EnvCheckEnum.Veto);
                        }
                        else if (!CalibrationChoicesAndOptions.TheInstance.RequireMatchingExp && !perImage)
                        {
                            // Check to see if we need to do something about the exposure inconsistency
                            // We only warn if we cannot fix (FL and Machine Light only)
                            bool checkexpdata = false;
                            // For a focal-length camera, the mismatch only vetoes the run when the
                            // camera's flag is false, and no text is added otherwise. For other
                            // cameras, the mismatch text and Unknown are always added, and the
                            // flag only decides whether a Veto follows.
                            if (cii.Camera_IsFLCamera)
                            {
                                checkexpdata = (cii.Camera_ShouldCheckExpWhenFLAndNotPerImage == false);
                            }
                            else
                            {
                                checkexpdata = (cii.Camera_ShouldCheckExpWhenNotMachineLight == false);
                                failsList.Add(Resources.EnvCheckStrings.DescCSCExposureNoMatch + "\n\n" + Resources.EnvCheckStrings.DescCSCExposureNoMatch2);
                                // A later Veto, including the one just below, still raises the
                                // combined state to Veto.
                                SetCSCState(EnvCheckEnum.Unknown);
                            }

                            // When this runs after the non-FL branch, the earlier Unknown is
                            // raised to Veto, and the extra text explains why.
                            if (checkexpdata)
                            {
                                failsList.Add(Resources.EnvCheckStrings.DescCSCExposureNoMatch3);
                                SetCSCState(EnvCheckEnum.Veto);
                            }
                        }
                    }
                    else if (isMulti)
                    {
                        // Images taken at differing camera states cannot be calibrated together,
                        // so this is always a Veto.
                        failsList.Add(Resources.EnvCheckStrings.DescCSCInconsistentISO);
                        SetCSCState(EnvCheckEnum.Veto);
                    }
                    else if (rec.CalibrationData.HasMissingExifData)
                    {
                        // This branch is only reached when CameraState is not 1 and not above 1.
                        // Canon and other makes get different wording for the same Warning.
                        if (cii != null && cii.Camera_GetManufacturer() == NORVOLIO.GCI.Common.Cameras.Manufacturers.Canon )
                        {
                            failsList.Add(Resources.EnvCheckStrings.DescCSCInconsistentNoEXIF + System.Environment.NewLine);
                        }
                        else
                        {
                            failsList.Add(Resources.EnvCheckStrings.DescCSCInconsistentNoEXIFNotPi + System.Environment.NewLine);
                        }

                        SetCSCState(EnvCheckEnum.Warning);
                    }
                }
                else if (cii.Camera_GetManufacturer() == NORVOLIO.GCI.Common.Cameras.Manufacturers.Canon)
                {
                    // Canon images without calibration data get a Warning. Other makes add no
                    // finding here.
                    failsList.Add(Resources.EnvCheckStrings.DescCSCECExifUNK);
                    SetCSCState(EnvCheckEnum.Warning);
                }
            }
            else
            {
                // Auto ISO is only a Warning here. It also skips the compensation Veto above,
                // because that check excludes ISOAuto.
                failsList.Add(Resources.EnvCheckStrings.DescCSCAutoISO);
                SetCSCState(EnvCheckEnum.Warning);
            }

            // Auto and Bulb exposure modes are separate findings, and each gives a Warning. They
            // are tested independently, although one value can match at most one of them.
            if (imgExif.Exposure_ExposureMode == GCI.Imaging.ExposureInfo.ExposureModeState.Auto)
            {
                failsList.Add(Resources.EnvCheckStrings.DescCSCAutoExpMode);
                SetCSCState(EnvCheckEnum.Warning);
            }

            if (imgExif.Exposure_ExposureMode == GCI.Imaging.ExposureInfo.ExposureModeState.Bulb)
            {
                failsList.Add(Resources.EnvCheckStrings.DescCSCAutoExpModeBulb);
                SetCSCState(EnvCheckEnum.Warning);
            }
        }

        // Any non-zero auto-exposure bracketing vetoes the run, with make-specific text. This
        // check runs even when rec or its EXIF is null.
        if (!cii.CSCInformation.AEBSettings.Is0Bracket())
        {
            switch (cii.Camera_GetManufacturer())
            {
                case NORVOLIO.GCI.Common.Cameras.Manufacturers.Canon:
                    failsList.Add(Resources.EnvCheckStrings.DescCSCCanonAEB);
                    break;
                case NORVOLIO.GCI.Common.Cameras.Manufacturers.Nikon:
                    failsList.Add(Resources.EnvCheckStrings.DescCSCNikonAEB);
                    break;
                default:
                    failsList.Add(Resources.EnvCheckStrings.DescCSCAEB);
                    break;
            }
            SetCSCState(EnvCheckEnum.Veto);
        }

        // Applies only when MLU is not set, the camera would need it, and the options ask for MLU.
        // The code first tries to switch on the fix-up flag. The Veto and its text are added only
        // if that assignment throws, so a successful assignment adds no finding.
        if (!cii.Camera_HasMLUmSet() && cii.WouldCamera_NeedMLUset() && CalibrationChoicesAndOptions.TheInstance.MLUUsage > 0)
        {
            bool isMLUfixed = cii.ShouldMLUcheckBeFixed;
            try
            {
                // For TTL profiles this may fail
                cii.ShouldMLUcheckBeFixed = true;
            }
            catch (System.Exception ex)
            {
                // Which text is chosen depends on whether the camera also needs the shutter
                // handled alongside MLU.
                logger.WriteText2("EC::CSC", "MLU check threw exception (this is probably OK): " + ex.Message);
                if (cii.Camera_NeedsMLUandNeedsShutter())
                {
                    failsList.Add(Resources.EnvCheckStrings.DescCSCMLUShutter);
                }
                else
                {
                    failsList.Add(Resources.EnvCheckStrings.DescCSCMLU);
                }
                SetCSCState(EnvCheckEnum.Veto);
            }
        }

        if (cii.CSCInformation.DisableOpticsInformation != null)
        {
            // Only an exact true Status counts as active. Any other Status value adds no finding.
            if (cii.CSCInformation.DisableOpticsInformation.Status == true)
            {
                logger.Info("Camera is reporting stabilisation is active.");
                failsList.Add(Resources.EnvCheckStrings.DescCSCDNCActive);
                // Stabilisation, diff-comp and vignetting findings set Unknown unless an earlier
                // Warning, Veto or Unknown is already in place.
                SetCSCState(EnvCheckEnum.Unknown);
            }
        }

        if (cii.CSCInformation.DiffCompInformation != null)
        {
            // Diff-comp and vignetting control need both a true Status and isOff false before they
            // count. The reported Mode is formatted into the text.
            if (cii.CSCInformation.DiffCompInformation.Status == true && !cii.CSCInformation.DiffCompInformation.isOff)
            {
                logger.Info("Cam reporting Diff Comp is enabled");
                failsList.Add(string.Format(Resources.EnvCheckStrings.DescCSCDiffCompActive, cii.CSCInformation.DiffCompInformation.Mode));
                SetCSCState(EnvCheckEnum.Unknown);
            }
        }

        if (cii.CSCInformation.VigControlInformation != null)
        {
            if (cii.CSCInformation.VigControlInformation.Status == true && !cii.CSCInformation.VigControlInformation.isOff)
            {
                logger.Info("Cam reporting Vig Control is enabled");
                failsList.Add(string.Format(Resources.EnvCheckStrings.DescCSCVigCompActive, cii.CSCInformation.VigControlInformation.Mode));
                SetCSCState(EnvCheckEnum.Unknown);
            }
        }

        // EXIF gathering that is switched on produces a Warning for every make except Nikon. The
        // wording depends on whether MLU is already set.
        if (cii.ExifUsage != GCI.FoCal.Core.FoCalOptions.ExifUsageValue.none &&
            cii.Camera_GetManufacturer() != NORVOLIO.GCI.Common.Cameras.Manufacturers.Nikon)
        {
            if (cii.Camera_HasMLUmSet())
            {
                failsList.Add(Resources.EnvCheckStrings.DescCSCGetEXIF);
            }
            else
            {
                failsList.Add(Resources.EnvCheckStrings.DescCSCDoGetEXIF);
            }
            SetCSCState(EnvCheckEnum.Warning);
        }

        // Builds a plain-text report: a header line, one "- " line per finding, a blank line, and
        // then a can or can't continue line chosen by whether the combined state reached Veto.
        // Every finding is added together with a non-OK SetCSCState call, and that call lifts OK
        // to the new state. So a Fail result never shows as OK.
        if (failsList.Count > 0)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(Resources.EnvCheckStrings.DescCSC2);
            foreach (var fails in failsList)
            {
                sb.AppendLine($"- {fails}");
            }

            sb.AppendLine();
            if (cscstatecalc == EnvCheckEnum.Veto)
            {
                sb.AppendLine(Resources.EnvCheckStrings.DescCantContinue);
            }
            else
            {
                sb.AppendLine(Resources.EnvCheckStrings.DescCanContinue);
            }

            cscdesc = sb.ToString();
            cscstate = CscStateEnum.Fail;
        }
        else
        {
            cscstate = CscStateEnum.Pass;
        }
    }

    /// <summary>
    /// Pass shows OK with fixed text. Fail shows the combined severity and the built report, so one
    /// failing run can appear as Warning, Unknown, Veto or NotSupported.
    /// </summary>
    protected override EnvCheckScreen _GetDisplayScreen()
    {
        EnvCheckScreen screen = new EnvCheckScreen();
        screen.Title = Resources.EnvCheckStrings.UICameraSettings;
        switch (cscstate)
        {
            case CscStateEnum.NotChecked:
                screen.State = EnvCheckEnum.Checking;
                screen.Description = Resources.EnvCheckStrings.DescNotChecked;
                break;
            default:
                screen.State = EnvCheckEnum.Veto;
                screen.Description = Resources.EnvCheckStrings.DescUnknown;
                break;
            case CscStateEnum.Pass:
                screen.State = EnvCheckEnum.OK;
                screen.Description = Resources.EnvCheckStrings.DescCorrectCSC;
                break;
            case CscStateEnum.Fail:
                screen.State = cscstatecalc;
                screen.Description = cscdesc;
                break;
        }

        return screen;
    }
}

internal class EnvCheckFL : EnvCheckItem
{
    private enum FlStateEnum
    {
        NotChecked,
        Unknown,
        Pass,
        Warning,
        Fail
    }

    protected override EnvCheckTypeEnum? CheckType => EnvCheckTypeEnum.FocLeng;

    private FlStateEnum fls = FlStateEnum.Unknown;

    /// <summary>
    /// Holds the record checked last, because the Warning and Fail screens format its focal lengths
    /// into their text.
    /// </summary>
    private FoCalImageRecord flrec = null;

    public EnvCheckFL()
    {
        fls = FlStateEnum.NotChecked;
    }

    public void VerifyFL(FoCalImageRecord rec)
    {
        if (rec == null)
        {
            throw new System.Exception("Cannot verify FL state - tpe is null");
        }

        // CalcFLState reads rec.ExifData without a null check, so a record without EXIF data fails
        // there.
        fls = CalcFLState(rec);
    }

    private FlStateEnum CalcFLState(FoCalImageRecord rec)
    {
        flrec = rec;

        // A prime lens, where the lower and upper limits match within 0.0001, always passes. This
        // also keeps the division below from using a zero range.
        if (GCI.TestRigData.MathTTT.Math.AreSame(rec.ExifData.FocalLength_Lower, rec.ExifData.FocalLength_Upper, 0.0001))
        {
            return FlStateEnum.Pass;
        }

        double diff = rec.ExifData.FocalLength_Upper - rec.ExifData.FocalLength_Lower;
        // fl is the actual focal length's position within the zoom range, from 0 at the lower end
        // to 1 at the upper end. Example: a 70–200 range at 75 gives 5/130 ≈ 0.038, and at 135 it
        // gives 65/130 = 0.5.
        double fl = (rec.ExifData.FocalLength_Actual - rec.ExifData.FocalLength_Lower) / diff;

        // Within 2% of either end passes. Values outside 0–1, where the actual length lies beyond
        // the limits, also pass through this test.
        if (fl <= 0.02 || fl >= 0.98)
        {
            return FlStateEnum.Pass;
        }

        // Between 2% and 15% from either end is a Warning, so 0.038 gives Warning. Anything nearer
        // the middle is Fail, so 0.5 gives Fail.
        if (fl < 0.15 || fl > 0.85)
        {
            return FlStateEnum.Warning;
        }

        return FlStateEnum.Fail;
    }

    protected override EnvCheckScreen _GetDisplayScreen()
    {
        EnvCheckScreen screen = new EnvCheckScreen();
        screen.Title = Resources.EnvCheckStrings.UIFLInfo;
        switch (fls)
        {
            case FlStateEnum.NotChecked:
                screen.State = EnvCheckEnum.Checking;
                screen.Description = Resources.EnvCheckStrings.DescNotChecked;
                break;
            default:
                screen.State = EnvCheckEnum.Veto;
                screen.Description = Resources.EnvCheckStrings.DescUnknown;
                break;
            case FlStateEnum.Pass:
                screen.State = EnvCheckEnum.OK;
                screen.Description = Resources.EnvCheckStrings.DescFlOk;
                break;
            case FlStateEnum.Warning:
                screen.State = EnvCheckEnum.Warning;
                // Warning and Fail both show as Warning. They differ only in wording, so a
                // mid-range zoom never blocks calibration.
                screen.Description = string.Format(Resources.EnvCheckStrings.DescFLWarn, ((double?)flrec.ExifData.FocalLength_Actual).FormatXInvariantCult(), ((double?)flrec.ExifData.FocalLength_Lower).FormatXInvariantCult(), ((double?)flrec.ExifData.FocalLength_Upper).FormatXInvariantCult()) + System.Environment.NewLine;
                break;
            case FlStateEnum.Fail:
                screen.State = EnvCheckEnum.Warning;
                screen.Description = string.Format(Resources.EnvCheckStrings.DescFlFail, ((double?)flrec.ExifData.FocalLength_Actual).FormatXInvariantCult(), ((double?)flrec.ExifData.FocalLength_Lower).FormatXInvariantCult(), ((double?)flrec.ExifData.FocalLength_Upper).FormatXInvariantCult()) + System.Environment.NewLine;
                break;
        }

        return screen;
    }
}

internal class EnvCheckLS : EnvCheckItem
{
    private enum LsStateEnum
    {
        NotChecked,
        Unknown,
        Pass,
        Fail
    }

    protected override EnvCheckTypeEnum? CheckType => EnvCheckTypeEnum.LensSettings;

    private LsStateEnum lss = LsStateEnum.Unknown;

    private string lsdesc = null;

    private EnvCheckEnum lsstatecalc = EnvCheckEnum.OK;

    public EnvCheckLS()
    {
        lss = LsStateEnum.NotChecked;
    }

    /// <summary>
    /// Unlike the camera-settings check, the first state set from OK, Checking or NotSupported
    /// mostly stays. Warning, Veto and Unknown are never changed. Checking can still be replaced.
    /// So stabilisation Veto followed by the Auto ISO Warning stays Veto. A VR Checking followed by
    /// that Warning becomes Warning.
    /// </summary>
    private void SetLSState(EnvCheckEnum newState)
    {
        switch (lsstatecalc)
        {
            case EnvCheckEnum.NotSupported:
            case EnvCheckEnum.Checking:
            case EnvCheckEnum.OK:
                lsstatecalc = newState;
                break;
            case EnvCheckEnum.Warning:
            case EnvCheckEnum.Veto:
            case EnvCheckEnum.Unknown:
                break;
        }
    }

    /// <summary>
    /// Throws if the image or its EXIF data is missing. cii may be null. If the EXIF reports
    /// stabilisation, the result comes from that and the options. If not, the VR state is looked up
    /// through the lens database or the image.
    /// </summary>
    public void VerifyLensSettings(FoCalImageRecord img, FoCalCamera cii)
    {
        var imgExif = img?.ExifData;
        if (imgExif == null)
        {
            throw new System.Exception("Cannot verify Lens Settings state - cii is null");
        }

        // Resets the combined state so that each run starts from OK.
        lsstatecalc = EnvCheckEnum.OK;

        List<string> failsList = new List<string>();

        if (imgExif.Exposure_StabilisationActive.HasValue)
        {
            if (imgExif.Exposure_StabilisationActive.Value)
            {
                // Active stabilisation is only a Warning when the options allow it, and otherwise
                // a Veto.
                if (CalibrationChoicesAndOptions.TheInstance.AllowStabilisation)
                {
                    failsList.Add(Resources.EnvCheckStrings.DescLSVRWarn);
                    SetLSState(EnvCheckEnum.Warning);
                }
                else
                {
                    failsList.Add(Resources.EnvCheckStrings.DescLSVR);
                    SetLSState(EnvCheckEnum.Veto);
                }
            }
        }
        else
        {
            // Each lookup step may return null, and any null leaves vrEnabled null, which adds no
            // finding. Only a VR option found for the lens and the camera's VR string can set it.
            bool? vrEnabled = null;
            if (cii != null)
            {
                var lens = cii.GetBestLensResult();
                if (lens != null)
                {
                    var dbLenses = SharedLensLookup.FindLensesByLensResult(lens, null);
                    if (dbLenses != null)
                    {
                        var v = cii.LensActualVRResultString();
                        var r = SharedLensLookup.FindLensResultByVRString(dbLenses, v);
                        if (r != null)
                        {
                            var vr = LensVROption.FindVRResultByVRString(r.vrOptions);
                            if (vr != null)
                            {
                                vrEnabled = vr.vr;
                            }
                        }
                    }
                }
            }
            else
            {
                // Without a camera, the image's own VR state is used instead of the lens database.
                vrEnabled = img.CurrentVREnabled();
            }

            if (vrEnabled == true)
            {
                failsList.Add(Resources.EnvCheckStrings.DescLSVR2);
                // VR found enabled only through lookup is reported as Checking, not Warning. If it
                // is the only finding, the screen shows Checking with the report.
                SetLSState(EnvCheckEnum.Checking);
            }
        }

        // Auto ISO adds a Warning unless an earlier Warning or Veto already stands.
        if (imgExif.Exposure_ISOSetting.GetValueOrDefault() == FoCalImageRecord.ExposureISOAutoState.ISOAuto)
        {
            failsList.Add(Resources.EnvCheckStrings.DescLSAFBA);
            SetLSState(EnvCheckEnum.Warning);
        }

        // Unlike the camera-settings report, this text is built as HTML, with the findings in a
        // list. The closing sentence is chosen by whether the combined state is Veto.
        if (failsList.Count > 0)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(Resources.EnvCheckStrings.DescLS);
            sb.Append("<br><br><ul>");
            foreach (var fails in failsList)
            {
                sb.Append("<li>");
                sb.Append(fails);
                sb.Append("<br><br></li>");
            }

            sb.Append("</ul>");

            if (lsstatecalc == EnvCheckEnum.Veto)
            {
                sb.Append(Resources.EnvCheckStrings.DescRigCantEnsureLS);
            }
            else
            {
                sb.Append(Resources.EnvCheckStrings.DescRigWillEnsureLS);
            }

            lsdesc = sb.ToString();
            lss = LsStateEnum.Fail;
        }
        else
        {
            lss = LsStateEnum.Pass;
        }
    }

    protected override EnvCheckScreen _GetDisplayScreen()
    {
        EnvCheckScreen screen = new EnvCheckScreen();
        screen.Title = Resources.EnvCheckStrings.UILensSettings;
        switch (lss)
        {
            case LsStateEnum.NotChecked:
                screen.State = EnvCheckEnum.Checking;
                screen.Description = Resources.EnvCheckStrings.DescNotChecked;
                break;
            default:
                screen.State = EnvCheckEnum.Veto;
                screen.Description = Resources.EnvCheckStrings.DescUnknown;
                break;
            case LsStateEnum.Pass:
                screen.State = EnvCheckEnum.OK;
                screen.Description = Resources.EnvCheckStrings.DescLensSettingsOK;
                break;
            case LsStateEnum.Fail:
                // The state shown can be Checking, Warning or Veto, depending on which finding set
                // it first.
                screen.State = lsstatecalc;
                screen.Description = lsdesc;
                break;
        }

        return screen;
    }
}

internal class EnvCheckLQ : EnvCheckItem
{
    /// <summary>
    /// This check has no type, so GetDisplayScreen leaves its rs empty.
    /// </summary>
    protected override EnvCheckTypeEnum? CheckType => null;

    private enum LqStateEnum
    {
        NotChecked,
        Unknown,
        Pass
    }

    private LqStateEnum lqs = LqStateEnum.Unknown;

    public EnvCheckLQ()
    {
        lqs = LqStateEnum.NotChecked;
    }

    public void VerifyLQ(CameraInfoItem cii)
    {
        if (cii == null)
        {
            throw new System.Exception("Cannot verify LQ state - cii is null");
        }

        // Since CalcLQState ignores cii, any non-null item leads to Pass. A null item throws
        // before that.
        lqs = CalcLQState(cii);
    }

    private LqStateEnum CalcLQState(CameraInfoItem cii)
    {
        // Always Pass, which the screen shows as OK.
        return LqStateEnum.Pass;
    }

    protected override EnvCheckScreen _GetDisplayScreen()
    {
        EnvCheckScreen screen = new EnvCheckScreen();
        screen.Title = Resources.EnvCheckStrings.UILightInfo;
        if (lqs == LqStateEnum.NotChecked)
        {
            screen.State = EnvCheckEnum.Checking;
            screen.Description = Resources.EnvCheckStrings.DescNotChecked;
        }
        else if (lqs == LqStateEnum.Pass)
        {
            screen.State = EnvCheckEnum.OK;
            screen.Description = Resources.EnvCheckStrings.LightingOKEx;
        }
        else
        {
            screen.State = EnvCheckEnum.Veto;
            screen.Description = Resources.EnvCheckStrings.DescUnknown;
        }

        return screen;
    }
}
