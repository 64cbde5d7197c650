/*
 * Reads one metadata directory tag by tag and copies lens, focus, autofocus, vibration reduction
 * and fine-tune values into the iwh record inherited from the base class, plus a firmware version
 * into the ParseState passed to the constructor. lltlrt dispatches on the numeric tag id, and
 * several tags decode through ltrrlrl into typed structures. Where two tags feed the same field,
 * either the later tag in directory order wins or SetIfMissing keeps the earlier value. The static
 * l replaces focal lengths and apertures from a separate four-value array when its ratios agree.
 * The static ll turns four raw fine-tune bytes into a mode, wide and tele values and a value
 * interpolated for the shot's focal length, caching the last bytes in a static field that t
 * clears.
 */
using System.Linq;

using MetadataExtractor;

using NORVOLIO.Debugging;

using static MetadataReader;

namespace NORVOLIO.FoCal.Core.ExifReading;

internal class ltrltrr : ltrlrtt, ltrltrl
{
    private static readonly Logger Log = LogManager.GetCurrentClassLogger();
    /// <summary>
    /// Receives the firmware version decoded from tag 0x91; the object is supplied by the caller
    /// and is not created here.
    /// </summary>
    private ParseState shotState;

    public ltrltrr(trlllr info, ParseState state) : base(info)
    {
        this.shotState = state;
    }

