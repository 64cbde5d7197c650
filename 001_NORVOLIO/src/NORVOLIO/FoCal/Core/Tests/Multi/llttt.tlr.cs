namespace NORVOLIO.FoCal.Core.Tests.Multi;

partial class llttt
{
    /// <summary>
    /// The summary of a shot
    /// </summary>
    [rrlrltl(r = "Multi")]
    private class ShotSummary : fj
    {
        /// <summary>
        /// The offset result
        /// </summary>
        [rltrttl("offset", false)]
        public tttr Offset;
    }
}
