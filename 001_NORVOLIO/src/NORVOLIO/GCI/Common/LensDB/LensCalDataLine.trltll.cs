global using trltll = NORVOLIO.GCI.Common.LensDB.LensCalDataLine;

namespace NORVOLIO.GCI.Common.LensDB;

/// <summary>
/// A lens record under the names the lens name tables (trlttr) use.
/// </summary>
internal partial class LensCalDataLine
{
    public trlrtr htq { get => LID; set => LID = value; }

    public string rl { get => LensSpec; set => LensSpec = value; }

    public Sources lt { get => Source; set => Source = value; }

    public uint? ll { get => SerialNumber; set => SerialNumber = value; }
}
