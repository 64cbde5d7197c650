/*
 * Holds one lens-calibration entry: an id, a serial number, a source tag and a stored name whose
 * public form gains a suffix chosen by AppliedTC. ApplyTC makes copies that differ only in that
 * value, so one stored name can be shown under several AppliedTC settings.
 */
using System.Linq;
using System.Text;
using NORVOLIO.Debugging;

namespace NORVOLIO.GCI.Common.LensDB;


internal partial class LensCalDataLine
{
    //--- Members --------------------------------------------------------
    private static readonly Logger Log = Debugging.LogManager.GetCurrentClassLogger();

    private string _lensname;

    public trlrtr LID;

    public uint? SerialNumber;

    /// <summary>
    /// Null leaves LensSpec unchanged; any value picks a suffix in FoCalInfo.
    /// </summary>
    public double? AppliedTC;

    public Sources Source;

    //--- Properties    --------------------------------------------------
    public string LensSpec
    {
        // Returns the stored name plus a suffix, so reading LensSpec and writing it back adds the
        // suffix a second time.
        get
        {
            return FoCalInfo(_lensname);
        }
        set
        {
            _lensname = value;
        }
    }

    public enum Sources : byte
    {
        Unknown,
        ET,
        LCP,
        Manual,
        FixedFromLensName,
        FixedFromResolveTable,
        LensName,
        LensID,
        FixedLensCamera,
        FoCal
    }

    //--- Methods        -------------------------------------------------
    private string FoCalInfo(string name)
    {
        if (!AppliedTC.HasValue)
        {
            return name;
        }

        // Each window is exclusive at both ends: 1.4 gives "name + 1.4x", while 1.5 falls in no
        // window and gives "name (with unknown TC)".
        if (AppliedTC.Value > 1.36 && AppliedTC.Value < 1.44)
        {
            return name + " + 1.4x";
        }
        if (AppliedTC.Value > 1.64 && AppliedTC.Value < 1.76)
        {
            return name + " + 1.7x";
        }
        if (AppliedTC.Value > 1.91 && AppliedTC.Value < 2.09)
        {
            return name + " + 2.0x";
        }
        return name + " (with unknown TC)";
    }

    /// <summary>
    /// Copies the raw stored name rather than LensSpec, so the new entry's suffix comes only from
    /// tc, and this entry is left unchanged.
    /// </summary>
    public LensCalDataLine ApplyTC(double? tc)
    {
        return new LensCalDataLine()
        {
            LID = LID,
            LensSpec = _lensname,
            SerialNumber = SerialNumber,
            Source = Source,
            AppliedTC = tc
        };
    }

    public override string ToString()
    {
        StringBuilder sb = new StringBuilder();
        sb.Append("{");
        sb.Append(Source.ToString());
        sb.Append(",");
        sb.Append(LID);
        sb.Append(",");
        sb.Append(LensSpec);
        sb.Append(",");
        // A null SerialNumber appends nothing, which leaves the last field empty.
        sb.Append(SerialNumber);
        sb.Append("}");
        return sb.ToString();
    }
    //--- Constructors   -------------------------------------------------
    public LensCalDataLine()
    {
    }
}
