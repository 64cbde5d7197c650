namespace NORVOLIO.FoCal.Core.Collector.Core
{
    /// <summary>The results database a finished test is added to (rrltr: the user's own SQLite database).</summary>
    interface rrltt
    {
        /// <summary>Adds result l; false when it has no test id or cannot be written.</summary>
        bool rtrr(rrrrll.aox l);
    }
}
