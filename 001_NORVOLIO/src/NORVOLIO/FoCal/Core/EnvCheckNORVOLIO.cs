/*
 * Two environment checks turn a shot's data into a report entry (ltr). Each check keeps a private
 * state that VerifyState sets, and ll() later reads it to build the entry. Until VerifyState runs,
 * the constructor leaves that state Unknown. TDCheck compares an exposure value against a limit
 * derived from the temperature value in ci.gnv.lr, and keeps the numbers it used so the report can
 * quote them. TPCheck runs a fixed sequence of tests on the shot metadata and stops at the first
 * that fails. For tilt problems, InfoSurf turns the two recorded tilt states into the message
 * text.
 */
using System;
using NORVOLIO.GCI.Common;

namespace NORVOLIO.FoCal.Core
{
    class TDCheck : EnvCheck
    {
        private string info;
        /// <summary>
        /// The Pass initializer is overwritten by the constructor, so a check that was never
        /// verified reports Unknown.
        /// </summary>
        private TDCheckState state = TDCheckState.Pass;
        /// <summary>
        /// tdTemp and tdThreshold are filled only once a usable temperature value is present.
        /// tdExposure is filled only on the metadata branch. ll() quotes these fields in its Pass
        /// and UserChoice texts.
        /// </summary>
        private double? tdTemp;
        private double? tdThreshold;
        private double? tdExposure;

        protected override rltllr.Code? Category => rltllr.Code.TOPIC_0461;

        public TDCheck()
        {
            state = TDCheckState.Unknown;
        }

        /// <summary>
        /// Throws on null; otherwise replaces the stored state with the outcome of ProcessState.
        /// Call it before ll() so the report reflects the current shot.
        /// </summary>
        public void VerifyState(rrtrll ci)
        {
            if (ci == null)
                throw new Exception("Cannot verify TD state - cii is null");
            state = ProcessState(ci);
        }

        private TDCheckState ProcessState(rrtrll ci)
        {
            if (ci == null)
                return TDCheckState.Pass;
            var shotMeta = ci.gnw;
            // Missing or unflagged metadata counts as a communication failure only when setting
            // rttr is above zero. Otherwise the check goes on with the temperature data, and
            // shotMeta may still be null below.
            if (shotMeta == null || !shotMeta.lll || !shotMeta.rr.HasValue)
            {
                if (trt.rl.rttr > 0)
                    return TDCheckState.CommFail;
            }

            var critTemps = ci.gnv;
            // A reading below 0.01 is treated as absent and passes at once. It returns before the
            // threshold is computed, so tdTemp and tdThreshold are not updated.
            if (critTemps.lr < 0.01)//no temp info
                return TDCheckState.Pass;
            var temp = critTemps.lr;
            var thresholdTemp = rrttrl.l(temp);
            tdTemp = temp;
            tdThreshold = thresholdTemp;
            // This formatter is used only to render numbers in the messages. Its mode is 1 when
            // setting ttlr is true and 0 otherwise.
            var utils = new rlttltr((rlttltr.btz)(trt.rl.ttlr ? 1 : 0));
            // The metadata branch needs a non-null shotMeta with r non-zero. An r of zero falls
            // through to the parameter branch.
            if (shotMeta != null && shotMeta.r != 0)// New style expiry time in metadata
            {
                tdExposure = shotMeta.r/1000d;
                // The metadata comparison allows 0.1 of slack. Example: r=550 gives 0.55, so 0.65
                // is compared with the limit; a limit of 0.7 gives Issues, while a limit of 0.6
                // goes on to UserChoice.
                if (tdExposure + 0.1 < thresholdTemp)
                {
                    // The message carries a trailing newline and is kept in info, which ll() shows
                    // for the Issues state.
                    info =
                        string.Format(
                            Resources.EnvCheckStrings.rrtl,
                            utils.r(tdExposure), tlrttt.r.r(temp), utils.r(thresholdTemp)) + Environment.NewLine;
                    return TDCheckState.Issues;
                }
            }
            else if (ci != null && ci.gnv?.rt != null)// Old-style exposure time in parameters
            {
                // The parameter value is compared with the limit directly, with no 0.1 slack.
                var expiry = (double)ci.gnv.rt;
                if (expiry < thresholdTemp)
                {
                    info =
                        string.Format(
                            Resources.EnvCheckStrings.rrrl,
                            utils.r(expiry), tlrttt.r.r(temp), utils.r(thresholdTemp)) + Environment.NewLine;
                    return TDCheckState.Issues;
                }
            }
            else
            {
                //Don't know how to check
                return TDCheckState.Pass;
            }
            // Reaching here means the exposure met the limit, so the result is UserChoice rather
            // than Pass.
            return TDCheckState.UserChoice;
        }