    /// <summary>
    /// Visits every tag in directory order, so when several tags write the same iwh field the
    /// result depends on that order: 0x84 and 0x8b overwrite unconditionally, while 0x98 only fills
    /// fields that are still null.
    /// </summary>
    public void lltlrt(MetadataExtractor.Directory directory)
    {
        foreach (MetadataExtractor.Tag entry in directory.Tags)
        {
            switch (entry.Type)
            {
                case 0xB9:
                    // Passes the raw bytes to ll, which writes the fine-tune values into iwh
                    // through the ref argument; when these bytes are null, ll falls back to the
                    // bytes cached by an earlier call.
                    ll(llttrtl.rlt(directory, entry.Type), ref this.iwh);
                    break;
                case 0x98:
                    {
                        ltrrrlr.LensData lensData = ltrrlrl.DecodeAs<ltrrrlr.LensData>(directory, entry.Type);
                        // A failed decode leaves every field untouched and exits only this switch
                        // case, not the tag loop.
                        if (lensData == null) break;

                        // SetIfMissing keeps values already present, so anything set by an earlier
                        // tag, or before lltlrt ran, takes precedence over the lens data.
                        this.SetIfMissing<int>(ref this.iwh.rtlr, lensData.LensIdNumber);
                        this.SetIfMissing<double>(ref this.iwh.rtlt, lensData.LensFStops);
                        this.SetIfMissing<int>(ref this.iwh.rtrl, lensData.McuVersion);
                        this.SetIfMissing<double>(ref this.iwh.rtrr, lensData.MaxApertureAtMinFocal);
                        this.SetIfMissing<double>(ref this.iwh.rtrt, lensData.MaxApertureAtMaxFocal);
                        this.SetIfMissing<double>(ref this.iwh.rltt, lensData.MinFocalLength);
                        this.SetIfMissing<double>(ref this.iwh.rrll, lensData.MaxFocalLength);
                        this.SetIfMissing<double>(ref this.iwh.tlrl, lensData.FocusDistance);
                        this.SetIfMissing<double>(ref this.iwh.llrl, lensData.MaxAperture);
                    }
                    break;
                // Tags 0x1d and 0xa0 both write rltl, so whichever comes later in directory order
                // wins.
                case 0x1d: this.iwh.rltl = directory.GetString(entry.Type); break;
                case 0xa0: this.iwh.rltl = directory.GetString(entry.Type); break;
                // Reads tag 0x83 by its fixed id rather than through entry.Type; both are the same
                // value inside this case.
                case 0x83: this.iwh.rrtt = (int)llttrtl.l(directory, 0x83); break;
                case 0x84:
                    // Expects at least four rationals, assigned to the same fields as LensData's
                    // MinFocalLength, MaxFocalLength, MaxApertureAtMinFocal and
                    // MaxApertureAtMaxFocal, in that order; they replace any earlier values.
                    MetadataExtractor.Rational[] lensRange = llttrtl.rtr(directory, 0x84);
                    if (lensRange != null)
                    {
                        this.iwh.rltt = lensRange[0].ToDouble();
                        this.iwh.rrll = lensRange[1].ToDouble();
                        this.iwh.rtrr = lensRange[2].ToDouble();
                        this.iwh.rtrt = lensRange[3].ToDouble();
                    }
                    break;
                case 0x8b:
                    byte[] stops = llttrtl.rlt(directory, entry.Type);
                    // A nonzero fourth byte only logs a warning; the first three bytes are still
                    // used.
                    if (stops[3] != 0) Log.Warning("Unexpected value for Stops array");
                    byte numerator = stops[0];
                    byte multiplier = stops[1];
                    byte denominator = stops[2];
                    // The result is numerator times multiplier divided by denominator: bytes 64, 1
                    // and 12 give 64 × 1 / 12 ≈ 5.33.
                    double fStops = (double)numerator * multiplier / denominator;
                    // Unlike the SetIfMissing path for tag 0x98, this tag always overwrites rtlt
                    // and only logs when a value was already there.
                    if (this.iwh.rtlt.HasValue) Log.Warning($"Overwriting lens F stops ({this.iwh.rtlt.Value}) with value from LensStops tag ({fStops})");
                    this.iwh.rtlt = fStops;
                    break;
                case 0xA7: this.iwh.tlll = (int?)ltrrlrl.DecodeValue<uint>(directory, entry.Type); break;
                case 0x91:
                    {
                        ltrrrlr.ShotInfo shotInfo = ltrrlrl.DecodeAs<ltrrrlr.ShotInfo>(directory, entry.Type);
                        if (shotInfo != null)
                        {
                            // FirmwareVersion is copied even when Kind is null; tlrt changes only
                            // for the listed Kind values, so any other value leaves an earlier
                            // area mode in place.
                            this.shotState.FirmwareVersion = shotInfo.FirmwareVersion;
                            if (shotInfo.Kind.HasValue)
                            {
                                switch (shotInfo.Kind.Value)
                                {
                                    case ltrrrlr.ShotInfo.ShotKind.Value0: this.iwh.tlrt = tltllr.FocusInfo.AreaMode.Mode3; break;
                                    case ltrrrlr.ShotInfo.ShotKind.Value1: this.iwh.tlrt = tltllr.FocusInfo.AreaMode.Mode1; break;
                                    case ltrrrlr.ShotInfo.ShotKind.Value2: this.iwh.tlrt = tltllr.FocusInfo.AreaMode.Mode4; break;
                                    case ltrrrlr.ShotInfo.ShotKind.Value3: this.iwh.tlrt = tltllr.FocusInfo.AreaMode.Mode6; break;
                                    case ltrrrlr.ShotInfo.ShotKind.Value4: this.iwh.tlrt = tltllr.FocusInfo.AreaMode.Mode6; break;
                                    case ltrrrlr.ShotInfo.ShotKind.Value5: this.iwh.tlrt = tltllr.FocusInfo.AreaMode.Mode4; break;
                                    case ltrrrlr.ShotInfo.ShotKind.Value6: this.iwh.tlrt = tltllr.FocusInfo.AreaMode.Mode4; break;
                                }
                            }
                        }
                    }
                    break;
                case 0xB7:
                    {
                        ltrrrlr.AFInfo afInfo = ltrrlrl.DecodeAs<ltrrrlr.AFInfo>(directory, entry.Type);

                        // Nothing is written when decoding fails or ContrastDetectAF is null;
                        // false takes the first branch and true the second.
                        if (afInfo != null && afInfo.ContrastDetectAF != null)
                        {
                            if (afInfo.ContrastDetectAF == false)
                            {
                                // AreaMode values not listed leave tlrt unchanged, but the AF
                                // points below are still replaced.
                                switch (afInfo.AreaMode)
                                {
                                    case ltrrrlr.AFInfo.AFAreaMode.SingleArea:
                                    case ltrrrlr.AFInfo.AFAreaMode.SingleAreaWide:
                                    case ltrrrlr.AFInfo.AFAreaMode.ContrastSingle: this.iwh.tlrt = tltllr.FocusInfo.AreaMode.Mode1; break;
                                    case ltrrrlr.AFInfo.AFAreaMode.DynamicArea:
                                    case ltrrrlr.AFInfo.AFAreaMode.DynamicAreaClosestSubject:
                                    case ltrrrlr.AFInfo.AFAreaMode.DynamicArea9Points:
                                    case ltrrrlr.AFInfo.AFAreaMode.DynamicArea21Points:
                                    case ltrrrlr.AFInfo.AFAreaMode.DynamicArea51Points:
                                    case ltrrrlr.AFInfo.AFAreaMode.DynamicArea51Points3DTracking:
                                    case ltrrrlr.AFInfo.AFAreaMode.AutoArea:
                                    case ltrrrlr.AFInfo.AFAreaMode.DynamicArea3DTracking:
                                    case ltrrrlr.AFInfo.AFAreaMode.DynamicAreaWide:
                                    case ltrrrlr.AFInfo.AFAreaMode.DynamicAreaWide3DTracking:
                                    case ltrrrlr.AFInfo.AFAreaMode.DynamicArea25Points:
                                    case ltrrrlr.AFInfo.AFAreaMode.DynamicArea72Points:
                                    case ltrrrlr.AFInfo.AFAreaMode.ContrastAuto:
                                    case ltrrrlr.AFInfo.AFAreaMode.Auto: this.iwh.tlrt = tltllr.FocusInfo.AreaMode.Mode4; break;
                                    case ltrrrlr.AFInfo.AFAreaMode.Unknown: this.iwh.tlrt = tltllr.FocusInfo.AreaMode.Mode0; break;
                                    case ltrrrlr.AFInfo.AFAreaMode.Pinpoint: this.iwh.tlrt = tltllr.FocusInfo.AreaMode.Mode3; break;
                                }
                                tltttt.lr afPoints = new();
                                // Each used point index is shifted up by one, so 0 becomes 1 and 5
                                // becomes 6; a null AFPointsUsed gives a null hqo.
                                afPoints.hqo = afInfo.AFPointsUsed?.Select(static x => (ushort)(x + 1)).ToArray();
                                // A primary point of 0 or null leaves hqp at its default; a
                                // nonzero primary point is stored as read, without a shift.
                                if ((afInfo.PrimaryAFPoint ?? 0) != 0)
                                {
                                    afPoints.hqp = [afInfo.PrimaryAFPoint.Value];
                                }
                                this.iwh.trlt = afPoints;
                            }
                            else
                            {
                                switch (afInfo.ContrastAreaMode)
                                {
                                    case ltrrrlr.AFInfo.ContrastAFAreaMode.ContrastDetectNormalArea:
                                    case ltrrrlr.AFInfo.ContrastAFAreaMode.ContrastDetectWideArea:
                                    case ltrrrlr.AFInfo.ContrastAFAreaMode.Single:
                                    case ltrrrlr.AFInfo.ContrastAFAreaMode.Normal: this.iwh.tlrt = tltllr.FocusInfo.AreaMode.Mode1; break;
                                    case ltrrrlr.AFInfo.ContrastAFAreaMode.ContrastDetectFacePriority:
                                    case ltrrrlr.AFInfo.ContrastAFAreaMode.ContrastDetectSubjectTracking:
                                    case ltrrrlr.AFInfo.ContrastAFAreaMode.Auto:
                                    case ltrrrlr.AFInfo.ContrastAFAreaMode.SubjectTracking:
                                    case ltrrrlr.AFInfo.ContrastAFAreaMode.FacePriority:
                                    case ltrrrlr.AFInfo.ContrastAFAreaMode.Wide:
                                    case ltrrrlr.AFInfo.ContrastAFAreaMode.Auto2:
                                    case ltrrrlr.AFInfo.ContrastAFAreaMode.AutoPeople:
                                    case ltrrrlr.AFInfo.ContrastAFAreaMode.AutoAnimal:
                                    case ltrrrlr.AFInfo.ContrastAFAreaMode.AutoVehicle:
                                    case ltrrrlr.AFInfo.ContrastAFAreaMode.AutoAirplane: this.iwh.tlrt = tltllr.FocusInfo.AreaMode.Mode4; break;
                                    case ltrrrlr.AFInfo.ContrastAFAreaMode.WideSmall:
                                    case ltrrrlr.AFInfo.ContrastAFAreaMode.WideLarge:
                                    case ltrrrlr.AFInfo.ContrastAFAreaMode.NormalWideLandscape:
                                    case ltrrrlr.AFInfo.ContrastAFAreaMode.AutoLandscape:
                                    case ltrrrlr.AFInfo.ContrastAFAreaMode.Unknown: this.iwh.tlrt = tltllr.FocusInfo.AreaMode.Mode0; break;
                                    case ltrrrlr.AFInfo.ContrastAFAreaMode.Pinpoint: this.iwh.tlrt = tltllr.FocusInfo.AreaMode.Mode3; break;
                                }
                                // A null result from GetAfPointDefinition makes definitionCount 0
                                // below.
                                this.iwh.trlr = this.GetAfPointDefinition(afInfo);
                                tltttt.lr afPoints = new();
                                // A single defined area gives point 1 as both the used and the
                                // primary point; with no areas, both lists are null.
                                int definitionCount = this.iwh.trlr?.t?.Count ?? 0;
                                if (definitionCount == 0)
                                {
                                    afPoints.hqo = null;
                                    afPoints.hqp = null;
                                    this.iwh.trlt = afPoints;
                                }
                                else if (definitionCount == 1)
                                {
                                    afPoints.hqo = [1];
                                    afPoints.hqp = [1];
                                    this.iwh.trlt = afPoints;
                                }
                                else
                                {
                                    // This return leaves lltlrt entirely, so tags after this one
                                    // in the directory are not processed, and trlr keeps the
                                    // definition assigned above.
                                    Log.Error("Unhandled AF point definition count for CDAF AF point processing");
                                    return;
                                }
                            }
                        }
                    }
                    break;
                case 0x1f:
                    {
                        ltrrrlr.VibrationReductionInfo vrInfo = ltrrlrl.DecodeAs<ltrrrlr.VibrationReductionInfo>(directory, entry.Type);

                        // A failed decode leaves tlrr as it was.
                        if (vrInfo != null) this.iwh.tlrr = vrInfo.Enabled;
                    }
                    break;
                case 0x37: this.iwh.tllr = (int?)ltrrlrl.DecodeValue<uint>(directory, entry.Type); break;
                case 0x07:
                    // hqr is set to r.rl first, so an absent or empty string still leaves a value.
                    // The text is trimmed and upper-cased before matching, so " af-c " matches
                    // "AF-C", and any other non-empty text maps to r.l.
                    this.iwh.hqr = tltttt.r.rl;
                    string focusMode = llttrtl.rtt(directory, entry.Type);
                    if (!string.IsNullOrEmpty(focusMode))
                    {
                        focusMode = focusMode.Trim().ToUpper();
                        switch (focusMode)
                        {
                            case "AF-S": this.iwh.hqr = tltttt.r.r; break;
                            case "AF-C": this.iwh.hqr = tltttt.r.t; break;
                            case "AF-A": this.iwh.hqr = tltttt.r.ll; break;
                            case "MANUAL": this.iwh.hqr = tltttt.r.lr; break;
                            default: this.iwh.hqr = tltttt.r.l; break;
                        }
                    }
                    break;
                // Tag 0x01 and every unlisted tag fall through to the same no-op.
                case 0x01:
                default:
                    break;
            }
        }
    }

