global using tlltlr = NORVOLIO.FoCal.Core.Tools.CalCheck.tlltlr;
using NORVOLIO.FoCal.Core.Analysis;
using NORVOLIO.Serialisers;
using NORVOLIO.Units;
using System;
using static NORVOLIO.FoCal.Core.Analysis.rrtrlt;
using NORVOLIO.FoCal.Core.Focus;
using NORVOLIO.FoCal.Core.Images;
using NORVOLIO.FoCal.Core.Devices.Instrument.Target;

namespace NORVOLIO.FoCal.Core.Tools.CalCheck;

/// <summary>
/// We measure the quality of one or more images, comparing them against set benchmarks.
/// </summary>
internal class tlltlr : rrtrlt
{
    /// <summary>
    /// If there was something present, this is the quality measure that is present.
    /// </summary>
    public double? llt;

    /// <summary>
    /// We are currently at version.
    /// </summary>
    public const byte ltlt = 2;

    // The size of the storage space.
    private const int StorageSize = 8;

    /// <summary>
    /// The number of measurements that were made.
    /// </summary>
    public int lll = 7;

    /// <summary>
    /// Default condition used until a stored record supplies one.
    /// </summary>
    public rrtrlt.aql lrr = rrtrlt.aql.ll;

    /// <summary>
    /// The direction in which the focus was moved.
    /// </summary>
    /// <remarks>
    /// Focus increments    negative to positive, toward near
    /// Focus decrements    positive tp negative, towards far.
    /// </remarks>
    public DefocusDirections hgu = DefocusDirections.TowardsInfinity;

    /// <summary>
    /// Index into the focus curves of the entry which has the best score.  Negative if there are no
    /// extant entries.
    /// </summary>
    public int ltll = -1;

    /// <summary>
    /// The version of this object.
    /// </summary>
    public byte ltlr = 2;

    /// <summary>
    /// The number of elements in the measurement buffer.
    /// </summary>
    public int ltrl = 4;

    /// <inheritdoc/>
    public tlltlr()
        : base(StorageSize)
    { }

    /// <inheritdoc/>
    protected override void lrl(int l, rltrrrr r)
    {
        // The version is reset to 1 before any case runs; only a version 8 record reads a stored
        // value over it.
        ltlr = 1;

        // Each case must read fields in exactly the order and count that version was written in,
        // or every later read is misaligned.
        switch (l)
        {
            case 1:                                             // V1
                llt = r.lrrtlt();
                lll = r.lrrttr();
                lrr = r.ltlltt<rrtrlt.aql>();
                hgu = r.ltlltt<DefocusDirections>();
                // The value is read only to advance past it; its content is discarded.
                r.lrrtrt();                                     // Unused sign value
                break;

            case 2:

                llt = r.lrrtlt();
                lll = r.lrrttr();
                lrr = r.ltlltt<rrtrlt.aql>();
                hgu = r.ltlltt<DefocusDirections>();
                r.lrrtrt();                                     // Width
                r.lrrtrt();                                     // Offset

                break;

            case 3:
                llt = r.lrrtlt();
                lll = r.lrrttr();
                lrr = r.ltlltt<rrtrlt.aql>();
                hgu = r.ltlltt<DefocusDirections>();
                r.lrrtrt();                                     // Spoke count
                break;

            case 4:
                llt = r.lrrtlt();
                lll = r.lrrttr();
                lrr = r.ltlltt<rrtrlt.aql>();
                hgu = r.ltlltt<DefocusDirections>();
                break;

            // Version 7 is the first layout here that carries the best-entry index; for earlier
            // versions it keeps its default of -1.
            case 7:
                llt = r.lrrtlt();
                lll = r.lrrttr();
                lrr = r.ltlltt<rrtrlt.aql>();
                hgu = r.ltlltt<DefocusDirections>();
                ltll = r.lrrttr();
                break;

            // Version 8 matches the order written by the serialiser below, so records written now
            // are read through this case.
            case 8:
                llt = r.lrrtlt();
                lll = r.lrrttr();
                lrr = r.ltlltt<rrtrlt.aql>();
                hgu = r.ltlltt<DefocusDirections>();
                ltll = r.lrrttr();
                ltlr = r.lrrrtl();
                ltrl = r.lrrttr();
                break;

            // These versions read nothing, so every field keeps the default it already had.
            case 5:
            case 6:
                break;
        }
    }

    /// <inheritdoc/>
    protected override void DoSerialisation(rltrrrt l)
    {
        // The write order must stay in step with the version 8 read case; adding or moving a field
        // needs a new version case there.
        l.lrrltl(llt);
        l.lrrltl(lll);
        l.lrrrrt(lrr);
        l.lrrrrt(hgu);
        l.lrrltl(ltll);
        l.lrrltl(ltlr);
        l.lrrltl(ltrl);
    }

}
