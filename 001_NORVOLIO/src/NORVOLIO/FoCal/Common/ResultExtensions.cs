/*
 * Maps the three ResultBase enums to display text from the Strings resources. Each Unknown member
 * returns the same string, Strings.rlrtll. A value with no matching case, such as an integer cast
 * to the enum, falls through the switch and returns the enum's ToString. For example,
 * (ResultBase.Verdict)7 gives "7".
 */
namespace NORVOLIO.FoCal.Common
{
    using NORVOLIO.FoCal.Common.Resources;

    /// <summary>
    /// Extention methods for NORVOLIO.FoCal.Common.
    /// </summary>
    internal static class ResultExtensions
    {
        public static string ToDisplayString(this ResultBase.DefocusDirections direction)
        {
            switch (direction)
            {
                case ResultBase.DefocusDirections.Unknown:
                    return Strings.rlrtll;
                case ResultBase.DefocusDirections.TowardsInfinity:
                    return Strings.rlrrrl;
                case ResultBase.DefocusDirections.TowardsCamera:
                    return Strings.rlrrlt;
                case ResultBase.DefocusDirections.Both:
                    return Strings.rtlr;
            }
            // Reached only for values without a case, because each named member returns inside the
            // switch.
            return direction.ToString();
        }

        public static string ToDisplayString(this ResultBase.AccuracyLevel level)
        {
            switch (level)
            {
                case ResultBase.AccuracyLevel.Unknown:
                    return Strings.rlrtll;
                case ResultBase.AccuracyLevel.Low:
                    return Strings.lrltrl;
                case ResultBase.AccuracyLevel.Medium:
                    return Strings.lttrlt;
                case ResultBase.AccuracyLevel.High:
                    return Strings.trllt;
            }
            return level.ToString();
        }

        public static string ToDisplayString(this ResultBase.Verdict verdict)
        {
            switch (verdict)
            {
                case ResultBase.Verdict.Pass:
                    return Strings.lrrtlr;
                case ResultBase.Verdict.Fail:
                    return Strings.trttl;
                case ResultBase.Verdict.Unknown:
                    return Strings.rlrtll;
            }
            return verdict.ToString();
        }
    }
}