    /// <summary>
    /// Replaces the four focal and aperture values in info only when lensInfo has exactly four
    /// nonzero entries, all four existing values are set, and the two focal ratios agree. rrlt gets
    /// the mean ratio rounded to one decimal: lensInfo 36 and 105 against rltt 24 and rrll 70 give
    /// ratios 1.5 and 1.5, a spread of 0, so rrlt becomes 1.5 and rltt and rrll become 36 and 105.
    /// </summary>
    public static void l(float[] lensInfo, ref trlllr info)
    {
        if (lensInfo != null
            && !lensInfo.Contains(0)
            && lensInfo.Length == 4
            && info.rltt != null
            && info.rrll != null
            && info.rtrr != null
            && info.rtrt != null)
        {
            float minFocal = lensInfo[0];
            float maxFocal = lensInfo[1];
            // Rounding to one decimal turns a float such as 2.8000002 into 2.8.
            double minFocalAperture = Math.Round(lensInfo[2], 1);
            double maxFocalAperture = Math.Round(lensInfo[3], 1);
            double[] ratios =
            [
                minFocal / info.rltt.Value,
                maxFocal / info.rrll.Value,
            ];
            double averageRatio = ratios.Average();
            // Ratios that differ by 0.2 or more, for example 1.5 and 1.8, reject the whole array
            // and leave info unchanged.
            if (ratios.Max() - ratios.Min() < 0.2)
            {
                info.rrlt = Math.Round(averageRatio, 1);
                Log.Info($"Before update: {info.rltt}, {info.rrll}, {info.rtrr}, {info.rtrt}");
                info.rltt = minFocal;
                info.rrll = maxFocal;
                info.rtrr = minFocalAperture;
                info.rtrt = maxFocalAperture;

                Log.Success($"After update: {info.rltt}, {info.rrll}, {info.rtrr}, {info.rtrt}");
            }
            else
            {
                Log.Warning("Ignoring lens info as too much spread in comparative values.");
            }
        }
    }

