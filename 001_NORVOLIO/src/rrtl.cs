global using ltll = rrtl;
using System;
using System.Collections.Generic;
using System.Linq;
using NORVOLIO.Debugging;
using NORVOLIO.FoCal.Common.Resources;
using NORVOLIO.FoCal.Core.UI3;

/// <summary>
/// Base of the test and tool view controllers (llltl, hj, lllrt, llllt, llttt, ImageInfoController,
/// FileRenamer): it passes the view's property and action tables to rrrt's dispatch, keeps the
/// view's kind and id, and declares the hooks each view fills in. Hooks over types that are not
/// built yet (lrrtl reports, rrrrll history, rrtt/rlrlll special shots, trrr file checks, the
/// ltrrl runner) belong in this partial class too and are added with those types.
/// </summary>
internal abstract partial class rrtl : TestViewBase
{
    /// <summary>Kind of test the view runs; the support check reports it with the view's result.</summary>
    protected readonly rlll Kind;

    /// <summary>Kind of test the view runs, as rrrr records it for the running test.</summary>
    internal rlll rlt => Kind;

    /// <summary>The controller id rrrr gave the view.</summary>
    protected readonly int Id;

    protected rrtl(rlll kind, int id, rrllrtr[] properties, rrllrtl[] actions) : base(properties.Concat(BaseProperties).ToArray(), actions.Concat(BaseActions).ToArray())
    {
        Kind = kind;
        Id = id;
    }

    /// <summary>Editable values of the view's settings, by id; null when the view has none.</summary>
    protected virtual Dictionary<int, rtltlt> lllrr() => null;

    /// <summary>A setting at index (and sub-index) changed from oldValue to newValue.</summary>
    protected virtual void ttlt(int index, int? subIndex, object oldValue, object newValue)
    {
    }

    /// <summary>Starts the test with the camera.</summary>
    protected abstract void tttl();

    /// <summary>Starts the test on the chosen files (named apart from tttr, the DisplayValue type the views use).</summary>
    protected abstract void StartFileTest();

    /// <summary>Ids of the special shots shown when the view opens.</summary>
    protected abstract int[] rtr { get; }

    /// <summary>The shot a special-shot id points at, with its label; null for an unknown id.</summary>
    protected virtual rtll trtr(int id) => null;

    /// <summary>The check of the chosen files against the test's rules; null when the view makes none.</summary>
    protected abstract trrr ttrl();

    /// <summary>Help topic of the view.</summary>
    protected abstract rltllr.Code? tlr { get; }

    protected abstract bool tlt { get; }

    /// <summary>The test runs with a camera only (twin: Test.CameraOnly; AF Check and CalCheck, whose file-mode members throw).</summary>
    protected virtual bool trl => false;

    /// <summary>A flag of the view for camera mode (true for AF consistency and Multi); not read here.</summary>
    protected abstract bool trr { get; }

    /// <summary>A flag of the view for file mode (camera-only views throw on it); not read here.</summary>
    protected abstract bool trt { get; }

    /// <summary>Why the test can't run with this camera, or null when it can.</summary>
    protected abstract rrlr? lllrl(tltlrl camera);

    /// <summary>
    /// A feature the test needs and the camera lacks (Test.CheckFeature): rt, the code llltl gives
    /// a camera without that feature; null when it is not needed or is there.
    /// </summary>
    internal static rrlr? rttr(bool required, bool available) => !required || available ? null : global::rrlr.rt;

    /// <summary>The value the view shows for the shot at index; null for a view without shots (ImageInfo).</summary>
    public virtual object ttrt(int index) => null;

    /// <summary>The image of the shot at index.</summary>
    protected abstract rlrlll ttrr(int index);

    /// <summary>A shot (or value) at index reached the view; the flag asks for the display to refresh.</summary>
    protected abstract void llllr(object item, int index, bool refresh);

    /// <summary>The camera went away.</summary>
    public virtual void trtl()
    {
    }

    /// <summary>
    /// A special shot: the index of the shot it points at (null while the test has none) and its label.
    /// </summary>
    [rrlrltl]
    internal class rtll
    {
        [rltrttl("uid", false)]
        internal readonly int? l;

        [rltrttl("desc", false)]
        internal readonly string r;

        internal rtll(int? shot, string label)
        {
            l = shot;
            r = label;
        }
    }
}
