/*
 * Holds one image's metadata record as flat public fields, persists them through a hand-written
 * serialiser whose write and read order must match, and exposes computed views marked BsonIgnore
 * so LiteDB does not store them. GetManufacturer classifies the record from its maker text, and
 * GetLensData uses that result to pick a per-maker builder. Each builder scales the stored focal
 * and aperture numbers into a trlrtr subtype, or returns null when its required fields are absent.
 * Focus-point data in trlr and trlt becomes a tltllr.FocusInfo on request, and a formatted name is
 * built once and cached. The trailing extension class maps trllrl.baa values to localized display
 * strings.
 */
global using trlllr = NORVOLIO.FoCal.Core.Catalog.trlllr;
global using ImageMetadata = NORVOLIO.FoCal.Core.Catalog.trlllr;
global using MetadataItem = NORVOLIO.FoCal.Core.Catalog.trlllr;
using LiteDB;
using NORVOLIO.Debugging;
using NORVOLIO.GCI.Common.Cameras;
using NORVOLIO.FoCal.Common.Resources;
using System;
using System.Linq;
using static NORVOLIO.CameraTypes.FocusInfo;

namespace NORVOLIO.FoCal.Core.Catalog;
public class trlllr : rltrrtt
{
    public string lttt;

    public string rlll;

    public string rllr;

    public string rllt;

    public DateTime? rlrl;

    /// <summary>
    /// Maker text: GetManufacturer upper-cases it and searches it for keywords, so a null or empty
    /// value yields Manufacturers.Unknown.
    /// </summary>
    public string rlrr;

    /// <summary>
    /// Model text, read by the RICOH branch of GetManufacturer and used as the lookup key for
    /// trllrl.lr in GetNikonLensData and GetFormattedName.
    /// </summary>
    public string rlrt;

    public string rltl;

    public double? rltr;

    public double? rltt;

    public double? rrll;

    public int? rrlr;

    public double? rrlt;

    public double? llt;

    public double? rrrl;

    public int? rrrr;

    public string rrrt;

    public string rrtl;

    public string rrtr;

    public int? rrtt;

    /// <summary>
    /// Raw lens-type bytes: GetPentaxLensData requires exactly two and GetOlympusLensData one to
    /// four, and each logs and returns null otherwise.
    /// </summary>
    public byte[] rtll;

    /// <summary>
    /// Identifier passed to trrtlt.r in GetNikonLensData; a value above 255 still produces a trrtlt
    /// record when the lookup finds nothing.
    /// </summary>
    public int? rtlr;

    public double? rtlt;

    public int? rtrl;

    public double? llrl;

    public double? lllt;

    public double? rtrr;

    public double? rtrt;

    public string rttl;

    public short? rttr;

    public int? rttt;

    public int? tlll;

    public int? tllr;

    public bool? tllt;

    public double? tlrl;

    public bool? tlrr;

    public tltllr.FocusInfo.AreaMode tlrt;

    public bool? tltl;

    public sbyte? tltr;

    public tltllr.AFMAData tltt;

    public tltttt.l trll;

    public tltttt.r hqr;

    public tltttt.ll trlr;

    public tltttt.lr trlt;

    private trlrrl extraData;
    /// <summary>
    /// Filled lazily by GetFormattedName and never reset, so changing fields after the first call
    /// does not change the returned name.
    /// </summary>
    private string cachedName;

    public trlrrl l
    {
        get { return this.extraData; }
        set { this.extraData = value; }
    }

    /// <summary>
    /// Maps the nullable tltl: null gives Unknown, false gives No and true gives Yes.
    /// </summary>
    [BsonIgnore]
    public TriState FlagState
    {
        get
        {
            if (this.tltl == null)
                return TriState.Unknown;
            else
                return this.tltl.Value == false ? TriState.No : TriState.Yes;
        }
    }

    /// <summary>
    /// Builds a new ttlltr from rttl on every read and returns its lt part; nothing is cached.
    /// </summary>
    [BsonIgnore]
    public string SchemaKeyPart
    {
        get
        {
            ttlltr key = new(this.rttl);
            return key.lt;
        }
    }

    [BsonIgnore]
    public string Label => this.rltl;

    [BsonIgnore]
    public new string lr => this.Label;

