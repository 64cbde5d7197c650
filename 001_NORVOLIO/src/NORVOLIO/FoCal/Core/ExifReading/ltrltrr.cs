using System.Linq;

using MetadataExtractor;

using NORVOLIO.Debugging;

using static NORVOLIO.FoCal.Tltrtrl.ltrlrtl;

namespace NORVOLIO.FoCal.Core.ExifReading;

/// <summary>
/// Reads one maker-note directory and fills the shared lens and shot record; the shot state passed
/// in receives a value from the shot-info tag.
/// </summary>
internal class ltrltrr : ltrlrtt, ltrltrl
{
    private static readonly Logger Log = LogManager.GetCurrentClassLogger();
    private bof shotState;

    public ltrltrr(trlllr info, bof state) : base(info)
    {
        this.shotState = state;
    }

    /// <summary>
    /// Tags are handled in directory order, so when a tag appears twice the later entry wins for
    /// fields that are overwritten outright.
    /// </summary>
    public void lltlrt(llttrrr directory)
    {
        foreach (MetadataExtractor.Tag entry in directory.Tags)
        {
            switch (entry.Type)
            {
                case 0xB9:
                    ll(llttrtl.rlt(directory, entry.Type), ref this.iwh);
                    break;
                case 0x98:
                    {
                        // Lens data only fills fields that are still null, so values already set
                        // by tags read earlier in this directory take priority.
                        ltrrrlr.bpg lensData = ltrrlrl.t<ltrrrlr.bpg>(directory, entry.Type);

                        this.SetIfMissing<int>(ref this.iwh.rtlr, lensData.lr);
                        this.SetIfMissing<double>(ref this.iwh.rtlt, lensData.lt);
                        this.SetIfMissing<int>(ref this.iwh.rtrl, lensData.tr);
                        this.SetIfMissing<double>(ref this.iwh.rtrr, lensData.rt);
                        this.SetIfMissing<double>(ref this.iwh.rtrt, lensData.tl);
                        this.SetIfMissing<double>(ref this.iwh.rltt, lensData.rl);
                        this.SetIfMissing<double>(ref this.iwh.rrll, lensData.rr);
                        this.SetIfMissing<double>(ref this.iwh.tlrl, lensData.t);
                        this.SetIfMissing<double>(ref this.iwh.llrl, lensData.lll);
                    }
                    break;
                case 0x1d: this.iwh.rltl = directory.GetString(entry.Type); break;
                case 0xa0: this.iwh.rltl = directory.GetString(entry.Type); break;
                // Reads tag 0x83 by its fixed id rather than through entry.Type; both are the same
                // value inside this case.
                case 0x83: this.iwh.rrtt = (int)llttrtl.l(directory, 0x83); break;
                case 0x84:
                    MetadataExtractor.Rational[] lensRange = llttrtl.rtr(directory, 0x84);
                    if (lensRange != null)
                    {
                        // Assumes the rational array holds at least four values; a shorter array
                        // would throw here.
                        this.iwh.rltt = lensRange[0].ToDouble();
                        this.iwh.rrll = lensRange[1].ToDouble();
                        this.iwh.rtrr = lensRange[2].ToDouble();
                        this.iwh.rtrt = lensRange[3].ToDouble();
                    }
                    break;
                case 0x8b:
                    // Assumes at least four bytes; a null or shorter array throws before any
                    // check. Example: bytes 1, 12, 6 give 1 * 12 / 6 = 2 stops.
                    byte[] stops = llttrtl.rlt(directory, entry.Type);
                    if (stops[3] != 0) Log.Warning("Unexpected value for Stops array");
                    byte numerator = stops[0];
                    byte multiplier = stops[1];
                    byte denominator = stops[2];
                    // The cast to double comes first, so the division is floating point; a zero
                    // denominator gives infinity or NaN rather than an exception.
                    double fStops = (double)numerator * multiplier / denominator;
                    if (this.iwh.rtlt.HasValue) Log.Warning($"Overwriting lens F stops ({this.iwh.rtlt.Value}) with value from LensStops tag ({fStops})");
                    this.iwh.rtlt = fStops;
                    break;
                case 0xA7: this.iwh.tlll = (int?)ltrrlrl.r<uint>(directory, entry.Type); break;
                case 0x91:
                    {
                        ltrrrlr.bpf shotInfo = ltrrlrl.t<ltrrrlr.bpf>(directory, entry.Type);
                        if (shotInfo != null)
                        {
                            this.shotState.t = shotInfo.ixu;
                            if (shotInfo.r.HasValue)
                            {
                                switch (shotInfo.r.Value)
                                {
                                    case ltrrrlr.bpf.l.l: this.iwh.tlrt = tltllr.FocusInfo.AreaMode.Mode3; break;
                                    case ltrrrlr.bpf.l.r: this.iwh.tlrt = tltllr.FocusInfo.AreaMode.Mode1; break;
                                    case ltrrrlr.bpf.l.t: this.iwh.tlrt = tltllr.FocusInfo.AreaMode.Mode4; break;
                                    case ltrrrlr.bpf.l.ll: this.iwh.tlrt = tltllr.FocusInfo.AreaMode.Mode6; break;
                                    case ltrrrlr.bpf.l.lr: this.iwh.tlrt = tltllr.FocusInfo.AreaMode.Mode6; break;
                                    case ltrrrlr.bpf.l.lt: this.iwh.tlrt = tltllr.FocusInfo.AreaMode.Mode4; break;
                                    case ltrrrlr.bpf.l.rl: this.iwh.tlrt = tltllr.FocusInfo.AreaMode.Mode4; break;
                                }
                            }
                        }
                    }
                    break;
                case 0xB7:
                    {
                        ltrrrlr.bpe afInfo = ltrrlrl.t<ltrrrlr.bpe>(directory, entry.Type);

                        if (afInfo != null && afInfo.ixs != null)
                        {
                            // Two layouts exist: when the flag is false the point list and primary
                            // point come from the tag; when it is true, points come from an area
                            // rectangle.
                            if (afInfo.ixs == false)
                            {
                                switch (afInfo.ixt)
                                {
                                    case ltrrrlr.bpe.l.l:
                                    case ltrrrlr.bpe.l.tr:
                                    case ltrrrlr.bpe.l.ltl: this.iwh.tlrt = tltllr.FocusInfo.AreaMode.Mode1; break;
                                    case ltrrrlr.bpe.l.r:
                                    case ltrrrlr.bpe.l.t:
                                    case ltrrrlr.bpe.l.lr:
                                    case ltrrrlr.bpe.l.lt:
                                    case ltrrrlr.bpe.l.rl:
                                    case ltrrrlr.bpe.l.rr:
                                    case ltrrrlr.bpe.l.rt:
                                    case ltrrrlr.bpe.l.tl:
                                    case ltrrrlr.bpe.l.tt:
                                    case ltrrrlr.bpe.l.lll:
                                    case ltrrrlr.bpe.l.llt:
                                    case ltrrrlr.bpe.l.lrl:
                                    case ltrrrlr.bpe.l.ltr:
                                    case ltrrrlr.bpe.l.rrt: this.iwh.tlrt = tltllr.FocusInfo.AreaMode.Mode4; break;
                                    case ltrrrlr.bpe.l.norvolio: this.iwh.tlrt = tltllr.FocusInfo.AreaMode.Mode0; break;
                                    case ltrrrlr.bpe.l.rlr: this.iwh.tlrt = tltllr.FocusInfo.AreaMode.Mode3; break;
                                }
                                tltttt.lr afPoints = new();
                                // Stored point indices are zero-based and are shifted to one-based
                                // here, so stored 0 becomes 1.
                                afPoints.hqo = afInfo.rl?.Select(static x => (ushort)(x + 1)).ToArray();
                                // A primary point of zero counts as none, so hqp stays unset.
                                if ((afInfo.lt ?? 0) != 0)
                                {
                                    afPoints.hqp = [afInfo.lt.Value];
                                }
                                this.iwh.trlt = afPoints;
                            }
                            else
                            {
                                switch (afInfo.ll)
                                {
                                    case ltrrrlr.bpe.r.r:
                                    case ltrrrlr.bpe.r.t:
                                    case ltrrrlr.bpe.r.lt:
                                    case ltrrrlr.bpe.r.tr: this.iwh.tlrt = tltllr.FocusInfo.AreaMode.Mode1; break;
                                    case ltrrrlr.bpe.r.ll:
                                    case ltrrrlr.bpe.r.lr:
                                    case ltrrrlr.bpe.r.rl:
                                    case ltrrrlr.bpe.r.rr:
                                    case ltrrrlr.bpe.r.rt:
                                    case ltrrrlr.bpe.r.tt:
                                    case ltrrrlr.bpe.r.llt:
                                    case ltrrrlr.bpe.r.lrl:
                                    case ltrrrlr.bpe.r.lrr:
                                    case ltrrrlr.bpe.r.ltr:
                                    case ltrrrlr.bpe.r.ltt: this.iwh.tlrt = tltllr.FocusInfo.AreaMode.Mode4; break;
                                    case ltrrrlr.bpe.r.lll:
                                    case ltrrrlr.bpe.r.llr:
                                    case ltrrrlr.bpe.r.lrt:
                                    case ltrrrlr.bpe.r.ltl:
                                    case ltrrrlr.bpe.r.rll: this.iwh.tlrt = tltllr.FocusInfo.AreaMode.Mode0; break;
                                    case ltrrrlr.bpe.r.tl: this.iwh.tlrt = tltllr.FocusInfo.AreaMode.Mode3; break;
                                }
                                this.iwh.trlr = this.GetAfPointDefinition(afInfo);
                                tltttt.lr afPoints = new();
                                int definitionCount = this.iwh.trlr?.t?.Count ?? 0;
                                // With one area, both the point list and the primary point refer
                                // to area 1. Any other count above one is only logged and ends
                                // processing for the whole directory.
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
                                    Log.Error("Unhandled AF point definition count for CDAF AF point processing");
                                    return;
                                }
                            }
                        }
                    }
                    break;
                case 0x1f:
                    {
                        ltrrrlr.bpd vrInfo = ltrrlrl.t<ltrrrlr.bpd>(directory, entry.Type);

                        if (vrInfo != null) this.iwh.tlrr = vrInfo.ixq;
                    }
                    break;
                case 0x37: this.iwh.tllr = (int?)ltrrlrl.r<uint>(directory, entry.Type); break;
                case 0x07:
                    this.iwh.hqr = tltttt.r.rl;
                    // The mode defaults to rl when the tag is present but empty; text that is
                    // present but unrecognised maps to l.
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
                case 0x01:
                default:
                    break;
            }
        }
    }

    /// <summary>
    /// Replaces the focal and aperture range with the supplied lens info only when each focal value
    /// is close to the stored one. Example: 24/24 = 1.0 and 70/70 = 1.0 give a spread of 0 and a
    /// ratio of 1.0. A spread of 0.2 or more, a zero entry, a length other than 4, or any missing
    /// stored value leaves the record unchanged.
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
            double minFocalAperture = Math.Round(lensInfo[2], 1);
            double maxFocalAperture = Math.Round(lensInfo[3], 1);
            double[] ratios =
            [
                minFocal / info.rltt.Value,
                maxFocal / info.rrll.Value,
            ];
            double averageRatio = ratios.Average();
            if (ratios.Max() - ratios.Min() < 0.2)
            {
                // The rounded average ratio is kept, for example 1.5 when both focal ratios are
                // near 1.5.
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
    /// Returns null when the image size, area position or area size is missing, or when both sizes
    /// equal rlrrtr.t.
    /// </summary>
    private tltttt.ll? GetAfPointDefinition(ltrrrlr.bpe afInfo)
    {
        rlrrtr? imageSize = null;

        if (afInfo.rr != null && afInfo.rt != null)
        {
            imageSize = new rlrrtr((int)afInfo.rr, (int)afInfo.rt);
        }

        rlrrlt? areaPosition = null;

        if (afInfo.tl != null && afInfo.tr != null)
        {
            areaPosition = new rlrrlt((int)afInfo.tl, (int)afInfo.tr);
        }

        rlrrtr? areaSize = null;

        if (afInfo.tt != null && afInfo.lll != null)
        {
            areaSize = new rlrrtr((int)afInfo.tt, (int)afInfo.lll);
        }

        if (imageSize != null && imageSize == rlrrtr.t && areaSize != null && areaSize == rlrrtr.t)
        {
            return null;
        }
        if (imageSize == null || areaPosition == null || areaSize == null)
        {
            return null;
        }
        // The stored position is the centre of the area; half the size is subtracted to get the
        // top-left corner. Integer division drops odd halves, for example a width of 5 gives 2.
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
    /// This is shared across all instances, so one shot can reuse the fine-tune bytes of the shot
    /// before it; t() clears it between runs.
    /// </summary>
    static byte[]? lastAfTuneData = null;

    public static void t()
    {
        ltrltrr.lastAfTuneData = null;
    }

    /// <summary>
    /// A null input falls back to the last bytes seen; a non-null input replaces them. Assumes at
    /// least four bytes.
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
        // The wide and tele bytes are signed, so 0xFF reads as -1.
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
                // Mode 2 applies the wide value at both ends, so the tele value read from the
                // bytes is discarded.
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
                info.tltl = null;
                break;
        }

        // The checks are chained, so the first one that applies decides. A single tune value used
        // at both ends becomes the shot tune directly; otherwise it is interpolated at the shot's
        // focal length.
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
            // Interpolates linearly between wide and tele. Example: 24-70 mm at 47 mm with wide -4
            // and tele 6 gives 0.5 * 10 - 4 = 1. A prime lens where min equals max divides by zero
            // here, and the NaN result turns into an undefined sbyte when cast.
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
            Log.Info("Unable to deteremine shot AFFT");
            info.tltt.Actual = null;
            info.tltr = null;
        }
    }

    private void SetIfMissing<T>(ref T? value, T? fallback) where T : struct
    {
        if (value == null)
        {
            value = fallback;
        }
    }
}
