/*
 * Abstract service with one process-wide instance: SetInstance stores it and l returns it.
 * SetInstance must run first, because until then l returns null despite its non-nullable type, and
 * a later call replaces the instance for every caller.
 */
global using rrlrtl = NORVOLIO.FoCal.Core.X.rrlrtl;
using System.Collections.Generic;
using NORVOLIO.GCI.Common.Cameras;

using NORVOLIO.FoCalDB;

namespace NORVOLIO.FoCal.Core.X;

internal abstract class rrlrtl
{
    public static void SetInstance(rrlrtl l) { current = l; }
    private static rrlrtl? current = null;
    public static rrlrtl l { get => current!; }

    public abstract IEnumerable<rrrrll> rt(rrrrll l, rrrrll.TestTypes r, float t, float ll);

    public abstract bool t { get; }
    public abstract bool tr { get; }
    public abstract bool tt { get; }

    public abstract bool lt(rltrlr l);

    public abstract uint? lll { get; }

    public abstract int llr { get; }
    public abstract string llt { get; }
    public abstract bool rr(int l, out object? r);
    public abstract bool rl(rrrltt l);
    public abstract string lrr { get; }
    /// <summary>
    /// The only member with a body, so a subclass may leave it alone and return null.
    /// </summary>
    public virtual string? lrl { get => null; }
    public abstract string ltt { get; }
}