        /// <summary>
        /// Maps the stored state to the entry: r is the fixed title, l the status code and t the
        /// text.
        /// </summary>
        protected override ltr ll()
        {
            var sb = new ltr();
            sb.r = Resources.EnvCheckStrings.rrrt;
            var utils = new rlttltr((rlttltr.btz)(trt.rl.ttlr ? 1 : 0));
            switch (state)
            {
                case TDCheckState.Unknown:
                    sb.l = ltl.lr;
                    sb.t = Resources.EnvCheckStrings.trll;
                    break;
                // In C# the position of default inside a switch does not change matching. It only
                // takes values that have no case of their own.
                default:
                    sb.l = ltl.l;
                    sb.t = Resources.EnvCheckStrings.lllr;
                    break;
                case TDCheckState.UserChoice:
                    sb.l = ltl.lt;
                    sb.t = string.Format(Resources.EnvCheckStrings.rrrr, utils.r(tdExposure));
                    break;
                case TDCheckState.Issues:
                    sb.l = ltl.r;
                    sb.t = info;
                    break;
                case TDCheckState.CommFail:
                    sb.l = ltl.l;
                    sb.t = Resources.EnvCheckStrings.ltrt;
                    break;
                case TDCheckState.Pass:
                    sb.l = ltl.ll;
                    // The Pass text quotes the stored temperature and threshold.
                    sb.t = string.Format(Resources.EnvCheckStrings.rrtr, utils.r(tdTemp), utils.r(tdThreshold)) + Environment.NewLine;
                    break;
            }
            return sb;
        }

        private enum TDCheckState
        {
            Unknown,
            Pass,
            UserChoice,
            Issues,
            CommFail
        }
    }

    class TPCheck : EnvCheck
    {
        /// <summary>
        /// These two fields are written by ProcessState and read later by InfoSurf. They are reset
        /// to Level only after the data checks have passed.
        /// </summary>
        private SurfaceCheckState surfaceState;
        private ZAxisCheckState zAxisState;
        private TPCheckState state = TPCheckState.Pending;

        protected override rltllr.Code? Category => rltllr.Code.TOPIC_0460;

        /// <summary>
        /// Picks a message from the surface and Z-axis combination. Any pair without a case, such
        /// as Level with Level, gives string.Empty. ll() calls it only for Issues, which
        /// ProcessState returns only when at least one of the two states is not Level.
        /// </summary>
        private string InfoSurf()
        {
            switch (surfaceState)
            {
                case SurfaceCheckState.Sky:
                    switch (zAxisState)
                    {
                        case ZAxisCheckState.Level:
                            return Resources.EnvCheckStrings.rtll;
                        case ZAxisCheckState.Negative:
                            return Resources.EnvCheckStrings.rtlt;
                        case ZAxisCheckState.Positive:
                            return Resources.EnvCheckStrings.rtlr;
                    }
                    break;
                case SurfaceCheckState.VeryHorizontal:
                    switch (zAxisState)
                    {
                        case ZAxisCheckState.Level:
                            return Resources.EnvCheckStrings.rtrl;
                        case ZAxisCheckState.Negative:
                            return Resources.EnvCheckStrings.rtrt;
                        case ZAxisCheckState.Positive:
                            return Resources.EnvCheckStrings.rtrr;
                    }
                    break;
                case SurfaceCheckState.Level:
                    switch (zAxisState)
                    {
                        case ZAxisCheckState.Negative:
                            return Resources.EnvCheckStrings.rttl;
                        case ZAxisCheckState.Positive:
                            return Resources.EnvCheckStrings.rrtt;
                    }
                    break;
            }
            return string.Empty;

        }