    /// <summary>
    /// Builds a one-area definition from the AF image size, area position and area size. Returns
    /// null when any of the three is incomplete, or when both the image size and the area size
    /// equal rlrrtr.t; otherwise the single area has l set to 1.
    /// </summary>
    private tltttt.ll? GetAfPointDefinition(ltrrrlr.AFInfo afInfo)
    {
        rlrrtr? imageSize = null;

        if (afInfo.AFImageWidth != null && afInfo.AFImageHeight != null)
        {
            imageSize = new rlrrtr((int)afInfo.AFImageWidth, (int)afInfo.AFImageHeight);
        }

        rlrrlt? areaPosition = null;

        if (afInfo.AFAreaXPosition != null && afInfo.AFAreaYPosition != null)
        {
            areaPosition = new rlrrlt((int)afInfo.AFAreaXPosition, (int)afInfo.AFAreaYPosition);
        }

        rlrrtr? areaSize = null;

        if (afInfo.AFAreaWidth != null && afInfo.AFAreaHeight != null)
        {
            areaSize = new rlrrtr((int)afInfo.AFAreaWidth, (int)afInfo.AFAreaHeight);
        }

        if (imageSize != null && imageSize == rlrrtr.t && areaSize != null && areaSize == rlrrtr.t)
        {
            return null;
        }
        if (imageSize == null || areaPosition == null || areaSize == null)
        {
            return null;
        }
        // Moves the position back by half the area size on each axis using integer division: gay
        // 3000 with gbp 601 gives 3000 - 300 = 2700.
        areaPosition = new rlrrlt
        (
            areaPosition.Value.gay - areaSize.Value.gbp / 2,
            areaPosition.Value.gaz - areaSize.Value.r / 2
        );
        tltttt.t area = new()
        {
            l = 1,
            r = new rlrrrr(areaPosition.Value, areaSize.Value),
        };
        return new()
        {
            hql = imageSize.Value.gbp,
            r = imageSize.Value.r,
            t = [area]
        };
    }