    /// <summary>The body firmware version, as the camera view shows it beside the serial (lr).</summary>
    [BsonIgnore]
    public new string ll => this.rttl;

    /// <summary>
    /// Returns null unless trlr holds at least one entry in t. The area spans from the origin to
    /// trlr.hql by trlr.r, and each entry adds one FocusPoint, with the three counters tallied from
    /// the point's own flags.
    /// </summary>
    public tltllr.FocusInfo GetFocusPoints()
    {
        if (this.trlr?.t == null || this.trlr.t.Any() == false)
            return null;

        tltllr.FocusInfo result = new()
        {
            Points = [],
            Area = new(0, 0, this.trlr.hql, this.trlr.r),
        };

        rlrrlt initialFocusPoint = new(this.trlr.hql / 2, this.trlr.r / 2);

        foreach (tltttt.t item in this.trlr.t)
        {
            // The entry id item.l is tested against the two id sets on trlt; a missing set counts
            // as not containing the id.
            bool inFirstSet = (this.trlt.hqp?.Contains(item.l) ?? false);
            bool inSecondSet = (this.trlt.hqo?.Contains(item.l) ?? false);
            bool extraFlag = false;
            tltllr.FocusPoint point = new(item.r, inFirstSet, false, inSecondSet, true, extraFlag, item.l) { };
            result.Points.Add(point);
            // Counters are independent, so one point can raise PointsJustInFocus, PointsSelected
            // and Status together.
            if (point.IsJustInFocus)
                result.PointsJustInFocus++;
            if (point.IsSelected)
                result.PointsSelected++;
            if (point.IsValid)
                result.Status++;
        }

        return result;
    }

    /// <summary>
    /// True when any entry of trllrl.hqz equals rllt under case-insensitive ordinal comparison;
    /// null entries never match.
    /// </summary>
    [BsonIgnore]
    public bool IsInPrimaryModelList => (from name in trllrl.hqz where IsModelMatch(name) select name).Count() > 0;

    [BsonIgnore]
    public bool IsInSecondaryModelList => (from name in trllrl.hqy where this.IsAltModelMatch(name) select name).Count() > 0;

    [BsonIgnore]
    public string ManufacturerName => trllrl.l(this.GetManufacturer());

    /// <summary>
    /// Keywords are tested in a fixed order and the first hit wins, so maker text containing two
    /// keywords resolves to the earlier one.
    /// </summary>
    public Manufacturers GetManufacturer()
    {
        string manu = this.rlrr?.ToUpper();
        if (string.IsNullOrEmpty(manu) == false)
        {
            if (manu.Contains("CANON"))
                return Manufacturers.Canon;
            else if (manu.Contains("NIKON"))
                return Manufacturers.Nikon;
            else if (manu.Contains("SONY"))
                return Manufacturers.Sony;
            else if (manu.Contains("OLYMPUS"))
                return Manufacturers.Olympus;
            else if (manu.Contains("PENTAX"))
                return Manufacturers.Pentax;
            else if (manu.Contains("FUJIFILM"))
                return Manufacturers.Fuji;
            else if (manu.Contains("RICOH"))
            {
                // Under the RICOH branch, the model text rlrt decides: if it contains PENTAX, the
                // result is Manufacturers.Pentax rather than Manufacturers.Ricoh.
                if ((this.rlrt != null) && (this.rlrt.ToUpper().Contains("PENTAX")))
                    return Manufacturers.Pentax;
                return Manufacturers.Ricoh;
            }
        }
        return Manufacturers.Unknown;
    }

    internal trlrtr GetLensData()
    {
        // Dispatches on the classified maker; Unknown falls to the default arm and yields null, as
        // does any builder missing its inputs.
        return this.GetManufacturer() switch
        {
            Manufacturers.Canon => this.GetCanonLensData(),
            Manufacturers.Nikon => this.GetNikonLensData(),
            Manufacturers.Sony => this.GetSonyLensData(),
            Manufacturers.Olympus => this.GetOlympusLensData(),
            Manufacturers.Pentax => this.GetPentaxLensData(),
            Manufacturers.Fuji => this.GetFujiLensData(),
            Manufacturers.Ricoh => this.GetRicohLensData(),
            _ => null,
        };
    }

