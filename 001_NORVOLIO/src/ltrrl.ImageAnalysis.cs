/*
 * Turns one captured in-memory image and its metadata into an analysis record. rrtl guards on the
 * shared cancel flag dyf and on lrr, then calls AnalyseMemoryImage. That method copies metadata
 * into the record's gnv section, maps enum values, and locates a region either at a stored camera
 * position or by searching the image. It then attaches disc measurements and a detection
 * classification, and may stop to ask the user a question. LocaliseImage picks a start point from
 * global settings and refines it through rttl. Sensor layouts are pooled in the shared list dzx
 * through rtrr, and AttachCameraTypes later copies that pool onto a result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORVOLIO.FoCal.Common.Resources;
using NORVOLIO.FoCal.Core.Resources;
using NORVOLIO.FoCal.Core.UI3;

internal abstract partial class ltrrl : IDisposable
{
    /// <summary>
    /// A null input and an unlisted value both give Unknown, while the enum's own Unknown member
    /// gives None, so "absent" and "unknown" stay distinguishable downstream.
    /// </summary>
    private static NORVOLIO.FoCalDB.AFTypes rrlt(trlrrl.AFType? af)
    {
        if (af == null) return NORVOLIO.FoCalDB.AFTypes.Unknown;
        switch (af.Value)
        {
            case trlrrl.AFType.Unknown: return NORVOLIO.FoCalDB.AFTypes.None;
            case trlrrl.AFType.AV: return NORVOLIO.FoCalDB.AFTypes.PhaseDetect;
            case trlrrl.AFType.TV: return NORVOLIO.FoCalDB.AFTypes.LiveViewAF;
            default: return NORVOLIO.FoCalDB.AFTypes.Unknown;
        }
    }

    /// <summary>
    /// Maps amount and direction separately, combines them through ttrr and keeps only the first
    /// element; First() throws if that sequence is empty.
    /// </summary>
    private static byte? rrrl(trlrrl af)
    {
        if (af == null) return null;
        var dt = ToFocusSteppingType(af.DefocusAmount);
        var dd = ToFocusDirection(af.DefocusDir);
        var dir = ttrr(dt, dd);
        return (byte)dir.First();
    }

    /// <summary>
    /// Null and unlisted levels fall to aql.l, kept apart from the explicit Unknown level, which
    /// maps to aql.r.
    /// </summary>
    private static rrtrlt.aql ToFocusSteppingType(trlrrl.DefocusAmountLevel? f)
    {
        if (f == null) return rrtrlt.aql.l;
        switch (f.Value)
        {
            case trlrrl.DefocusAmountLevel.Unknown: return rrtrlt.aql.r;
            case trlrrl.DefocusAmountLevel.Small: return rrtrlt.aql.t;
            case trlrrl.DefocusAmountLevel.Large: return rrtrlt.aql.ll;
            default: return rrtrlt.aql.l;
        }
    }

    /// <summary>
    /// Only the two explicit directions survive; null and any other value become Unknown.
    /// </summary>
    private static rrtrlt.DefocusDirections ToFocusDirection(trlrrl.DefocusDirection? f)
    {
        if (f == null) return rrtrlt.DefocusDirections.Unknown;
        switch (f.Value)
        {
            case trlrrl.DefocusDirection.FromFar: return rrtrlt.DefocusDirections.TowardsInfinity;
            case trlrrl.DefocusDirection.FromNear: return rrtrlt.DefocusDirections.TowardsCamera;
            default: return rrtrlt.DefocusDirections.Unknown;
        }
    }

    /// <summary>
    /// Returns a status code and hands the record out through sr; ThreadExit covers both the dyf
    /// flag and lrr being false.
    /// </summary>
    protected ltrrl.GetSingleQAnalysisResult rrtl(ltrrl.zt mi, trl.ce c, ltrrl.aag af, out rrtrll sr)
    {
        sr = null;
        try
        {
            if (dyf)
                return ltrrl.GetSingleQAnalysisResult.ThreadExit;
            if (!this.lrr)
                return ltrrl.GetSingleQAnalysisResult.ThreadExit;
            sr = AnalyseMemoryImage(mi, c, af, false);
            // dyf is checked again after the analysis, which can take long; if it was raised
            // meanwhile, ThreadExit is returned even though sr already holds the record.
            if (dyf)
                return ltrrl.GetSingleQAnalysisResult.ThreadExit;
            if (sr == null)
                return ltrrl.GetSingleQAnalysisResult.AnalysisFailure;
            if (af != null)
            {
                sr.gnz = (byte)af.t;
                sr.goa = (byte)af.ll;
                sr.gob = af.r;
            }
            else
            {
                // gob is left as the analysis set it, only the two byte fields are cleared.
                sr.gnz = null;
                sr.goa = null;
            }
            return ltrrl.GetSingleQAnalysisResult.OK;
        }
        catch (Exception ex)
        {
            dxi.Info("(GetSingleQResult Exception:" + ex.Message);
            return ltrrl.GetSingleQAnalysisResult.Exception;
        }
    }

    /// <summary>
    /// Null stays null so an absent disc measurement stays absent in the record.
    /// </summary>
    private rrtrll.apz ToDiscs(ltrltr.aij d)
    {
        if (d == null)
            return null;
        return new rrtrll.apz()
        {
            l = d.l,
            r = d.r,
            t = d.t
        };
    }

    /// <summary>
    /// Returns null when m or its metadata is missing, when tllt reports a stop between stages,
    /// when the user declines the prompt, or on any exception, including the one thrown for an
    /// unmapped hqr value.
    /// </summary>
    protected rrtrll AnalyseMemoryImage(ltrrl.zt m, trl.ce camera, ltrrl.aag af, bool useCamera = false)
    {
        rrtrll ret = null;
        try
        {
            if (m == null)
                return null;

            trlllr aFt = m.r?.MetaData;
            if (aFt == null)
            {
                dxi.Error("No image is corrupt dropping it");
                return null;
            }
            int? width = null;
            int? height = null;
            // Width and height stay null when m.l is null.
            if (m.l != null)
            {
                width = m.l.lrr;
                height = m.l.lrl;
            }
            // ll receives the capture timestamp and lr the analysis time in UTC.
            ret = new rrtrll(tllrrt.l());
            ((rrrrtr)ret).ll = m.r.Timestamp;
            ((rrrrtr)ret).lr = DateTime.UtcNow;
            ret.goc = width;
            ret.god = height;
            ret.gnv = new rrtrll.apw();
            ret.gnv.ltl = m.r.Timestamp;

            // A null decode is only logged; it matters later only as the fallback source of the
            // sensor layout.
            var dec = trllrl.lr(aFt.rlrt);
            if (dec == null)
                dxi.Warning("DECODED IS NULL for " + aFt.rlrt);
            // With the rltt setting on and af carrying an l value, that value wins over the
            // metadata's tltr, and a disagreement is only warned about; gnv.r below always takes
            // the metadata values.
            if (global::trt.rl.rltt)
            {
                if (af != null && af.l.HasValue)
                {
                    ret.gnv.l(af.l, af.l.HasValue);
                    if (af.l != aFt.tltr)
                    {
                        dxi.Warning($"{rrlrrlt.l(23695)}{rlttlll.t.r((double?)af.l)}{rrlrrlt.l(23914)}{rlttlll.t.r((double?)aFt.tltr)}{rrlrrlt.l(23907)}");
                    }
                }
                else
                {
                    dxi.Warning(rrlrrlt.l(23872));
                    ret.gnv.l((int?)aFt.tltr, aFt.tltl);
                }
            }
            else
            {
                ret.gnv.l((int?)aFt.tltr, aFt.tltl);
            }
            ret.gnv.r((int?)aFt.tltr, aFt.tltl);

            // ltr stays unset when the metadata carries no AFMA data.
            tltllr.AFMAData afParams = aFt.tltt;
            if (afParams != null)
            {
                ret.gnv.ltr = new rrtrll.apv()
                {
                    l = (uint)afParams.Mode,
                    t = afParams.Wide,
                    ll = afParams.Tele,
                    r = afParams.Actual
                };
            }
            tltllr.CameraCaptureData timing = m.r?.CameraData;

            // Missing metadata values become the type's default, zero for numbers, rather than
            // staying null.
            ret.gnv.gop = aFt.llt.GetValueOrDefault();
            ret.gnv.goq = aFt.rrrl.GetValueOrDefault();
            ret.gnv.gor = aFt.rltt.GetValueOrDefault();
            ret.gnv.ll = aFt.rrll.GetValueOrDefault();
            ret.gnv.lr = aFt.rltr.GetValueOrDefault();
            ret.gnv.lt = aFt.rrrr.GetValueOrDefault();
            ret.gnv.rl = aFt.rttt;
            ret.gnv.rr = aFt.rttr;
            ret.gnv.rt = aFt.tlrl;
            ret.gnv.tl = m.r?.GetShutterCount();
            ret.gnv.tr = aFt.tlrr;
            ret.gnv.llr = timing?.DriveStatus;
            ret.gnv.lll = aFt.tlrt;
            // Two source values, l and rl, share apu.lt; any other value throws, and the catch
            // below turns that into a null result.
            switch (aFt.hqr)
            {
                case tltttt.r.r:
                    ret.gnv.tt = rrtrll.apu.l;
                    break;
                case tltttt.r.lr:
                    ret.gnv.tt = rrtrll.apu.ll;
                    break;
                case tltttt.r.ll:
                    ret.gnv.tt = rrtrll.apu.t;
                    break;
                case tltttt.r.t:
                    ret.gnv.tt = rrtrll.apu.r;
                    break;
                case tltttt.r.lt:
                    ret.gnv.tt = rrtrll.apu.lr;
                    break;
                case tltttt.r.l:
                case tltttt.r.rl:
                    ret.gnv.tt = rrtrll.apu.lt;
                    break;
                default:
                    throw new Exception(rrlrrlt.l(24056));
            }
            ret.gom = m.r?.CameraData?.LensOperationTime;
            ret.SetSecondaryMarker(aFt.l);
            ret.gol = timing?.Regions;
            // A layout from metadata is pooled through rtrr; otherwise the decoded sensor layout
            // is used through rtrt, and with neither, t keeps its default.
            if (aFt.trlr != null)
                ret.t = this.rtrr(aFt.trlr);
            else
            {
                tltllr.SensorLayout cType = dec?.ttt;
                if (cType != null)
                    ret.t = this.rtrt(cType);
            }
            ret.ll = aFt.trlt;

            if (this.tllt()) return null;
            if (camera != null)
                ret.gnw = global::llll.l(camera);

            if (this.tllt()) return null;
            rlrlll localized = null;
            // Localisation runs when no af is given or af.rr is set; otherwise localized stays
            // null and goh is not assigned here.
            if (af == null || af.rr)
            {
                if (useCamera)
                    LocalizeFromCamera(ref ret, m, camera, out localized);
                else
                    LocalizeInImage(ref ret, m, out localized);
            }
            // The lens lookup uses goh, the position chosen by localisation when it ran.
            if (m.t != null)
            {
                lttllrl len = m.t.llttlt(ret.goh);
                if (len != null)
                {
                    ret.gof = new rrtrll.aqa();
                    ret.gof.l = len.Offset;
                    ret.gof.r = len.Spread;
                }

            }

            if (this.tllt()) return null;
            // Disc measurement runs when no af is given or af.rt is set; a null result from
            // ltrltr.rt leaves goe unset.
            if (af == null || af.rt)
            {
                ltrltr.aik d = ltrltr.rt(m.l);
                if (d != null)
                {
                    ret.goe = new rrtrll.aqb();
                    ret.goe.ll = this.ToDiscs(d.ll);
                    ret.goe.r = this.ToDiscs(d.r);
                    ret.goe.l = this.ToDiscs(d.l);
                    ret.goe.t = this.ToDiscs(d.t);
                    ret.goe.lr = this.ToDiscs(d.lr);
                }
            }

            // gok classification: with tltr=5 and gnv.tlr=5 the result is lr; with tlr=7 it
            // depends on tt.rrrrl() and the rrll setting (ll or r, else t); with tlr absent it is
            // l plus a warning; with no tltr at all it is lr.
            if (aFt.tltr.HasValue)
            {
                if (ret.gnv != null && ret.gnv.tlr.HasValue)
                {
                    if (ret.gnv.tlr.Value != aFt.tltr.Value)
                    {
                        if (this.tt.rrrrl())
                        {
                            if (global::trt.rl.rrll)
                                ret.gok = rrlrlr.ll;
                            else
                                ret.gok = rrlrlr.r;
                        }
                        else
                            ret.gok = rrlrlr.t;
                    }
                    else
                        ret.gok = rrlrlr.lr;
                }
                else
                {
                    dxi.Warning("No Sensor Section detected but PhaseDetection was used, No visual info ");
                    ret.gok = rrlrlr.l;
                }
            }
            else
                ret.gok = rrlrlr.lr;

            if (m.r?.MetaData != null)
            {
                // The primary list is tested first, so a model present in both lists is classed as
                // r.
                if (m.r.MetaData.IsInPrimaryModelList)
                {
                    ret.goi = rrlrrr.r;
                }
                else if (m.r.MetaData.IsInSecondaryModelList)
                {
                    ret.goi = rrlrrr.t;
                }
                else
                    ret.goi = rrlrrr.l;
            }

            // The prompt appears only while dyo is true and el_ is false; answering No returns
            // null and leaves dyo set, so the next image asks again, while Yes clears dyo for
            // later images.
            if (ret.gnv.rtr.HasValue && ret.gnv.rtr.Value != 1)
            {
                if (dyo)
                {
                    if (el_ == false)
                    {
                        // The raw rtr value is cast to the aib enum only to build the message
                        // text.
                        string rFlag = ((ltrltr.aia.aib)ret.gnv.rtr.Value).ToLocalString();
                        NORVOLIO.FoCal.Core.UI3.ButtonMeanings bt = global::rrrr.lrrt.rrtl(
                                            string.Format(Strings.llrr, rFlag),
                                            Strings.llrl,
                                            global::ltrt.t,
                                            new rttr[]
                                            {
                                                new rttr(Strings.rtltt, ButtonMeanings.Yes, global::lttl.ll),
                                                new rttr(Strings.ltttrt, ButtonMeanings.No, global::lttl.r)
                                            }, false).l;
                        if (bt == ButtonMeanings.No)
                            return null;
                        dyo = false;
                    }

                }
            }
            dxi.ToDo("It should remove the temp logger");
            ((rrrrtr)ret).rr = localized;
            dxi.Info(rrlrrlt.l(23975));

        }
        catch (Exception ex)
        {
            // Exceptions are reported through rtt and yield null instead of a partial record.
            this.rtt(TestMsgStrings.lll, ex);
            return null;
        }
        return ret;
    }

    /// <summary>
    /// Localise the image around the position stored for the camera, falling back to a search of the image.
    /// </summary>
    /// <param name="ret"></param>
    /// <param name="m"></param>
    /// <param name="camera"></param>
    /// <param name="x"></param>
    private void LocalizeFromCamera(ref rrtrll ret, ltrrl.zt m, trl.ce camera, out rlrlll x)
    {
        // Uses the camera's stored position only when a camera is given and camera.l is zero;
        // otherwise it warns and falls back to searching.
        this.tlt(TestMsgStrings.ltrl);
        if (camera != null && (byte)camera.l == 0)
        {
            ltrltr.aia vx = global::trl.ll(m.l, camera.lrl);
            // ret.r is called only for a non-null vx, but gnv.t receives vx even when it is null.
            if (vx != null)
                ret.r(vx.fjm);
            ret.gnv.t(vx);
            ret.rltr = true;
            // llr is preferred, t is the fallback.
            ret.goh = camera.llr ?? camera.t;
            // A 256x256 window centred on the image and shifted by goh; for a 1000x800 image and
            // goh (10,-20) its corner is ((1000-256)/2+10, (800-256)/2-20) = (382, 252).
            ttrlt region = new lrrrll(new rlrrrr((m.l.lrr - 256) / 2 + ret.goh.gay, (m.l.lrl - 256) / 2 + ret.goh.gaz, 256, 256)).tltt(m.l.llt);
            x = new rlrlll(region, false);
            return;
        }
        dxi.Warning(rrlrrlt.l(23996));
        LocalizeInImage(ref ret, m, out x);
    }

    /// <summary>
    /// Localise the image by searching it.
    /// </summary>
    /// <param name="ret"></param>
    /// <param name="m"></param>
    /// <param name="x"></param>
    private void LocalizeInImage(ref rrtrll ret, ltrrl.zt m, out rlrlll x)
    {
        // LocaliseImage always returns a non-null result, so the ?. guard only covers its l being
        // null; gnv.t still receives t1.l when it is null.
        this.tlt(TestMsgStrings.ltrl);
        ltrrl.aai t1 = this.LocaliseImage(m.l, out x);
        if (t1?.l != null)
            ret.r(t1.l.fjm);
        ret.gnv.t(t1.l);
        ret.rltr = t1.r;
        ret.goh = t1.t;
    }

    /// <summary>
    /// Three start strategies, in order: the dyq offset added to dxs when rttr is 2 and dyq is set
    /// (the only branch that sets r to true), the stored point dxs when rllt is on and dxs differs
    /// from rlrrlt.t, or a search by ltrltr.ll starting at the origin.
    /// </summary>
    protected ltrrl.aai LocaliseImage(rlrlll image, out rlrlll crop)
    {
        ltrrl.aai result = new ltrrl.aai();
        if (global::trt.rl.rttr == 2 && dyq.HasValue)
        {
            rlrrlt point = new rlrrlt(dyq.Value.gay + dxs.gay, dyq.Value.gaz + dxs.gaz);
            result.l = ltrltr.lr(image, out crop, point);
            result.r = true;
            result.t = point;
            // Draws a marker on a canvas over the crop, from its centre to the centre shifted by
            // dyq, and disposes the canvas right after.
            rlrllr canvas = new rlrllr(crop, true);
            rlrrlt centre = new rlrrlt(crop.lrr / 2, crop.lrl / 2);
            rlrrlt tip = centre + new rlrrtr(dyq.Value);
            canvas.tl(NORVOLIO.Drawing.Color.rl(192, global::UiOptions.ColourScheme.LightPanel), 3f, (rlrrrl)tip, (rlrrrl)centre, true, false);
            canvas.Dispose();
        }
        else if (global::trt.rl.rllt && dxs != rlrrlt.t)
        {
            result.l = ltrltr.lr(image, out crop, dxs);
            result.t = dxs;
        }
        else
        {
            result.l = ltrltr.ll(image, out crop);
            result.t = new rlrrlt(0, 0);
        }
        int start = Environment.TickCount;
        // dyf is passed by reference so the refinement sees the shared cancel flag, and rttt
        // receives progress; the elapsed milliseconds are logged.
        ltrltr.aia refined = this.rttl(result.l, result.t, image, false, ref dyf, new ProgressHandler(this.rttt));
        result.l = refined;
        int end = Environment.TickCount;
        dxi.Info(rrlrrlt.l(23161) + (end - start).ToString() + rrlrrlt.l(23115));
        return result;
    }

    /// <summary>
    /// A null result is ignored; a result that already has rl set throws, so definitions are
    /// attached only once per result, and ToArray hands it a copy of dzx taken at that moment.
    /// </summary>
    protected void AttachCameraTypes(rrtrll result)
    {
        if (result != null)
        {
            if (((rrrrtr)result).rl != null)
                throw new Exception(rrlrrlt.l(23118));
            result.SetAfDefinitions(dzx.ToArray());
        }
    }

    /// <summary>
    /// Linear search using Equals(object); the first equal entry's index is returned, otherwise the
    /// layout is appended, so with two entries a new layout gets index 2. Because entries are only
    /// appended here, indices already handed out stay valid.
    /// </summary>
    public int rtrr(tltttt.ll l)
    {
        for (int i = 0; i < dzx.Count; i++)
        {
            if (dzx[i].Equals((object)l))
            {
                dxi.WriteText2(rrlrrlt.l(23049), rrlrrlt.l(23045) + i.ToString());
                return i;
            }
        }
        dzx.Add(l);
        int index = dzx.Count - 1;
        dxi.WriteText2(rrlrrlt.l(23049), rrlrrlt.l(23289) + index.ToString());
        return index;
    }
}
