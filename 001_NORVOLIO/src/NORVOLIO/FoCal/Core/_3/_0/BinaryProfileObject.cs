namespace NORVOLIO.FoCal.Core._3._0
{
    /// <summary>
    /// Marks a profile part (quartile summaries and their lists) that is read from a binary
    /// profile stream.
    /// </summary>
    interface BinaryProfileObject
    {
    }
}
