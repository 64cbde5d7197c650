using NORVOLIO.FoCal.Core.UI3;

internal partial class llllt
{
    /// <summary>
    /// The AF Check method choice as the view shows it (twin: AFChoiceResolution in UI3/Lens_review.cs):
    /// the stored setting, the method it resolves to, whether the user has a choice, whether the
    /// camera lacks fine tuning and what automatic gives. Nested here: a global lrrt would hide
    /// rrrr.lrrt where files import rrrr with using static.
    /// </summary>
    [GeneratePartial]
    internal class lrrt
    {
        [JSPropName("setting")]
        public AFCheckMethods setting;

        [JSPropName("resolved")]
        public AFCheckMethods resolved;

        [JSPropName("hasChoice")]
        public bool hasChoice;

        [JSPropName("noFineTune")]
        public bool noFineTune;

        [JSPropName("automaticGives")]
        public AFCheckMethods automaticGives;
    }
}
