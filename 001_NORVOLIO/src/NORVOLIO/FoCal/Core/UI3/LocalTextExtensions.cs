/*
 * Extension methods that turn analysis status and focal length region values into localised
 * display text. Values with no dedicated string are not dropped; they fall back to a generic
 * formatted string that includes the numeric value.
 */
using NORVOLIO.FoCal.Common.Resources;
using NORVOLIO.FoCal.Core.Resources;
using AposAnalysisEngine.Models;
using NORVOLIO.FoCal.Core.Analysis;

namespace NORVOLIO.FoCal.Core.UI3
{
    public static class LocalTextExtensions
    {
        /// <summary>
        /// Unlisted statuses fall back to the shared format string with the raw number, e.g. 7.
        /// </summary>
        public static string ToLocalString(this AnalysisStatus v) => v switch
        {
            AnalysisStatus.NotRequested => Strings.lrltlr,
            AnalysisStatus.NotReady => Strings.lttrll,
            AnalysisStatus.SubjectMissing => Strings.rrlttl,
            AnalysisStatus.SubjectUnsuitable => Strings.lttrlr,        
            _ => string.Format(Strings.rlrtrt, (int)v),
        };

        /// <summary>
        /// Uses the same numeric fallback as the status mapping.
        /// </summary>
        public static string ToLocalString(this FocalLengthRegion v) => v switch
        {
            FocalLengthRegion.Wide => Strings.lrrltr,
            FocalLengthRegion.Mid => Strings.rlrlrt,
            FocalLengthRegion.Tele => Strings.rlrltl,
            FocalLengthRegion.Unknown => Strings.rlrtll,
            _ => string.Format(Strings.rlrtrt, (int)v),
        };
    }
}
