namespace NORVOLIO.FoCal.Core.Tests.Multi;

partial class llttt
{
    /// <summary>
    /// The result summary of the test
    /// </summary>
    [rrlrltl(r = "Multi")]
    internal class ResultSummary : fl
    {
        /// <summary>
        /// Creates the object from a result
        /// </summary>
        /// <param name="result">The result</param>
        /// <returns>The loaded object</returns>
        public static ResultSummary? Load(rrrrll result)
        {
            // If the base conversion fails, null is returned and no test data is touched.
            var summary = l<ResultSummary?>(result);
            if (summary == null)
            {
                return null;
            }

            // Assumes result.tr is an rtrtrt; any other type makes the cast null and throws when
            // rlll is read.
            rtrttl.llrr((result.tr as rtrtrt).rlll as rtrttl);
            return summary;
        }
    }
}
