/*
 * Gives focal length regions fixed English display names and defines the per-chart state object
 * that GetCurrentChartSelection and ChartIsSelected match by SelectableHeaderValue. The state
 * holds an owner, data fetched lazily from that owner on first read, activation and update times
 * and a processed flag, and repeats these members under short names.
 */
global using rrrrtr = ChartStateConfig;
using NORVOLIO;
using NORVOLIO.Drawing;
using NORVOLIO.FoCal.Common;
using NORVOLIO.FoCal.Common.Resources;
using NORVOLIO.FoCalDB;

internal static class FocalLengthRegionExtensions
{
    public static string ToDisplayName(this FocalLengthRegion region)
    {
        switch (region)
        {
            case FocalLengthRegion.Unknown:
                return "Unknown";
            case FocalLengthRegion.Combined:
                return "Combined";
            case FocalLengthRegion.Wide:
                return "Wide";
            case FocalLengthRegion.Mid:
                return "Mid";
            case FocalLengthRegion.Tele:
                return "Tele";
            default:
                // Values without a case fall back to the enum's own name.
                return region.ToString();
        }
    }
}

internal class ChartStateConfig
{
    public ChartStateConfig()
    {

    }

    protected rrrltt _owner;

    public rrrltt Owner
    {
        get
        {
            return _owner;
        }
    }

    protected void SetOwner(rrrltt owner)
    {
        _owner = owner;
    }

    private object _data;

    public object Data
    {
        get
        {
            // Data is fetched from the owner only while _data is null, so a null result from lltr
            // is requested again on the next read, and assigning null forces a new fetch.
            if (_data != null)
                return _data;
            if (Owner != null)
            {
                _data = Owner.lltr(SelectableHeaderValue);
            }
            return _data;
        }
        set
        {
            _data = value;
        }
    }

    private int _headerValue;

    /// <summary>
    /// Only subclasses can assign the header value, through this protected setter or rlrr.
    /// </summary>
    public int SelectableHeaderValue { get { return _headerValue; } protected set { _headerValue = value; } }

    /// <summary>
    /// Last time this state was activated.
    /// </summary>
    public System.Nullable<System.DateTime> LastActivated;

    public System.Nullable<System.DateTime> LastUpdated;

    private bool _processed;
    /// <summary>
    /// Has this measurement been processed
    /// </summary>
    public bool Processed { get { return _processed; } set { _processed = value; } }

    // The same members under the short names the tests and entries call.
    public rrrltt rl => Owner;
    protected void l(rrrltt owner) => SetOwner(owner);
    /// <summary>
    /// rr goes through Data, so reading it can trigger the owner fetch.
    /// </summary>
    public object rr { get => Data; set => Data = value; }
    public int rlrr { get => SelectableHeaderValue; protected set => SelectableHeaderValue = value; }
    public System.DateTime? ll { get => LastActivated; set => LastActivated = value; }
    public System.DateTime? lr { get => LastUpdated; set => LastUpdated = value; }
    public bool rlrt { get => Processed; set => Processed = value; }
}
