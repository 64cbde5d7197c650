global using rrtrlt = NORVOLIO.FoCal.Core.Analysis.rrtrlt;

namespace NORVOLIO.FoCal.Core.Analysis;

/// <summary>
/// Base of a test's settings record. Each subclass stores its own fields under its own version;
/// lrrt, which says whether the test runs on a camera (l) or on files (r), is set by the caller
/// for the run and is not stored.
/// </summary>
internal abstract class rrtrlt : rltrtll
{
    public enum aqk
    {
        l,
        r,
    }

    public enum aql
    {
        l,
        r,
        t,
        ll,
    }

    public enum aqm
    {
        r = 1,
        t = 2,
    }

    public enum DefocusDirections
    {
        Unknown,
        TowardsInfinity,
        TowardsCamera,
        Both,
    }

    public aqk lrrt;

    /// <summary>
    /// False unless a subclass says otherwise.
    /// </summary>
    public virtual bool l => false;

    protected rrtrlt(byte version)
        : base(version)
    {
    }
}