    private trlrtr GetRicohLensData()
    {
        if (this.rrrt == null)
            return null;
        trrtrt lstt = new() { hxk = this.rrrt };
        return lstt;
    }

    private trlrtr GetFujiLensData()
    {
        if (this.rrrt == null)
            return null;
        trlrtl lstr = new() { htl = this.rrrt };
        return lstr;
    }

    /// <summary>
    /// Values are doubled or multiplied by ten and then cast, which truncates rather than rounds:
    /// rltt 18.7 gives 37.4, stored as 37. Optional fields that are null leave their targets at
    /// default.
    /// </summary>
    private trlrtr GetPentaxLensData()
    {
        if (this.rtll == null)
            return null;

        if (this.rtll.Length != 2)
        {
            logger.Critical("Unhandled Pentax LensType Bytes - should be 2 bytes");
            return null;
        }
        trrtrr lstr = new trrtrr();
        lstr.hxc = this.rtll[0];
        lstr.hxd = this.rtll[1];
        if (this.rltt != null)
        {
            double d = this.rltt.Value;
            d *= 2;
            lstr.hxe = (ushort)d;
        }
        if (this.rrll != null)
        {
            double d = this.rrll.Value;
            d *= 2;
            lstr.hxf = (ushort)d;
        }
        if (this.rtrr != null)
        {
            double d = this.rtrr.Value;
            d *= 10;
            lstr.hxg = (byte)d;
        }
        if (this.rtrt != null)
        {
            double d = this.rtrt.Value;
            d *= 10;
            lstr.hxh = (byte)d;
        }
        return lstr;
    }

    private trlrtr GetOlympusLensData()
    {
        if (this.rtll == null)
            return null;

        // The bytes are packed big-endian into hxa: for {1, 2}, the first pass gives 1, then 1
        // shifted by 8 is 256, and OR 2 gives 258.
        if ((this.rtll.Length == 0) || (this.rtll.Length > 4))
        {
            logger.Critical("Unhandled Olympus LensType Bytes - should be <= 4 bytes");
            return null;
        }
        trrtrl lstr = new trrtrl() { hxa = 0 };
        for (int i = 0; i < this.rtll.Length; i++)
        {
            lstr.hxa <<= 8;
            lstr.hxa |= this.rtll[i];
        }
        return lstr;
    }

    private trlrtr GetCanonLensData()
    {
        // All three of rltt, rrll and llrl must be present. Values are rounded, not truncated: 24,
        // 70 and 2.8 become Point0 48, Point1 140 and SingleAperture 28.
        if ((this.rltt != null) && (this.rrll != null) && (this.llrl != null))
        {
            trlrrt lstr = new trlrrt
            {
                ZoomIndividualId = (ushort?)this.rrtt,
                Point0 = (ushort)Math.Round(this.rltt.Value * 2),
                Point1 = (ushort)Math.Round(this.rrll.Value * 2),
                SingleAperture = (byte)Math.Round(this.llrl.Value * 10),
            };
            return lstr;
        }
        return null;
    }

    private trlrtr GetNikonLensData()
    {
        // Returns null only when both rtlr and the four focal fields are missing. hasFocalData
        // needs all four, so one null field leaves every focal target unset.
        trllrl modelInfo = trllrl.lr(this.rlrt);
        bool hasFocalData = (this.rltt != null) && (this.rrll != null) && (this.rtrr != null) && (this.rtrt != null);

        // If no LensID and no focal data, return null.
        if((this.rtlr == null) && (hasFocalData == false))
            return null;

        if ((modelInfo?.tlr == true) && (this.rtlr != null))
        {
            trrtlt lensRecord = trrtlt.r(this.rtlr.Value);
            // With no lookup hit, an id above 255 still gets a bare trrtlt; an id of 255 or below
            // falls through to the trrtll fallback below, as does any model where tlr is not true.
            if ((lensRecord == null) && (this.rtlr.Value > byte.MaxValue))
                lensRecord = new trrtlt() { hwv = this.rtlr.Value };

            if (lensRecord != null)
            {
                if (hasFocalData)
                {
                    // If we have focal data, incorporate it into the final record
                    lensRecord.hwr = trlrlr.l(this.rltt.Value);
                    lensRecord.hws = trlrlr.l(this.rrll.Value);
                    lensRecord.hwt = trlrlr.t(this.rtrr.Value);
                    lensRecord.hwu = trlrlr.t(this.rtrt.Value);
                }
                return lensRecord;
            }
        }

        // The fallback is built whenever the lookup path returns nothing, so LensIdNumber may be
        // null here when only focal data exists.
        trrtll fallback = new trrtll
        {
            LensIdNumber = this.rtlr,
        };
        if (hasFocalData)
        {
            fallback.FocalMin = trlrlr.l(this.rltt.Value);
            fallback.FocalMax = trlrlr.l(this.rrll.Value);
            fallback.ApertureAtFocalMin = trlrlr.t(this.rtrr.Value);
            fallback.ApertureAtFocalMax = trlrlr.t(this.rtrt.Value);
        }
        if (this.rtrl != null)
            fallback.FStops = (byte)this.rtrl.Value;
        if (this.rrtt != null)
            fallback.McuVersion = (byte)this.rrtt.Value;
        return fallback;
    }