    /// <summary>
    /// Shared by every instance and every caller of ll: it holds the last non-null fine-tune bytes
    /// passed in, reused when a later call passes null, until t resets it.
    /// </summary>
    static byte[]? lastAfTuneData = null;

    public static void t()
    {
        ltrltrr.lastAfTuneData = null;
    }

    /// <summary>
    /// Reads mode, index, wide and tele from the first four bytes, treating wide and tele as
    /// signed, so 0xFE reads as -2; index is only logged. Sets tltt, the flag in tltl and the
    /// resolved value in tltr.
    /// </summary>
    public static void ll(byte[]? afTuneData, ref trlllr info)
    {
        if (afTuneData == null)
        {
            afTuneData = ltrltrr.lastAfTuneData;
        }
        else
        {
            ltrltrr.lastAfTuneData = afTuneData;
        }
        if (afTuneData == null)
        {
            Log.Warning("No data to process for Nikon AFFT");
            return;
        }

        byte mode = afTuneData[0];
        byte index = afTuneData[1];
        sbyte wide = (sbyte)afTuneData[2];
        sbyte tele = (sbyte)afTuneData[3];

        Log.Info($"AFFT raw bytes: mode={mode}, index={index}, wide={wide}, tele={tele}");

        info.tltt = new();
        info.tltt.Tele = tele;
        info.tltt.Wide = wide;

        switch (mode)
        {
            case 0:
                info.tltt.Mode = tltllr.AFMAModes.Disabled;
                info.tltl = false;
                break;
            case 1:
                info.tltt.Mode = tltllr.AFMAModes.AllBySameAmount;
                info.tltl = true;
                break;
            case 2:
                info.tltt.Mode = tltllr.AFMAModes.AdjustByLens;
                // Mode 2 copies wide into tele, so the equality branch below then uses wide as the
                // actual value.
                info.tltt.Tele = info.tltt.Wide;
                info.tltl = true;
                break;
            case 3:
                info.tltt.Mode = tltllr.AFMAModes.AdjustByLens;
                info.tltl = true;
                break;
            default:
                Log.Warning($"Unknown AF Fine Tune mode: {mode}");
                info.tltt.Mode = tltllr.AFMAModes.Unknown;
                // Unknown modes leave tltl null but still resolve tltr below from wide and tele.
                info.tltl = null;
                break;
        }

        // AllBySameAmount forces tele to equal wide and uses wide; equal wide and tele need no
        // focal length either.
        if (info.tltt.Mode == tltllr.AFMAModes.AllBySameAmount)
        {
            info.tltt.Actual = info.tltt.Wide;
            info.tltt.Tele = info.tltt.Wide;

            info.tltr = info.tltt.Wide;
        }
        else if (info.tltt.Wide == info.tltt.Tele)
        {
            info.tltt.Actual = info.tltt.Wide;
            info.tltr = info.tltt.Wide;
        }
        else if (info.rltr != null && info.rltt != null && info.rrll != null)
        {
            // The value is interpolated linearly by where rltr sits between rltt and rrll: with
            // 24, 70 and 47 the position is 0.5, and wide -4 and tele 6 give -4 + 0.5 × 10 = 1.
            // Math.Round rounds halves to even, so 2.5 becomes 2.
            double focalRange = info.rrll.Value - info.rltt.Value;
            double focalPosition = (info.rltr.Value - info.rltt.Value) / focalRange;
            double tuneRange = tele - wide;

            double interpolated = wide + focalPosition * tuneRange;
            sbyte actualTune = (sbyte)Math.Round(interpolated);

            Log.Info($"Calculated actual AFMA is {interpolated}");

            info.tltt.Actual = actualTune;

            info.tltr = actualTune;
        }
        else
        {
            // Without rltr, rltt or rrll there is no position to interpolate, so both the actual
            // and resolved values are cleared.
            Log.Info("Unable to deteremine shot AFFT");
            info.tltt.Actual = null;
            info.tltr = null;
        }
    }

    /// <summary>
    /// Assigns fallback only when value is null, so a present value is never replaced and a null
    /// fallback leaves the field null.
    /// </summary>
    private void SetIfMissing<T>(ref T? value, T? fallback) where T : struct
    {
        if (value == null)
        {
            value = fallback;
        }
    }
}
