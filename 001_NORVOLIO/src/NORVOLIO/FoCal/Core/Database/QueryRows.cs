/*
 * Field-only row types for query results: counts per serial and model, or per serial, with the
 * latest timestamp, entries for result and device lists, and the fixed set of calibration test
 * types.
 */
using NORVOLIO.FoCal.Core.Function;
using NORVOLIO.FoCal.Core.Function.Test;

namespace NORVOLIO.FoCal.Core.Database;

internal class SerialModelCount
{
    public string?  Serial;
    public string?  Model;
    public int      Count;
    public DateTime LastTimestamp;
}

internal class SerialCount
{
    public string?  Serial;
    public int      Count;
    public DateTime LastTimestamp;
}

internal class ResultListEntry
{
    public DateTime             Timestamp;
    public string?              Serial;
    public string?              Model;
    public string?              Name;
    public TestRecord.TestTypes TestType;
    /// <summary>
    /// Uint, the same type DbExtensions uses for result ids when it saves customer names.
    /// </summary>
    public uint                 Id;
}

internal static class CalibrationTestTypes
{
    /// <summary>
    /// FullyAuto, CalCheck and AFCheck are the three types in this set.
    /// </summary>
    public static readonly TestRecord.TestTypes[] All =
    [
        TestRecord.TestTypes.FullyAuto, TestRecord.TestTypes.CalCheck, TestRecord.TestTypes.AFCheck
    ];
}

internal class DeviceListEntry
{
    public string?  Serial;
    public string?  Model;
    public string?  Name;
    public DateTime LastTimestamp;
}