        private enum TPCheckState
        {
            Unknown,
            Pending,
            Pass,
            ApertureCovered,
            Failed,
            NoData,
            VideoMode,
            Issues,
            ExpTimeIssue,
            ExpTimeIssueHard,
            ApertureIssue,
            TempFail
        }

        private enum SurfaceCheckState
        {
            Level,
            Sky,
            VeryHorizontal
        }

        private enum ZAxisCheckState
        {
            Level,
            Negative,
            Positive
        }

        public TPCheck()
        {
            state = TPCheckState.Unknown;
        }

        public void VerifyState(rrtrll ci)
        {
            state = ProcessState(ci);
        }

        /// <summary>
        /// Tests run in this order, and the first that fails decides the result: missing data,
        /// video mode, TempFail, tilt, exposure feedback, shotMeta.tl, then tr.gbp. Example: a shot
        /// with both a tilt and a large feedback value reports only Issues.
        /// </summary>
        private TPCheckState ProcessState(rrtrll ci)
        {
            if (ci == null)
                throw new Exception("Cannot verify TP state - tpe is null");
            var shotMeta = ci.gnw;
            if (shotMeta == null || !shotMeta.lll || !shotMeta.rr.HasValue)
            {
                return TPCheckState.NoData;
            }
            // An rr of 1 is handled like missing data and 2 as video mode. Any other value
            // continues.
            if (shotMeta.rr == 1)
            {
                return TPCheckState.NoData;
            }
            if (shotMeta.rr == 2)
            {
                return TPCheckState.VideoMode;
            }

            if (!shotMeta.rt.HasValue)
            {
                return TPCheckState.NoData;
            }

            var camAngles = shotMeta.rt.Value;
            if (!shotMeta.tl.HasValue)
            {
                return TPCheckState.NoData;
            }
            var v = shotMeta.tl.Value;
            // TempFail needs setting rllt on, ci.l present and its t() false. Because it is tested
            // before the angles, it takes precedence over tilt problems.
            if (trt.rl.rllt && ci.l != null && !ci.l.t())
            {
                return TPCheckState.TempFail;
            }
            // Both states are reset here so that values from an earlier shot cannot leak into
            // InfoSurf.
            surfaceState = SurfaceCheckState.Level;
            zAxisState = ZAxisCheckState.Level;
            // The magnitude comes from camAngles but the sign comes from shotMeta.lr. Example:
            // camAngles.gay=120 with lr.gay=-5 gives Sky, and lr.gay=0 gives VeryHorizontal.
            // Exactly 90 stays Level.
            if (Math.Abs(camAngles.gay) > 90)
            {
                if (shotMeta.lr.gay < 0)
                {
                    surfaceState = SurfaceCheckState.Sky;
                }
                else
                {
                    surfaceState = SurfaceCheckState.VeryHorizontal;
                }
            }
            if (Math.Abs(camAngles.gaz) > 90)
            {
                if (shotMeta.lr.gaz < 0)
                {
                    zAxisState = ZAxisCheckState.Negative;
                }
                else
                {
                    zAxisState = ZAxisCheckState.Positive;
                }
            }
            if (surfaceState != SurfaceCheckState.Level || zAxisState != ZAxisCheckState.Level)
            {
                return TPCheckState.Issues;
            }
            double expfeedback = shotMeta.l;
            // Example: l=-150 gives ExpTimeIssueHard and l=40 gives ExpTimeIssue. Exactly 10 is
            // not caught and moves on.
            if (Math.Abs(expfeedback) > 10)
            {
                if (Math.Abs(expfeedback) > 100)
                {
                    return TPCheckState.ExpTimeIssueHard;
                }
                else
                {
                    return TPCheckState.ExpTimeIssue;
                }
            }
            // The value from shotMeta.tl fails above 50 in either direction. Exactly 50 passes.
            if (Math.Abs(v) > 50)
            {
                return TPCheckState.ApertureIssue;
            }
            // Tested only when tr has a value. A gbp of 255 gives ApertureCovered, while 256
            // reaches Pass.
            if (shotMeta.tr != null && shotMeta.tr.Value.gbp < 256)
            {
                return TPCheckState.ApertureCovered;
            }
            return TPCheckState.Pass;
        }

