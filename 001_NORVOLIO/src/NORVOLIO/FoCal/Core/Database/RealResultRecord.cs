/*
 * Field-only record for one test result. It holds the id, timestamp, test type and dry-run flag,
 * then measured values and calibration details, and then optional print, image-output and battery
 * details.
 */
using System.Collections.Concurrent;
using LiteDB;
using NORVOLIO.Debugging;
using NORVOLIO.FoCal.Core.Database.Entities;
using NORVOLIO.FoCal.Core.Function;
using NORVOLIO.FoCal.Core.Function.DataMine;
using NORVOLIO.FoCal.Core.Function.Test;
using NORVOLIO.FoCal.GUI;
using NORVOLIO.FoCal.Common.Function;
using NORVOLIO.FoCalDB;

namespace NORVOLIO.FoCal.Core.Database;

internal class RealResultRecord
{
    /// <summary>
    /// Uint, matching the result ids that DbExtensions reads and writes.
    /// </summary>
    public uint                  Id;
    public DateTime              Timestamp;
    public TestResult.TestTypes  TestType;
    public bool                  IsDryRun;
    public SourceModes           Source;
    public CalOK                 CalOK;
    public AFMargin              AfMargin;
    public Measurement<double>   AmbientTemp;
    public Measurement<double>   BatTemp;
    public LastCalInfo           LastCals;
    /// <summary>
    /// Holds only the flag; no image data is kept in this record.
    /// </summary>
    public bool                  HasTestImages;
    public TRL                   TRL;
    public string? PrintRangeSpec;
    public string? ReprintAdType;
    public string? ImageJobAdType;
    public string? PrintersUsed;
    public string? OutputImageFolderPath;
    public Smart.AvgVidleakInfo? VidleakAvgInfo;
    /// <summary>
    /// Null in this field or the ones after it means no value was recorded.
    /// </summary>
    public string?               Battery;
    public uint?                 EsLimit;
    public int?                  MaxSpeed;
}