    private trlrtr GetSonyLensData()
    {
        // Needs rltt and llrl; rrll is optional and defaults to rltt, so rltt 50 with rrll null
        // gives hxm and hxn both 100.
        if ((this.rltt != null) && (this.llrl != null))
        {
            double d = this.rltt.Value;
            if (this.rrll != null)
                d = this.rrll.Value;
            trrttl lstr = new trrttl
            {
                hxq = (ushort?)this.rrtt,
                hxm = (ushort)Math.Round(this.rltt.Value * 2),
                hxn = (ushort)Math.Round(d * 2),
                hxp = (byte)Math.Round(this.llrl.Value * 10),
            };
            return lstr;
        }
        return null;
    }

    public string GetFormattedName()
    {
        // Only a non-null result is kept: if trltlr.r returns null, the check repeats on the next
        // call.
        if (this.cachedName == null)
        {
            trllrl modelInfo = trllrl.lr(this.rlrt);
            trltlr formatter = trltlr.r(this, null);
            this.cachedName = formatter?.lr(modelInfo?.lrt);
        }
        return this.cachedName;
    }

    public string tr() => GetFormattedName();

    [BsonIgnore]
    public bool HasExtraData => this.l != null;

    /// <summary>
    /// The 11 passed to the base matches the SchemaVersion constant below.
    /// </summary>
    public trlllr()
      : base(11, true)
    {
    }

    /// <summary>
    /// Fields are written in a fixed sequence that DoDeserialisation reads back one for one;
    /// reordering either method alone misaligns every later field.
    /// </summary>
    protected override void DoSerialisation(rltrrrt writer)
    {
        writer.lrrltl(this.lttt);
        writer.lrrltl(this.rlll);
        writer.lrrltl(this.rllr);
        writer.lrrltl(this.rllt);
        writer.lrrltl(this.rlrl);
        writer.lrrltl(this.rlrr);
        writer.lrrltl(this.rlrt);
        writer.lrrltl(this.rltl);
        writer.lrrltl(this.rltr);
        writer.lrrltl(this.rltt);
        writer.lrrltl(this.rrll);
        writer.lrrltl(this.rrlt);
        writer.lrrltl(this.llt);
        writer.lrrltl(this.rrrl);
        writer.lrrltl(this.rrrr);
        writer.lrrltl(this.rrrt);
        writer.lrrltl(this.rrtl);
        writer.lrrltl(this.rrtr);
        writer.lrrltl(this.rrtt);
        writer.lrrltl(this.rtll);
        writer.lrrltl(this.rtlr);
        writer.lrrltl(this.rtlt);
        writer.lrrltl(this.rtrl);
        writer.lrrltl(this.llrl);
        writer.lrrltl(this.lllt);
        writer.lrrltl(this.rtrr);
        writer.lrrltl(this.rtrt);
        writer.lrrltl(this.rttl);
        writer.lrrltl(this.rttr);
        writer.lrrltl(this.rttt);
        writer.lrrltl(this.tlll);
        writer.lrrltl(this.tllr);
        writer.lrrltl(this.tllt);
        writer.lrrltl(this.tlrl);
        writer.lrrltl(this.tlrr);
        writer.lrrrrt(this.tlrt);
        writer.lrrltl(this.tltl);
        writer.lrrltl(this.tltr);
        writer.lrrrll(this.tltt);
        writer.lrrrrt(this.trll);
        writer.lrrrrt(this.hqr);
        writer.lrrrll(this.trlr);
        writer.lrrrll(this.trlt);
        writer.lrrrll(this.l);
        // rrlr is written last, after l, and is read last in DoDeserialisation too; any new field
        // must keep this pairing in both methods.
        writer.lrrltl(this.rrlr);
    }