        protected override ltr ll()
        {
            var sb = new ltr { r = Resources.EnvCheckStrings.tltl };
            switch (state)
            {
                case TPCheckState.Unknown:
                    sb.l = ltl.lr;
                    sb.t = Resources.EnvCheckStrings.trll;
                    break;
                // Pending and Failed have no case of their own and land here.
                default:
                    sb.l = ltl.l;
                    sb.t = Resources.EnvCheckStrings.lllr;
                    break;
                case TPCheckState.Pass:
                    sb.l = ltl.lt;
                    sb.t = Resources.EnvCheckStrings.tlrl;
                    break;
                case TPCheckState.NoData:
                    // NoData, VideoMode and Issues test rttr > 0, but the exposure and aperture
                    // cases test rttr == 1. So rttr=2 gives ltl.l for NoData but ltl.r for
                    // ExpTimeIssue.
                    if(trt.rl.rttr > 0)
                    {
                        sb.l = ltl.l;
                        sb.t = Resources.EnvCheckStrings.ltrt;
                    }
                    else
                    {
                        sb.l = ltl.r;
                        sb.t = Resources.EnvCheckStrings.tllr;
                    }                 
                    break;
                case TPCheckState.VideoMode:
                    if (trt.rl.rttr > 0)
                    {
                        sb.l = ltl.l;
                        sb.t = Resources.EnvCheckStrings.rttr;
                    }
                    else
                    {
                        sb.l = ltl.r;
                        sb.t = Resources.EnvCheckStrings.rttt;
                    }
                    break;
                case TPCheckState.Issues:
                    if (trt.rl.rttr > 0)
                    {
                        sb.l = ltl.l;
                        // The detailed tilt message is used only when rttr > 0; otherwise the
                        // fixed tlrr text is shown.
                        sb.t = InfoSurf();
                    }
                    else
                    {
                        sb.l = ltl.r;
                        sb.t = Resources.EnvCheckStrings.tlrr;
                    }
                    break;
                case TPCheckState.ExpTimeIssue:
                    if (trt.rl.rttr == 1)
                    {
                        sb.l = ltl.l;
                    }
                    else
                    {
                        sb.l = ltl.r;
                    }
                    sb.t = Resources.EnvCheckStrings.tlrt;
                    break;
                case TPCheckState.ExpTimeIssueHard:
                    if (trt.rl.rttr == 1)
                    {
                        sb.l = ltl.l;
                    }
                    else
                    {
                        sb.l = ltl.r;
                    }
                    sb.t = Resources.EnvCheckStrings.tltt;
                    break;
                case TPCheckState.ApertureIssue:
                    if (trt.rl.rttr == 1)
                    {
                        sb.l = ltl.l;
                    }
                    else
                    {
                        sb.l = ltl.r;
                    }
                    sb.t = Resources.EnvCheckStrings.tllt;
                    break;
                case TPCheckState.ApertureCovered:
                    sb.l = ltl.r;
                    sb.t = Resources.EnvCheckStrings.tltr;
                    break;
                case TPCheckState.TempFail:
                    sb.l = ltl.l;
                    sb.t = Resources.EnvCheckStrings.tlll;
                    break;
            }
            return sb;
        }
    }
}