    /// <summary>
    /// Each reader call must use the type-matched method in the same position as its writer call,
    /// otherwise the values shift into the wrong fields.
    /// </summary>
    protected override void DoDeserialisation(rltrrrr reader)
    {
        this.lttt = reader.lrrttl();
        this.rlll = reader.lrrttl();
        this.rllr = reader.lrrttl();
        this.rllt = reader.lrrttl();
        this.rlrl = reader.lrttll();
        this.rlrr = reader.lrrttl();
        this.rlrt = reader.lrrttl();
        this.rltl = reader.lrrttl();
        this.rltr = reader.lrrtlt();
        this.rltt = reader.lrrtlt();
        this.rrll = reader.lrrtlt();
        this.rrlt = reader.lrrtlt();
        this.llt = reader.lrrtlt();
        this.rrrl = reader.lrrtlt();
        this.rrrr = reader.lrtltt();
        this.rrrt = reader.lrrttl();
        this.rrtl = reader.lrrttl();
        this.rrtr = reader.lrrttl();
        this.rrtt = reader.lrtltt();
        this.rtll = reader.lrtltl();
        this.rtlr = reader.lrtltt();
        this.rtlt = reader.lrrtlt();
        this.rtrl = reader.lrtltt();
        this.llrl = reader.lrrtlt();
        this.lllt = reader.lrrtlt();
        this.rtrr = reader.lrrtlt();
        this.rtrt = reader.lrrtlt();
        this.rttl = reader.lrrttl();
        this.rttr = reader.lrtllr();
        this.rttt = reader.lrtltt();
        this.tlll = reader.lrtltt();
        this.tllr = reader.lrtltt();
        this.tllt = reader.lrtrtr();
        this.tlrl = reader.lrrtlt();
        this.tlrr = reader.lrtrtr();
        this.tlrt = reader.ltlltt<tltllr.FocusInfo.AreaMode>();
        this.tltl = reader.lrtrtr();
        this.tltr = reader.lrrtll();
        this.tltt = reader.lrttrt<tltllr.AFMAData>();
        this.trll = reader.ltlltt<tltttt.l>();
        this.hqr = reader.ltlltt<tltttt.r>();
        this.trlr = reader.lrttrt<tltttt.ll>();
        this.trlt = reader.lrttrt<tltttt.lr>();
        this.l = reader.lrttrt<trlrrl>();
        this.rrlr = reader.lrtltt();
    }

    private static readonly NORVOLIO.Debugging.Logger logger = LogManager.GetCurrentClassLogger();

    /// <summary>
    /// Equal strings that differ only in case match; a null rllt never equals a non-null name.
    /// </summary>
    private bool IsModelMatch(string name) => name != null && string.Compare(name, this.rllt, StringComparison.OrdinalIgnoreCase) == 0;

    private bool IsAltModelMatch(string name) => name != null && string.Compare(name, this.rllt, StringComparison.OrdinalIgnoreCase) == 0;

    public enum TriState
    {
        Unknown,
        Yes,
        No,
    }

    private const int SchemaVersion = 11;
}

internal static class ModelTypeExtensions
{
    /// <summary>
    /// Five trllrl.baa members map to resource strings, and any other value, including undefined
    /// numeric values, returns Strings.Unrecognised.
    /// </summary>
    public static string ToDisplayString(this trllrl.baa modelType)
    {
        switch (modelType)
        {
            case trllrl.baa.l:
                return Strings.APS_C;
            case trllrl.baa.r:
                return Strings.APS_H;
            case trllrl.baa.t:
                return Strings.FullFrame;
            case trllrl.baa.ll:
                return Strings.FourThirds;
            case trllrl.baa.lr:
                return Strings.MediumFormat;
            default:
                break;
        }
        return Strings.Unrecognised;
    }
}
