/*
 * Stores one measured test point: exposure and per-channel analysis values, tracking offsets,
 * vignetting samples, focus-point layout and status, plus two markers and assorted codes.
 * Persistence goes through rtt, which writes a versioned field sequence, and tll, which reads any
 * supported version back in the order that version wrote it; every copy constructor in the file
 * round-trips through that pair. A second constructor parses an older delimited text record field
 * by field. String properties and static aggregators turn the stored values into display text and
 * statistics over many entries, and rllrr renders a focus-point diagram. Focus points come either
 * from stored point data or from a definition found through the parent header by the index t.
 */
global using rrtrll = TestPointEntry;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using NORVOLIO.Debugging;
using NORVOLIO.Drawing;
using NORVOLIO.FoCal.Common.Resources;
using NORVOLIO.FoCalDB;

internal class TestPointEntry : rrrrtr, rltrrtl, rrrtll
{
    private static Logger Log = LogManager.GetCurrentClassLogger(null);

    /// <summary>
    /// Written as the record version by rtt and matched by the last versioned branch of tll; a
    /// layout change needs a new number here and the current branch kept under its old fixed number
    /// so older records still load.
    /// </summary>
    private const int CurrentVersion = 21;

    /// <summary>
    /// Returned by most display properties when there is no exposure record (gnv is null).
    /// </summary>
    private const string NoData = "No Data";

    /// <summary>
    /// Used by AfDefinition only while the entry has no parent header; filled through
    /// SetAfDefinitions.
    /// </summary>
    private tltttt.ll[] afDefinitions;

    /// <summary>
    /// Index into the available definitions, exposed through t and serialized in place of stored
    /// focus points from binary version 12 on.
    /// </summary>
    private int? afDefinitionIndex;

    /// <summary>
    /// Per-point status that aqc.l combines with the chosen definition to mark points selected or
    /// in focus.
    /// </summary>
    private tltttt.lr afPointStatus;

    private bool zoomActive;

    public apw gnv;

    public apy gnw;

    /// <summary>
    /// Filled only by the version-10 branch of tll and by the text constructor; when present, l
    /// builds the focus info from it and the definition lookup is skipped.
    /// </summary>
    private StoredFocusInfo storedFocusInfo;

    /// <summary>
    /// Overall result used as the fallback for every per-channel lookup in rllrl and rt, and as the
    /// gate (at least 700) in rl and rr.
    /// </summary>
    private double qualityOfFit;

    /// <summary>
    /// Byte code turned into a label by tr; any value tr does not list shows as "Unknown".
    /// </summary>
    public byte? gnz;

    /// <summary>
    /// Interpreted as an AFTypes value by rrtt and tt.
    /// </summary>
    public byte? goa;

    /// <summary>
    /// Only present in binary records of version 15 and later; the text constructor never sets it.
    /// </summary>
    public int? gob;

    /// <summary>
    /// Together with god, the frame size that rllrr maps onto the diagram; the analysis square is
    /// only drawn when both are set.
    /// </summary>
    public int? goc;

    public int? god;

    /// <summary>
    /// Set by the text constructor from a 60-character hex block, or read back as a nested object
    /// by tll.
    /// </summary>
    public aqb goe;

    public aqa gof;

    public int? gog;

    /// <summary>
    /// Added to the tracking offset in rllrr before the analysis square is placed.
    /// </summary>
    public rlrrlt goh;

    /// <summary>
    /// Named by ImageTypeName through rrtr and tested by ttl.
    /// </summary>
    public rrlrrr goi;

    public string goj;

    public rrlrlr gok;

    /// <summary>
    /// When non-null, rllrr draws these rectangles in red and stops highlighting the active focus
    /// points.
    /// </summary>
    public rlrrrr[] gol;

    /// <summary>
    /// Duration shown in milliseconds by lrll and collected by ltt; only read from current-version
    /// records.
    /// </summary>
    public TimeSpan? gom;

    /// <summary>
    /// Compared by Equals and mixed into GetHashCode, where null and 0 are told apart.
    /// </summary>
    private int? sequenceNumber;

    /// <summary>
    /// Changed only through SetPrimaryMarker, lr(trlrrl) or deserialization, since the lt setter is
    /// private.
    /// </summary>
    private trlrrl primaryMarker;

    private trlrrl secondaryMarker;

    public ltrrtr tlt;

    /// <summary>
    /// These four forward derived ratios from the exposure record and are null whenever gnv is
    /// null.
    /// </summary>
    public double? rrll => gnv?.ttr;
    
    public double? rrlr => gnv?.ttt;
    
    public double? rltt => gnv?.ttl;
    
    public double? rrlt => gnv?.llll;

    /// <summary>
    /// Stored focus info wins; otherwise both a definition from AfDefinition and the status ll are
    /// needed, else null. Each read builds a new aqc, so rllrr can replace the point list on one
    /// result and still read the original points through a later read.
    /// </summary>
    public aqc l
    {
        get
        {
            if (storedFocusInfo != null)
            {
                return storedFocusInfo.ToFocusInfo();
            }

            if (AfDefinition != null && ll != null)
            {
                return aqc.l(AfDefinition, ll);
            }

            return null;
        }
    }

    /// <summary>
    /// Resolves in three steps: no index gives null with a warning; no parent header with the index
    /// inside afDefinitions returns that element; otherwise the header's r lookup is asked with the
    /// index and the parent's lens info. Example: no parent, three local definitions and t = 5 fail
    /// the range check, the header is also null, so the result is null with the header warning.
    /// </summary>
    private tltttt.ll AfDefinition
    {
        get
        {
            if (!t.HasValue)
            {
                Log.Warning("Unable to get definition as index is null");
                return null;
            }

            if (base.rl?.ghb == null && afDefinitions != null && t.Value >= 0 && t.Value < afDefinitions.Length)
            {
                return afDefinitions[t.Value];
            }

            var header = base.rl?.ghb;
            if (header == null)
            {
                Log.Warning("Unable to get definition as header is null");
                return null;
            }

            var lensInfo = base.rl?.ghd?.ghz?.ltl;
            return header.r(t.Value, lensInfo);
        }
    }

    /// <summary>
    /// Only valid before a parent is set, because with a parent the definitions come from the
    /// parent header and the local array would be ignored; calling it with a parent throws.
    /// </summary>
    public void SetAfDefinitions(tltttt.ll[] definitions)
    {
        if (base.rl != null)
        {
            throw new Exception("State error: Should not set AF Definition for parentless TPE");
        }

        afDefinitions = definitions;
    }

    /// <summary>
    /// The getter is private, so other code reaches the index only through AfDefinition, l and
    /// serialization.
    /// </summary>
    public int? t
    {
        private get
        {
            return afDefinitionIndex;
        }

        set
        {
            afDefinitionIndex = value;
        }
    }

    public tltttt.lr ll
    {
        private get
        {
            return afPointStatus;
        }

        set
        {
            afPointStatus = value;
        }
    }

    /// <summary>
    /// Equal when rlrr, the base lr value, QualityOfFit (compared exactly) and rltl all match. For
    /// rltl both value and presence must match: 0 against null has equal GetValueOrDefault results
    /// but differing HasValue, so it is unequal; null against null is equal.
    /// </summary>
    public override bool Equals(object obj)
    {
        if (obj == null)
        {
            return false;
        }

        if (!(obj is TestPointEntry other))
        {
            return false;
        }

        if (other.rlrr != rlrr)
        {
            return false;
        }

        if (((rrrrtr)other).lr.Equals(base.lr) == false)
        {
            return false;
        }

        if (other.QualityOfFit != QualityOfFit)
        {
            return false;
        }

        int? otherNumber = other.rltl;
        int? ownNumber = rltl;
        if ((otherNumber.GetValueOrDefault() == ownNumber.GetValueOrDefault()) && (otherNumber.HasValue == ownNumber.HasValue))
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Shown as Yes/No by llrt; in rllrr it decides whether the tracking offset applies and picks
    /// the analysis-square colour.
    /// </summary>
    public bool rltr
    {
        get
        {
            return zoomActive;
        }
        set
        {
            zoomActive = value;
        }
    }

    private double QualityOfFit
    {
        get
        {
            return qualityOfFit;
        }
        set
        {
            qualityOfFit = value;
        }
    }

    /// <summary>
    /// Public way to set the result, since the QualityOfFit property itself is private.
    /// </summary>
    public void r(double value)
    {
        QualityOfFit = value;
    }

    public string rrtr
    {
        get
        {
            return ImageTypeName(goi);
        }
    }

    /// <summary>
    /// Only the four listed image types have names; any other value, including a number cast to the
    /// enum, gives "Unknown".
    /// </summary>
    public static string ImageTypeName(rrlrrr imageType)
    {
        return imageType switch
        {
            rrlrrr.r => "JPEG",
            rrlrrr.t => "Raw",
            rrlrrr.ll => "Dual Pixel Raw",
            rrlrrr.lr => "Mixed",
            _ => "Unknown",
        };
    }

    public int? rltl
    {
        get
        {
            return sequenceNumber;
        }
        set
        {
            sequenceNumber = value;
        }
    }

    public trlrrl lt
    {
        get
        {
            return primaryMarker;
        }
        private set
        {
            primaryMarker = value;
        }
    }

    public void SetPrimaryMarker(trlrrl marker)
    {
        lt = marker;
    }

    // The short name ltrrl calls; it hides the base lr (last updated), which callers reach by a cast.
    public new void lr(trlrrl marker) => SetPrimaryMarker(marker);

    public trlrrl trt
    {
        get
        {
            return secondaryMarker;
        }
        private set
        {
            secondaryMarker = value;
        }
    }

    public void SetSecondaryMarker(trlrrl marker)
    {
        trt = marker;
    }

    /// <summary>
    /// Hands the parent to the base class; SetAfDefinitions throws once this has given the entry a
    /// parent.
    /// </summary>
    public void SetParent(rrrltt parent)
    {
        base.l(parent);
    }

    public TestPointEntry()
    {
    }

    /// <summary>
    /// Copies by serializing the source with rtt and reading the bytes back with tll, so only
    /// fields rtt writes are copied; the parent and the local definition array are not. With newId
    /// the id is then replaced through tllrrt.l(); pass false to keep it, which Equals compares.
    /// </summary>
    public TestPointEntry(TestPointEntry source, bool newId = true)
    {
        tll(source.rtt());
        if (newId)
        {
            rlrr = tllrrt.l();
        }
    }

    /// <summary>
    /// Field order must match tll's CurrentVersion branch exactly, one read per write. Nested
    /// objects go through lrrrll, enums through lrrrrt, the rectangle array through lrrrrr, goh
    /// through lrrltr and the remaining scalars and nullables through lrrltl; storedFocusInfo is
    /// not written, the index t and status ll are.
    /// </summary>
    public byte[] rtt()
    {
        rltrrrt writer = new rltrrrl(CurrentVersion);
        writer.lrrltl(base.ll);
        writer.lrrltl(base.lr);
        writer.lrrltl(rltr);
        writer.lrrltl(rlrt);
        writer.lrrrll(gnv);
        writer.lrrrll(gnw);
        writer.lrrltl(t);
        writer.lrrrll(ll);
        writer.lrrltl(QualityOfFit);
        writer.lrrltl(gnz);
        writer.lrrltl(goa);
        writer.lrrltl(gob);
        writer.lrrltl(goc);
        writer.lrrltl(god);
        writer.lrrrll(goe);
        writer.lrrrll(gof);
        writer.lrrltl(gog);
        writer.lrrltr(goh);
        writer.lrrltl(rlrr);
        writer.lrrltl(rltl);
        writer.lrrrrt(goi);
        writer.lrrrrt(gok);
        writer.lrrrrr(gol);
        writer.lrrrll(lt);
        writer.lrrrll(trt);
        writer.lrrltl(goj);
        writer.lrrrll(tlt);
        writer.lrrltl(gom);
        return writer.lrrlrt(true);
    }

    /// <summary>
    /// The reader reports the record version; each supported version has its own branch reading
    /// fields in the order that version wrote them, and fields a version lacks keep their current
    /// values. Each later branch adds fields after those of the previous version, so the branches
    /// differ mainly in their last lines.
    /// </summary>
    public void tll(byte[] data)
    {
        rltrrrl reader = new rltrrrl(data, out byte version);
        // Versions below 4 are rejected outright.
        if (version < 4)
        {
            throw new Exception("Unhandled TPE version - " + version);
        }

        // Versions 4 to 9, and 11 further down, are refused with a distinct message.
        if (version == 4 || version == 5 || version == 6 || version == 7 || version == 8 || version == 9)
        {
            throw new Exception("WARNING: Ignoring Old Dev TPE");
        }

        // Version 10 holds stored focus points instead of the definition index and status; it has
        // no goa or gob, and gnz is read as an int and narrowed to a byte.
        if (version == 10)
        {
            base.ll = reader.lrttll();
            base.lr = reader.lrttll();
            rltr = reader.lrrtrt();
            rlrt = reader.lrrtrt();
            gnv = reader.lrttrt<apw>();
            gnw = reader.lrttrt<apy>();
            storedFocusInfo = reader.lrttrt<StoredFocusInfo>();
            QualityOfFit = reader.lrrtlr();
            gnz = (byte?)reader.lrtltt();
            goc = reader.lrtltt();
            god = reader.lrtltt();
            goe = reader.lrttrt<aqb>();
            gof = reader.lrttrt<aqa>();
            gog = reader.lrtltt();
            goh = reader.lrttrl<rlrrlt>();
            rlrr = reader.lrrttr();
            rltl = reader.lrtltt();
            goi = reader.ltlltt<rrlrrr>(rrlrrr.r);
            gok = reader.ltlltt<rrlrlr>(rrlrlr.r);
        }

        if (version == 11)
        {
            throw new Exception("WARNING: Ignoring Old Dev TPE");
        }

        // From version 12 on, the definition index t and point status ll replace the stored focus
        // points.
        if (version == 12)
        {
            base.ll = reader.lrttll();
            base.lr = reader.lrttll();
            rltr = reader.lrrtrt();
            rlrt = reader.lrrtrt();
            gnv = reader.lrttrt<apw>();
            gnw = reader.lrttrt<apy>();
            t = reader.lrtltt();
            ll = reader.lrttrt<tltttt.lr>();
            QualityOfFit = reader.lrrtlr();
            gnz = (byte?)reader.lrtltt();
            goc = reader.lrtltt();
            god = reader.lrtltt();
            goe = reader.lrttrt<aqb>();
            gof = reader.lrttrt<aqa>();
            gog = reader.lrtltt();
            goh = reader.lrttrl<rlrrlt>();
            rlrr = reader.lrrttr();
            rltl = reader.lrtltt();
            goi = reader.ltlltt<rrlrrr>(rrlrrr.r);
            gok = reader.ltlltt<rrlrlr>(rrlrlr.r);
        }

        // Version 13 adds goa, again read as an int and narrowed.
        if (version == 13)
        {
            base.ll = reader.lrttll();
            base.lr = reader.lrttll();
            rltr = reader.lrrtrt();
            rlrt = reader.lrrtrt();
            gnv = reader.lrttrt<apw>();
            gnw = reader.lrttrt<apy>();
            t = reader.lrtltt();
            ll = reader.lrttrt<tltttt.lr>();
            QualityOfFit = reader.lrrtlr();
            gnz = (byte?)reader.lrtltt();
            goa = (byte?)reader.lrtltt();
            goc = reader.lrtltt();
            god = reader.lrtltt();
            goe = reader.lrttrt<aqb>();
            gof = reader.lrttrt<aqa>();
            gog = reader.lrtltt();
            goh = reader.lrttrl<rlrrlt>();
            rlrr = reader.lrrttr();
            rltl = reader.lrtltt();
            goi = reader.ltlltt<rrlrrr>(rrlrrr.r);
            gok = reader.ltlltt<rrlrlr>(rrlrlr.r);
        }

        // Version 14 reads gnz and goa with lrrrtr instead of narrowing an int.
        if (version == 14)
        {
            base.ll = reader.lrttll();
            base.lr = reader.lrttll();
            rltr = reader.lrrtrt();
            rlrt = reader.lrrtrt();
            gnv = reader.lrttrt<apw>();
            gnw = reader.lrttrt<apy>();
            t = reader.lrtltt();
            ll = reader.lrttrt<tltttt.lr>();
            QualityOfFit = reader.lrrtlr();
            gnz = reader.lrrrtr();
            goa = reader.lrrrtr();
            goc = reader.lrtltt();
            god = reader.lrtltt();
            goe = reader.lrttrt<aqb>();
            gof = reader.lrttrt<aqa>();
            gog = reader.lrtltt();
            goh = reader.lrttrl<rlrrlt>();
            rlrr = reader.lrrttr();
            rltl = reader.lrtltt();
            goi = reader.ltlltt<rrlrrr>(rrlrrr.r);
            gok = reader.ltlltt<rrlrlr>(rrlrlr.r);
        }

        // Version 15 adds gob.
        if (version == 15)
        {
            base.ll = reader.lrttll();
            base.lr = reader.lrttll();
            rltr = reader.lrrtrt();
            rlrt = reader.lrrtrt();
            gnv = reader.lrttrt<apw>();
            gnw = reader.lrttrt<apy>();
            t = reader.lrtltt();
            ll = reader.lrttrt<tltttt.lr>();
            QualityOfFit = reader.lrrtlr();
            gnz = reader.lrrrtr();
            goa = reader.lrrrtr();
            gob = reader.lrtltt();
            goc = reader.lrtltt();
            god = reader.lrtltt();
            goe = reader.lrttrt<aqb>();
            gof = reader.lrttrt<aqa>();
            gog = reader.lrtltt();
            goh = reader.lrttrl<rlrrlt>();
            rlrr = reader.lrrttr();
            rltl = reader.lrtltt();
            goi = reader.ltlltt<rrlrrr>(rrlrrr.r);
            gok = reader.ltlltt<rrlrlr>(rrlrlr.r);
        }

        // Version 16 adds the rectangle array gol.
        if (version == 16)
        {
            base.ll = reader.lrttll();
            base.lr = reader.lrttll();
            rltr = reader.lrrtrt();
            rlrt = reader.lrrtrt();
            gnv = reader.lrttrt<apw>();
            gnw = reader.lrttrt<apy>();
            t = reader.lrtltt();
            ll = reader.lrttrt<tltttt.lr>();
            QualityOfFit = reader.lrrtlr();
            gnz = reader.lrrrtr();
            goa = reader.lrrrtr();
            gob = reader.lrtltt();
            goc = reader.lrtltt();
            god = reader.lrtltt();
            goe = reader.lrttrt<aqb>();
            gof = reader.lrttrt<aqa>();
            gog = reader.lrtltt();
            goh = reader.lrttrl<rlrrlt>();
            rlrr = reader.lrrttr();
            rltl = reader.lrtltt();
            goi = reader.ltlltt<rrlrrr>(rrlrrr.r);
            gok = reader.ltlltt<rrlrlr>(rrlrlr.r);
            gol = reader.ltllll<rlrrrr>();
        }

        // Version 17 adds the primary marker.
        if (version == 17)
        {
            base.ll = reader.lrttll();
            base.lr = reader.lrttll();
            rltr = reader.lrrtrt();
            rlrt = reader.lrrtrt();
            gnv = reader.lrttrt<apw>();
            gnw = reader.lrttrt<apy>();
            t = reader.lrtltt();
            ll = reader.lrttrt<tltttt.lr>();
            QualityOfFit = reader.lrrtlr();
            gnz = reader.lrrrtr();
            goa = reader.lrrrtr();
            gob = reader.lrtltt();
            goc = reader.lrtltt();
            god = reader.lrtltt();
            goe = reader.lrttrt<aqb>();
            gof = reader.lrttrt<aqa>();
            gog = reader.lrtltt();
            goh = reader.lrttrl<rlrrlt>();
            rlrr = reader.lrrttr();
            rltl = reader.lrtltt();
            goi = reader.ltlltt<rrlrrr>(rrlrrr.r);
            gok = reader.ltlltt<rrlrlr>(rrlrlr.r);
            gol = reader.ltllll<rlrrrr>();
            lt = reader.lrttrt<trlrrl>();
        }

        // Version 18 adds the secondary marker.
        if (version == 18)
        {
            base.ll = reader.lrttll();
            base.lr = reader.lrttll();
            rltr = reader.lrrtrt();
            rlrt = reader.lrrtrt();
            gnv = reader.lrttrt<apw>();
            gnw = reader.lrttrt<apy>();
            t = reader.lrtltt();
            ll = reader.lrttrt<tltttt.lr>();
            QualityOfFit = reader.lrrtlr();
            gnz = reader.lrrrtr();
            goa = reader.lrrrtr();
            gob = reader.lrtltt();
            goc = reader.lrtltt();
            god = reader.lrtltt();
            goe = reader.lrttrt<aqb>();
            gof = reader.lrttrt<aqa>();
            gog = reader.lrtltt();
            goh = reader.lrttrl<rlrrlt>();
            rlrr = reader.lrrttr();
            rltl = reader.lrtltt();
            goi = reader.ltlltt<rrlrrr>(rrlrrr.r);
            gok = reader.ltlltt<rrlrlr>(rrlrlr.r);
            gol = reader.ltllll<rlrrrr>();
            lt = reader.lrttrt<trlrrl>();
            trt = reader.lrttrt<trlrrl>();
        }

        // Version 19 adds the string goj.
        if (version == 19)
        {
            base.ll = reader.lrttll();
            base.lr = reader.lrttll();
            rltr = reader.lrrtrt();
            rlrt = reader.lrrtrt();
            gnv = reader.lrttrt<apw>();
            gnw = reader.lrttrt<apy>();
            t = reader.lrtltt();
            ll = reader.lrttrt<tltttt.lr>();
            QualityOfFit = reader.lrrtlr();
            gnz = reader.lrrrtr();
            goa = reader.lrrrtr();
            gob = reader.lrtltt();
            goc = reader.lrtltt();
            god = reader.lrtltt();
            goe = reader.lrttrt<aqb>();
            gof = reader.lrttrt<aqa>();
            gog = reader.lrtltt();
            goh = reader.lrttrl<rlrrlt>();
            rlrr = reader.lrrttr();
            rltl = reader.lrtltt();
            goi = reader.ltlltt<rrlrrr>(rrlrrr.r);
            gok = reader.ltlltt<rrlrlr>(rrlrlr.r);
            gol = reader.ltllll<rlrrrr>();
            lt = reader.lrttrt<trlrrl>();
            trt = reader.lrttrt<trlrrl>();
            goj = reader.lrrttl();
        }

        // Version 20 adds the nested tlt object.
        if (version == 20)
        {
            base.ll = reader.lrttll();
            base.lr = reader.lrttll();
            rltr = reader.lrrtrt();
            rlrt = reader.lrrtrt();
            gnv = reader.lrttrt<apw>();
            gnw = reader.lrttrt<apy>();
            t = reader.lrtltt();
            ll = reader.lrttrt<tltttt.lr>();
            QualityOfFit = reader.lrrtlr();
            gnz = reader.lrrrtr();
            goa = reader.lrrrtr();
            gob = reader.lrtltt();
            goc = reader.lrtltt();
            god = reader.lrtltt();
            goe = reader.lrttrt<aqb>();
            gof = reader.lrttrt<aqa>();
            gog = reader.lrtltt();
            goh = reader.lrttrl<rlrrlt>();
            rlrr = reader.lrrttr();
            rltl = reader.lrtltt();
            goi = reader.ltlltt<rrlrrr>(rrlrrr.r);
            gok = reader.ltlltt<rrlrlr>(rrlrlr.r);
            gol = reader.ltllll<rlrrrr>();
            lt = reader.lrttrt<trlrrl>();
            trt = reader.lrttrt<trlrrl>();
            goj = reader.lrrttl();
            tlt = reader.lrttrt<ltrrtr>();
        }

        // The current layout adds gom at the end, matching rtt's last write.
        if (version == CurrentVersion)
        {
            base.ll = reader.lrttll();
            base.lr = reader.lrttll();
            rltr = reader.lrrtrt();
            rlrt = reader.lrrtrt();
            gnv = reader.lrttrt<apw>();
            gnw = reader.lrttrt<apy>();
            t = reader.lrtltt();
            ll = reader.lrttrt<tltttt.lr>();
            QualityOfFit = reader.lrrtlr();
            gnz = reader.lrrrtr();
            goa = reader.lrrrtr();
            gob = reader.lrtltt();
            goc = reader.lrtltt();
            god = reader.lrtltt();
            goe = reader.lrttrt<aqb>();
            gof = reader.lrttrt<aqa>();
            gog = reader.lrtltt();
            goh = reader.lrttrl<rlrrlt>();
            rlrr = reader.lrrttr();
            rltl = reader.lrtltt();
            goi = reader.ltlltt<rrlrrr>(rrlrrr.r);
            gok = reader.ltlltt<rrlrlr>(rrlrlr.r);
            gol = reader.ltllll<rlrrrr>();
            lt = reader.lrttrt<trlrrl>();
            trt = reader.lrttrt<trlrrl>();
            goj = reader.lrrttl();
            tlt = reader.lrttrt<ltrrtr>();
            gom = reader.lrttlt();
        }

        // Records newer than this code understands are refused after none of the branches above
        // matched.
        if (version > CurrentVersion)
        {
            throw new Exception("Unhandled TPE version - " + version);
        }

        reader.Dispose();
    }

    /// <summary>
    /// Length of the tracking vector gnw.rl, computed as the square root of the sum of its squared
    /// components, only when tracking data exists and QualityOfFit is at least 700. Example:
    /// components 3 and 4 give 5.0; the same data with QualityOfFit 699.9 gives null.
    /// </summary>
    public double? rl()
    {
        if (gnw != null && QualityOfFit >= 700.0 && gnw.rl.HasValue)
        {
            rlrrlt point = gnw.rl.Value;
            return Math.Sqrt(point.gay * point.gay + point.gaz * point.gaz);
        }

        return null;
    }

    /// <summary>
    /// Same gate as rl, but returns the vector itself converted to rlrrrl.
    /// </summary>
    public rlrrrl? rr()
    {
        if (gnw != null && QualityOfFit >= 700.0 && gnw.rl.HasValue)
        {
            return (rlrrrl)gnw.rl.Value;
        }

        return null;
    }

    /// <summary>
    /// True only for image type rrlrrr.t; never null in practice, since the comparison always
    /// produces a value.
    /// </summary>
    public bool? ttl => goi == rrlrrr.t;

    /// <summary>
    /// Picks one per-channel value from gnv; a missing value, the members rlrltt.l and rlrltt.r,
    /// unknown members and a missing gnv all fall back to QualityOfFit. Example: rlrltt.ll with
    /// gnv.rrl = 812.5 returns 812.5, and with rrl null returns QualityOfFit.
    /// </summary>
    public double rllrl(rlrltt channel)
    {
        if (gnv == null)
        {
            return QualityOfFit;
        }

        switch (channel)
        {
            case rlrltt.l:
                return QualityOfFit;
            case rlrltt.t:
            {
                double? value = gnv.rlt;
                if (!value.HasValue)
                {
                    return QualityOfFit;
                }

                return value.GetValueOrDefault();
            }
            case rlrltt.ll:
            {
                double? value = gnv.rrl;
                if (!value.HasValue)
                {
                    return QualityOfFit;
                }

                return value.GetValueOrDefault();
            }
            case rlrltt.lr:
            {
                double? value = gnv.rrr;
                if (!value.HasValue)
                {
                    return QualityOfFit;
                }

                return value.GetValueOrDefault();
            }
            case rlrltt.lt:
            {
                double? value = gnv.rrt;
                if (!value.HasValue)
                {
                    return QualityOfFit;
                }

                return value.GetValueOrDefault();
            }
            case rlrltt.rl:
            {
                double? value = gnv.norvolio;
                if (!value.HasValue)
                {
                    return QualityOfFit;
                }

                return value.GetValueOrDefault();
            }
            case rlrltt.r:
                return QualityOfFit;
            default:
                return QualityOfFit;
        }
    }

    /// <summary>
    /// Same lookup for the rrtlrl enum, whose members map differently: ll to rlt, lr to rrl, lt to
    /// rrr, r to rrt and t to norvolio, while l and unknown members return QualityOfFit.
    /// </summary>
    public double rt(rrtlrl channel)
    {
        if (gnv == null)
        {
            return QualityOfFit;
        }

        switch (channel)
        {
            case rrtlrl.l:
                return QualityOfFit;
            case rrtlrl.ll:
            {
                double? value = gnv.rlt;
                if (!value.HasValue)
                {
                    return QualityOfFit;
                }

                return value.GetValueOrDefault();
            }
            case rrtlrl.lr:
            {
                double? value = gnv.rrl;
                if (!value.HasValue)
                {
                    return QualityOfFit;
                }

                return value.GetValueOrDefault();
            }
            case rrtlrl.lt:
            {
                double? value = gnv.rrr;
                if (!value.HasValue)
                {
                    return QualityOfFit;
                }

                return value.GetValueOrDefault();
            }
            case rrtlrl.r:
            {
                double? value = gnv.rrt;
                if (!value.HasValue)
                {
                    return QualityOfFit;
                }

                return value.GetValueOrDefault();
            }
            case rrtlrl.t:
            {
                double? value = gnv.norvolio;
                if (!value.HasValue)
                {
                    return QualityOfFit;
                }

                return value.GetValueOrDefault();
            }
            default:
                return QualityOfFit;
        }
    }

    /// <summary>
    /// Reads the lens name through the parent chain; null when no name is reachable. The
    /// upper-cased name yields true if it contains " IS", " OS", " VR" or " VC" with the leading
    /// space, so "70-200 VR" matches but "70-200VR" does not.
    /// </summary>
    public bool? tl()
    {
        string lensName = base.rl?.ghd?.ghz?.ltt;
        if (string.IsNullOrEmpty(lensName))
        {
            return null;
        }

        string upperName = lensName.ToUpper();
        if (!upperName.Contains(" IS") && !upperName.Contains(" OS") && !upperName.Contains(" VR"))
        {
            return upperName.Contains(" VC");
        }

        return true;
    }

    public string ttr => rlttllt.r.r(gnv?.gop);
    
    public string ttt => rlttttt.r.r(gnv?.goq);
    
    public string llll => rlttrtr.r.r(gnv?.lt);

    /// <summary>
    /// Combines gop, goq and lt through trlltl.l and formats the result; unlike ttr, ttt and llll
    /// it returns No Data rather than formatting null when gnv is missing.
    /// </summary>
    public string lllr
    {
        get
        {
            if (gnv == null)
            {
                return NoData;
            }

            double? value = trlltl.l(gnv.gop, gnv.goq, gnv.lt);
            return rlttrlr.r.r(value);
        }
    }

    public string lllt
    {
        get
        {
            if (gnv == null)
            {
                return NoData;
            }

            return rlttlrl.r.r(gnv.rr);
        }
    }

    /// <summary>
    /// Formats gnv.rl with a Celsius temperature formatter created on each read.
    /// </summary>
    public string llrl
    {
        get
        {
            if (gnv == null)
            {
                return NoData;
            }

            return new rrllllr(rrllllr.TemperatureUnits.Celsius).r(gnv.rl);
        }
    }

    public string llrr
    {
        get
        {
            if (rlrt)
            {
                return "Yes";
            }

            return "No";
        }
    }

    public string llrt
    {
        get
        {
            if (rltr)
            {
                return "Yes";
            }

            return "No";
        }
    }

    public string lltl => rltttrl.r.r(QualityOfFit);
    
    /// <summary>
    /// Appends an end tag only when both ends gor and ll are non-zero and differ, and lr equals one
    /// of them exactly. Example: gor 24, ll 70 and lr 24 give the formatted 24 plus " (Wide end)";
    /// with lr 50 or with gor equal to ll no tag is added.
    /// </summary>
    public string lltr
    {
        get
        {
            if (gnv == null)
            {
                return NoData;
            }

            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append(tlrttt.r.r(gnv.lr));
            if (gnv.gor != 0.0 && gnv.ll != 0.0 && gnv.gor != gnv.ll)
            {
                if (gnv.lr == gnv.gor)
                {
                    stringBuilder.Append(" (Wide end)");
                }
                else if (gnv.lr == gnv.ll)
                {
                    stringBuilder.Append(" (Tele end)");
                }
            }

            return stringBuilder.ToString();
        }
    }

    public string lltt => tr(gnz);
    
    /// <summary>
    /// Null gives No Data; only the seven listed codes have labels.
    /// </summary>
    public static string tr(byte? code)
    {
        if (!code.HasValue)
        {
            return NoData;
        }

        switch (code.Value)
        {
            case 0:
                return "None";
            case 30:
                return "Max (Away)";
            case 31:
                return "Max (Towards)";
            case 40:
                return "Max (Both)";
            case 50:
                return "Min (Away)";
            case 51:
                return "Min (Towards)";
            case 52:
                return "Min (Both)";
            default:
                return "Unknown";
        }
    }

    /// <summary>
    /// True for PhaseDetect or LiveViewAF, false for None, and null when goa is unset or holds any
    /// other value.
    /// </summary>
    public bool? rrtt
    {
        get
        {
            if (goa.HasValue)
            {
                AFTypes value = (AFTypes)goa.Value;
                if ((value == AFTypes.PhaseDetect || value == AFTypes.LiveViewAF) ? true : false)
                {
                    return true;
                }

                if (value == AFTypes.None)
                {
                    return false;
                }
            }

            return null;
        }
    }

    /// <summary>
    /// Unset goa and values AFTypes does not define get their own resource strings. With lens info
    /// reachable through the parent, the two detection modes ask the lens for its method text,
    /// passing true for PhaseDetect, false for LiveViewAF, plus the area mode gnv.lll; without lens
    /// info fixed resource strings are used.
    /// </summary>
    public string tt()
    {
        if (!goa.HasValue)
        {
            return Strings.lltrrt;
        }

        if (!Enum.IsDefined(typeof(AFTypes), goa))
        {
            return Strings.rlrtll;
        }

        AFTypes afType = (AFTypes)goa.Value;
        trllrl lensInfo = base.rl?.ghd?.ghz?.ltl;
        if (lensInfo != null)
        {
            return afType switch
            {
                AFTypes.PhaseDetect => tltlll.ll(lensInfo.AfMethod(true, gnv.lll)),
                AFTypes.LiveViewAF => tltlll.ll(lensInfo.AfMethod(false, gnv.lll)),
                AFTypes.None => Strings.lrltrl,
                AFTypes.FoCalAF2 => Strings.rltrr,
                _ => Strings.rlrtll
            };
        }

        return afType switch
        {
            AFTypes.PhaseDetect => Strings.lrrtlr,
            AFTypes.None => Strings.lrltrl,
            AFTypes.LiveViewAF => Strings.trttl,
            _ => Strings.rlrtll
        };
    }

    public string lrll => rltttll.ll.r(gom?.TotalMilliseconds);
    
    public string rrrl => rlttrrt.r.r(gnv?.llll);
    
    public string rrrr => rltttrr.r.r(gnv?.ttl);
    
    public string rrrt => rltttlr.ll.r(gnv?.ttr);
    
    public string rrtl => rltttlr.ll.r(gnv?.ttt);

    /// <summary>
    /// Also No Data when the quality gate in rl fails, not only when tracking data is missing.
    /// </summary>
    public string lrlr
    {
        get
        {
            double? value = rl();
            if (!value.HasValue)
            {
                return NoData;
            }

            return rltttlt.r.r(value);
        }
    }

    public string lrlt => rlttlll.t.r(gnv?.tlr);

    public string lrrl => rltttrl.r.r(gnv?.rlt);
    
    public string lrrr => rltttrl.r.r(gnv?.rrl);
    
    public string lrrt => rltttrl.r.r(gnv?.rrr);
    
    /// <summary>
    /// Produces "ttt at ttr, ISO llll, EV lllr" from the four formatted properties.
    /// </summary>
    public string lrtl
    {
        get
        {
            if (gnv == null)
            {
                return NoData;
            }

            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append(ttt);
            stringBuilder.Append(" at ");
            stringBuilder.Append(ttr);
            stringBuilder.Append(", ISO ");
            stringBuilder.Append(llll);
            stringBuilder.Append(", EV ");
            stringBuilder.Append(lllr);
            return stringBuilder.ToString();
        }
    }

    /// <summary>
    /// Spectral text needs all three of ltt, rll and rlr; each is formatted and joined with single
    /// spaces. Without spectral mode it returns the lllt text instead.
    /// </summary>
    public string lll(bool spectral)
    {
        if (gnv == null)
        {
            return NoData;
        }

        if (spectral)
        {
            if (gnv.ltt.HasValue && gnv.rll.HasValue && gnv.rlr.HasValue)
            {
                StringBuilder stringBuilder = new StringBuilder();
                stringBuilder.Append(rltttlr.ll.r(gnv.ltt.Value));
                stringBuilder.Append(" ");
                stringBuilder.Append(rltttlr.ll.r(gnv.rll.Value));
                stringBuilder.Append(" ");
                stringBuilder.Append(rltttlr.ll.r(gnv.rlr.Value));
                return stringBuilder.ToString();
            }

            return "No Spectral Information";
        }

        return lllt;
    }

    /// <summary>
    /// The out strings stay null unless spectral mode finds all three values; then each becomes a
    /// whole percent and the method returns null, so a non-null return carries a message or the
    /// non-spectral text. Example: ltt 0.456 gives red "46%".
    /// </summary>
    public string llr(bool spectral, out string red, out string green, out string blue)
    {
        red = null;
        blue = null;
        green = null;
        if (gnv == null)
        {
            return NoData;
        }

        if (spectral)
        {
            if (gnv.ltt.HasValue && gnv.rll.HasValue && gnv.rlr.HasValue)
            {
                red = (gnv.ltt.Value * 100.0).ToString("0") + "%";
                green = (gnv.rll.Value * 100.0).ToString("0") + "%";
                blue = (gnv.rlr.Value * 100.0).ToString("0") + "%";
                return null;
            }

            return "No Spectral Information";
        }

        return lllt;
    }

    /// <summary>
    /// Skips null entries, entries without gnv and, unless includeJpeg is set, entries with rlrt
    /// set. The result stays null until some entry has all three spectral values, which is how rll
    /// tells that nothing was collected.
    /// </summary>
    private static ChannelRanges BuildChannelRanges(IEnumerable<TestPointEntry> entries, bool includeJpeg = false)
    {
        ChannelRanges result = null;
        foreach (TestPointEntry item in entries)
        {
            if (item == null || item.gnv == null || !includeJpeg && item.rlrt)
            {
                continue;
            }

            ltrltr.aia.aie spectrum = item.gnv.lllr;
            if (spectrum != null)
            {
                if (result == null)
                {
                    result = new ChannelRanges();
                }

                result.Red.Add(spectrum.fke);
                result.Green.Add(spectrum.r);
                result.Blue.Add(spectrum.t);
            }
        }

        return result;
    }

    /// <summary>
    /// Collects the signed gnv.llll values of the chosen entries; returns null rather than an empty
    /// collection when none qualify.
    /// </summary>
    public static ltttlll lrl(IEnumerable<TestPointEntry> entries, bool includeJpeg = false)
    {
        if (entries == null)
        {
            return null;
        }

        ltttlll stats = new ltttlll();
        foreach (TestPointEntry item in entries)
        {
            if (item != null && (includeJpeg || !item.rlrt))
            {
                if (item.gnv != null && item.gnv.llll.HasValue)
                {
                    stats.Add(item.gnv.llll.Value);
                }
            }
        }

        if (stats.Count != 0)
        {
            return stats;
        }

        return null;
    }

    /// <summary>
    /// Same selection as lrl but adds absolute values, so -0.03 and 0.02 are added as 0.03 and
    /// 0.02.
    /// </summary>
    public static ltttlll lrr(IEnumerable<TestPointEntry> entries, bool includeJpeg = false)
    {
        if (entries == null)
        {
            return null;
        }

        ltttlll stats = new ltttlll();
        foreach (TestPointEntry item in entries)
        {
            if (item != null && (includeJpeg || !item.rlrt))
            {
                if (item.gnv != null && item.gnv.llll.HasValue)
                {
                    stats.Add(Math.Abs(item.gnv.llll.Value));
                }
            }
        }

        if (stats.Count == 0)
        {
            return null;
        }

        return stats;
    }

    /// <summary>
    /// Absolute values of gnv.ttl from the chosen entries, null when none exist.
    /// </summary>
    public static ltttlll lrt(IEnumerable<TestPointEntry> entries, bool includeJpeg = false)
    {
        if (entries == null)
        {
            return null;
        }

        ltttlll stats = new ltttlll();
        foreach (TestPointEntry item in entries)
        {
            if (item != null && (includeJpeg || !item.rlrt))
            {
                if (item.gnv != null && item.gnv.ttl.HasValue)
                {
                    stats.Add(Math.Abs(item.gnv.ttl.Value));
                }
            }
        }

        if (stats.Count == 0)
        {
            return null;
        }

        return stats;
    }

    /// <summary>
    /// Absolute values of gnv.ttr from the chosen entries, null when none exist.
    /// </summary>
    public static ltttlll ltl(IEnumerable<TestPointEntry> entries, bool includeJpeg = false)
    {
        if (entries == null)
        {
            return null;
        }

        ltttlll stats = new ltttlll();
        foreach (TestPointEntry item in entries)
        {
            if (item != null && (includeJpeg || !item.rlrt))
            {
                if (item.gnv != null && item.gnv.ttr.HasValue)
                {
                    stats.Add(Math.Abs(item.gnv.ttr.Value));
                }
            }
        }

        if (stats.Count == 0)
        {
            return null;
        }

        return stats;
    }

    /// <summary>
    /// Absolute values of gnv.ttt from the chosen entries, null when none exist.
    /// </summary>
    public static ltttlll ltr(IEnumerable<TestPointEntry> entries, bool includeJpeg = false)
    {
        if (entries == null)
        {
            return null;
        }

        ltttlll stats = new ltttlll();
        foreach (TestPointEntry item in entries)
        {
            if (item != null && (includeJpeg || !item.rlrt))
            {
                if (item.gnv != null && item.gnv.ttt.HasValue)
                {
                    stats.Add(Math.Abs(item.gnv.ttt.Value));
                }
            }
        }

        if (stats.Count == 0)
        {
            return null;
        }

        return stats;
    }

    /// <summary>
    /// Collects gom in milliseconds from entries that have it, with the same rlrt and includeJpeg
    /// filter as the others.
    /// </summary>
    public static ltttlll ltt(IEnumerable<TestPointEntry> entries, bool includeJpeg = false)
    {
        if (entries == null)
        {
            return null;
        }

        ltttlll stats = new ltttlll();
        foreach (TestPointEntry item in entries)
        {
            if (item != null && (includeJpeg || !item.rlrt) && item.gom.HasValue)
            {
                stats.Add(item.gom.Value.TotalMilliseconds);
            }
        }
        if (stats.Count == 0)
        {
            return null;
        }

        return stats;
    }

    /// <summary>
    /// With exactly one entry it returns that entry's lll(true) text. Otherwise each channel is
    /// shown as midpoint and half span in percent. Example: red values 0.40 and 0.46 give "R: 43%
    /// (±3.0%)".
    /// </summary>
    public static string rll(IEnumerable<TestPointEntry> entries, bool includeJpeg = false)
    {
        if (entries == null)
        {
            return null;
        }

        if (entries.Count() == 1)
        {
            return entries.First().lll(true);
        }

        ChannelRanges ranges = BuildChannelRanges(entries, includeJpeg);
        if (ranges == null)
        {
            return null;
        }

        StringBuilder stringBuilder = new StringBuilder();
        stringBuilder.Append("R: " + ranges.Red.Format());
        stringBuilder.Append(" G: " + ranges.Green.Format());
        stringBuilder.Append(" B: " + ranges.Blue.Format());
        return stringBuilder.ToString();
    }

    /// <summary>
    /// Every non-null entry with tracking data contributes gnw.r; null when none do.
    /// </summary>
    public static ltttlll rlr(IEnumerable<TestPointEntry> entries, bool includeJpeg = false)
    {
        if (entries == null)
        {
            return null;
        }

        ltttlll stats = new ltttlll();
        foreach (TestPointEntry item in entries)
        {
            int? trackingValue = item?.gnw?.r;
            if (trackingValue.HasValue)
            {
                stats.Add(trackingValue.Value);
            }
        }

        if (stats.Count == 0)
        {
            return null;
        }

        return stats;
    }

    /// <summary>
    /// Every non-null entry with a gnv.rt value contributes it; null when none do.
    /// </summary>
    public static ltttlll rlt(IEnumerable<TestPointEntry> entries, bool includeJpeg = false)
    {
        if (entries == null)
        {
            return null;
        }

        ltttlll stats = new ltttlll();
        foreach (TestPointEntry item in entries)
        {
            double? value = item?.gnv?.rt;
            if (value.HasValue)
            {
                stats.Add(value.Value);
            }
        }

        if (stats.Count == 0)
        {
            return null;
        }

        return stats;
    }

    /// <summary>
    /// The camera name comes from the first entry whose parent chain yields one, while temperatures
    /// gnv.rl are collected from all non-null entries. The result is the name, possibly empty,
    /// followed by ", Cam Temp: " and the range only when a temperature was found; null only when
    /// entries is null.
    /// </summary>
    public static string rrl(IEnumerable<TestPointEntry> entries, bool includeJpeg = false)
    {
        string cameraName = null;
        if (entries != null)
        {
            ltttlll temperatures = new ltttlll();
            foreach (TestPointEntry item in entries)
            {
                if (item == null)
                {
                    continue;
                }

                if (cameraName == null)
                {
                    cameraName = ((rrrrtr)item).rl?.ghd?.ghz?.lrt;
                }

                if (item?.gnv != null && item.gnv.rl.HasValue)
                {
                    temperatures.Add(item.gnv.rl.Value);
                }
            }

            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append(cameraName);
            if (temperatures != null && temperatures.Count > 0)
            {
                stringBuilder.Append(", Cam Temp: ");
                stringBuilder.Append(temperatures!.FormatRange("0", "C"));
            }

            return stringBuilder.ToString();
        }

        return null;
    }

    /// <summary>
    /// The lens name comes from the first entry whose parent chain yields one; without a name the
    /// text starts with "Focal Length: " instead of "name at ". The range of gnv.lr is always
    /// appended with an "mm" suffix.
    /// </summary>
    public static string rrr(IEnumerable<TestPointEntry> entries, bool includeJpeg = false)
    {
        string lensName = null;
        if (entries != null)
        {
            ltttlll focalLengths = new ltttlll();
            foreach (TestPointEntry item in entries)
            {
                if (item == null)
                {
                    continue;
                }

                if (lensName == null)
                {
                    lensName = ((rrrrtr)item)?.rl?.ghd?.ghz?.ltt;
                }

                if (item?.gnv != null)
                {
                    focalLengths.Add(item.gnv.lr);
                }
            }

            StringBuilder stringBuilder = new StringBuilder();
            if (!string.IsNullOrEmpty(lensName))
            {
                stringBuilder.Append(lensName);
                stringBuilder.Append(" at ");
            }
            else
            {
                stringBuilder.Append("Focal Length: ");
            }

            stringBuilder.Append(focalLengths!.FormatRange("0", "mm"));
            return stringBuilder.ToString();
        }

        return null;
    }

    public TestPointEntry(int id)
    {
        rlrr = id;
    }

    /// <summary>
    /// Parses one legacy text record whose leading integer selects the layout. Version 20 carries a
    /// base64 binary record handled by tll; versions 2 to 12 are read below, each version adding
    /// fields after those of the previous one, with sections taken at the delimiters '*', '=' and
    /// '|'.
    /// </summary>
    public TestPointEntry(int id, rrttlt parser, rrrltt parent)
    {
        _owner = parent;
        rlrr = id;
        int version = parser.rr(',');
        if (version == 20)
        {
            byte[] data = Convert.FromBase64String(parser.rl("TPE", '|'));
            tll(data);
            return;
        }

        // Only versions 2 to 12 have a field-by-field layout; anything else, apart from 20 handled
        // above, is refused.
        if (version < 2 || version > 12)
        {
            throw new Exception("Unknown TestPointEntry version");
        }

        // An empty tracking section leaves gnw null.
        string trackingText = parser.ll('*');
        if (!string.IsNullOrEmpty(trackingText))
        {
            // Versions 2 and 3 wrote braced groups with no separator, so one is inserted:
            // "{1,2}{3,4}" becomes "{1,2},{3,4}".
            if (version <= 3)
            {
                trackingText = trackingText.Replace("}{", "},{");
            }

            rrttlt trackingParser = new rrttlt(trackingText);
            gnw = new apy();
            gnw.l = trackingParser.lrl(',');
            gnw.r = trackingParser.rr(',');
            gnw.t = trackingParser.rr(',');
            gnw.ll = trackingParser.rr(',');
            gnw.lr = trackingParser.rrt(',');
            gnw.lt = trackingParser.rrt(',');
            gnw.rl = trackingParser.rrr(',');
            // Tracking data whose fields are all zero and without a vector is dropped, so later
            // gnw null checks treat it as absent.
            if (gnw.lll == false)
            {
                gnw = null;
            }
        }

        rltr = parser.rll(',');
        rlrt = parser.rll(',');
        // Version 6 adds the frame dimensions goc and god.
        if (version >= 6)
        {
            goc = parser.tt(',');
            god = parser.tt(',');
        }

        // Version 8 adds a vignetting block with its own sub-version: sub-version 1 carries five
        // integers that are read and discarded, sub-version 2 a hex string, and other sub-versions
        // read nothing more.
        if (version >= 8)
        {
            int vigVersion = parser.rr(',');
            bool readVigInfo;
            switch (vigVersion)
            {
                case 1:
                    parser.rr(',');
                    parser.rr(',');
                    parser.rr(',');
                    parser.rr(',');
                    parser.rr(',');
                    Log.Info("Ignoring VigInfo Version 1 - out of date");
                    readVigInfo = false;
                    break;
                case 2:
                    readVigInfo = true;
                    break;
                default:
                    readVigInfo = false;
                    break;
            }

            if (readVigInfo)
            {
                string vigText = parser.ll(',');
                // The length check keeps the aqb constructor from throwing on a malformed block; a
                // wrong length is only logged.
                if (vigText.Length == 60)
                {
                    goe = new aqb(vigText);
                }
                else
                {
                    Log.Info("Invalid length for V2 VigInfo!");
                }
            }
        }

        if (version >= 9)
        {
            // Version 9 stores gog behind a presence flag; only the value 1 means a value follows.
            int hasValue = parser.rr(',');
            if (hasValue == 1)
            {
                gog = parser.rr(',');
            }
        }

        if (version >= 10)
        {
            goh = parser.rrt(',');
        }

        // Version 11 adds the dual-pixel data behind its own sub-version: 0 means none, 1 means
        // two doubles, and other values are only logged.
        if (version >= 11)
        {
            int dprVersion = parser.rr(',');
            if (dprVersion != 0)
            {
                if (dprVersion == 1)
                {
                    gof = new aqa();
                    gof.l = parser.lrl(',');
                    gof.r = parser.lrl(',');
                }
                else
                {
                    Log.Info("Unknown version for DPR info: " + dprVersion.ToString());
                }
            }
        }

        if (version >= 12)
        {
            gnz = (byte?)parser.tt(',');
        }

        // An empty exposure section leaves gnv null.
        string exposureText = parser.ll('=');
        if (!string.IsNullOrEmpty(exposureText))
        {
            gnv = new apw();
            rrttlt exposureParser = new rrttlt(exposureText);
            // From version 7 the exposure section starts with an optional tick count turned into a
            // DateTime.
            if (version >= 7)
            {
                long? ticks = exposureParser.llr(',');
                if (ticks.HasValue)
                {
                    gnv.ltl = new DateTime(ticks.Value);
                }
            }

            // The text format only carries the adjustment amount, so its enabled state is recorded
            // as unknown.
            gnv.l(exposureParser.tt(','), null);
            gnv.gop = exposureParser.lrl(',');
            gnv.goq = exposureParser.lrl(',');
            // Records older than version 5 have goq values below 0.1 replaced with 0.
            if (version < 5 && gnv.goq < 0.1)
            {
                gnv.goq = 0.0;
            }

            // The three focal values are rounded to whole numbers, so lltr's exact equality tests
            // compare whole values.
            gnv.gor = Math.Round(exposureParser.lrl(','));
            gnv.ll = Math.Round(exposureParser.lrl(','));
            gnv.lr = Math.Round(exposureParser.lrl(','));
            gnv.lt = exposureParser.rr(',');
            gnv.rl = exposureParser.tt(',');
            if (version >= 4)
            {
                gnv.rr = exposureParser.tt(',');
                gnv.rt = exposureParser.ltl(',');
                // From version 4 a point count follows, each point being an id and a flag string
                // in which "S" marks selected and "J" in focus; points get rlrrrr.gbh as their
                // rectangle. A count of zero or less creates no stored focus info and adds no
                // points.
                int? pointCount = exposureParser.tt(',');
                if (pointCount.HasValue)
                {
                    if (pointCount.Value > 0)
                    {
                        storedFocusInfo = new StoredFocusInfo();
                        storedFocusInfo.Points = new List<aqg>();
                    }

                    for (int i = 0; i < pointCount.Value; i++)
                    {
                        int pointId = exposureParser.rr(',');
                        string flags = exposureParser.ll(',');
                        bool selected = flags.Contains("S");
                        bool inFocus = flags.Contains("J");
                        storedFocusInfo.Points.Add(new aqg(pointId, selected, inFocus, rlrrrr.gbh));
                    }
                }
            }
        }

        // Version 2 ends with a bare quality value.
        if (version == 2)
        {
            QualityOfFit = parser.lrl('|');
            return;
        }

        // From version 3 the final section is either quality alone or, when it contains a comma,
        // quality followed by eight optional per-channel values stored on gnv; an empty section
        // leaves QualityOfFit unchanged.
        if (version >= 3)
        {
            string resultText = parser.ll('|');
            if (resultText.Contains(','))
            {
                rrttlt resultParser = new rrttlt(resultText);
                QualityOfFit = resultParser.lrl(',');
                gnv.ltt = resultParser.ltl(',');
                gnv.rll = resultParser.ltl(',');
                gnv.rlr = resultParser.ltl(',');
                gnv.rlt = resultParser.ltl(',');
                gnv.rrl = resultParser.ltl(',');
                gnv.rrr = resultParser.ltl(',');
                gnv.rrt = resultParser.ltl(',');
                gnv.norvolio = resultParser.ltl('|');
            }
            else if (!string.IsNullOrEmpty(resultText))
            {
                rrttlt resultParser = new rrttlt(resultText);
                QualityOfFit = resultParser.lrl('|');
            }
        }
    }

    /// <summary>
    /// With detailed set and a channel of rlrltt.t, ll or lr, shows that channel's value labelled
    /// R, G or B; otherwise, or when that value is missing, the overall quality. Detailed output
    /// also appends llll as a percent. Example: "QoF:812.5  HVR:3.2% (A, B, MA:C, x)" with one
    /// extra value x.
    /// </summary>
    public static string rtr(TestPointEntry entry, rlrltt channel, bool detailed, bool includeAdjustment, string[] extras = null)
    {
        if (entry == null)
        {
            return NoData;
        }

        StringBuilder stringBuilder = new StringBuilder();
        StringBuilder qofBuilder = new StringBuilder();
        if (detailed && entry.gnv != null)
        {
            switch (channel)
            {
                case rlrltt.t:
                    if (entry.gnv.rlt.HasValue)
                    {
                        qofBuilder.Append("QoF (R):" + entry.gnv.rlt.Value.ToString("0.0"));
                    }

                    break;
                case rlrltt.ll:
                    if (entry.gnv.rrl.HasValue)
                    {
                        qofBuilder.Append("QoF (G):" + entry.gnv.rrl.Value.ToString("0.0"));
                    }

                    break;
                case rlrltt.lr:
                    if (entry.gnv.rrr.HasValue)
                    {
                        qofBuilder.Append("QoF (B):" + entry.gnv.rrr.Value.ToString("0.0"));
                    }

                    break;
            }
        }

        if (qofBuilder.Length == 0)
        {
            qofBuilder.Append("QoF:" + entry.QualityOfFit.ToString("0.0"));
        }

        stringBuilder.Append(qofBuilder);
        if (detailed && entry.gnv != null && entry.gnv.llll.HasValue)
        {
            stringBuilder.Append("  HVR:" + (entry.gnv.llll.Value * 100.0).ToString("0.0") + "%");
        }

        stringBuilder.Append(" (");
        stringBuilder.Append(rlttllt.r.r(entry.gnv?.gop));
        stringBuilder.Append(", ");
        stringBuilder.Append(rlttttt.r.r(entry.gnv?.goq));
        if (includeAdjustment)
        {
            stringBuilder.Append(", MA:");
            stringBuilder.Append(rlttlll.t.r(entry.gnv?.tlr));
        }

        if (extras != null)
        {
            foreach (string value in extras)
            {
                stringBuilder.Append(", ");
                stringBuilder.Append(value);
            }
        }

        stringBuilder.Append(")");
        return stringBuilder.ToString();
    }

    /// <summary>
    /// Mixes the same fields Equals compares, so entries that are equal also hash equal.
    /// </summary>
    public override int GetHashCode()
    {
        int hash = 423187387;
        hash = (-1521134295 * hash) + rlrr.GetHashCode();
        hash = (-1521134295 * hash) + base.lr.GetHashCode();
        hash = (-1521134295 * hash) + QualityOfFit.GetHashCode();
        hash = (-1521134295 * hash) + rlrr.GetHashCode();
        return (-1521134295 * hash) + EqualityComparer<int?>.Default.GetHashCode(rltl);
    }

    /// <summary>
    /// Draws the focus-point diagram at the given width with the height following the image aspect
    /// ratio; null when there is no focus info, no point list or no usable image rectangle.
    /// </summary>
    public rlrlll rllrr(int width)
    {
        if (this.l?.gou != null)
        {
            // Ids of points that are either selected or in focus in the original focus info; these
            // are the points highlighted later.
            HashSet<int> activeIds = new HashSet<int>();
            foreach (aqg point in this.l.gou)
            {
                if (point.t || point.r)
                {
                    activeIds.Add(point.l);
                }
            }

            aqc focusInfo = this.l;
            // A zero-sized image rectangle means no usable geometry, so the sensor layout from the
            // parent's lens info supplies it: a full-resolution rectangle and one point per layout
            // rectangle, with its id from OffsetIndex.
            if (focusInfo == null || focusInfo.gov.gbe == 0 || focusInfo.gov.gbf == 0)
            {
                trllrl lensInfo = base.rl?.ghd?.ghz?.ltl;
                if (lensInfo != null && lensInfo.ttt != null)
                {
                    tltllr.SensorLayout layout = lensInfo.ttt;
                    focusInfo.gov = new rlrrrr(0, 0, layout.Resolution.gbp, layout.Resolution.r);
                    focusInfo.gou = new List<aqg>();
                    // Read from a fresh l rather than focusInfo, whose point list was just
                    // replaced.
                    List<aqg> originalPoints = this.l.gou;
                    IEnumerable<int> inFocusIds = ((originalPoints != null) ? originalPoints.Where((aqg p) => p.t).Select((aqg p) => p.l) : null);
                    for (int i = 0; i < layout.FocusPoints.Length; i++)
                    {
                        rlrrrr rect = layout.FocusPoints[i];
                        int pointId = layout.OffsetIndex(i);
                        aqg newPoint = new aqg();
                        newPoint.l = pointId;
                        newPoint.ll = rect;
                        // Active ids include in-focus points, so those are also drawn as
                        // highlighted.
                        if (activeIds.Contains(newPoint.l))
                        {
                            newPoint.r = true;
                        }

                        if (inFocusIds.Contains(newPoint.l))
                        {
                            newPoint.t = true;
                        }

                        focusInfo.gou.Add(newPoint);
                    }
                }
            }

            // Still no rectangle after the layout fallback means nothing can be scaled.
            if (focusInfo.gov.gbe == 0 || focusInfo.gov.gbf == 0)
            {
                Log.Warning("No image rectangle, unable to draw focus point diagram");
                return null;
            }

            // Integer arithmetic: width 400 with a 6000 by 4000 rectangle gives height 266.
            int height = width * focusInfo.gov.gbf / focusInfo.gov.gbe;
            rlrrtr size = new rlrrtr(width, height);
            // The canvas is larger than the requested size by the factor rlrllr.lrt, and all later
            // scaling uses the canvas size.
            rlrlll image = new rlrlll((int)(size.gbp * rlrllr.lrt), (int)(size.r * rlrllr.lrt));
            using (rlrllr canvas = new rlrllr(image, true))
            {
                canvas.lrlr(Color.White);
                // The border is inset by one pixel on every side so the two-pixel stroke stays
                // inside the image; the two light-grey lines cross at the centre.
                rlrrrt border = new rlrrrt(1f, 1f, (float)image.lrr - 2f, (float)image.lrl - 2f);
                canvas.ltl(Color.Black, 2f, border);
                canvas.lltt(Color.LightGray, 1f, (rlrrrl)new rlrrlt(image.lrr / 2, 0), (rlrrrl)new rlrrlt(image.lrr / 2, image.lrl));
                canvas.lltt(Color.LightGray, 1f, (rlrrrl)new rlrrlt(0, image.lrl / 2), (rlrrrl)new rlrrlt(image.lrr, image.lrl / 2));
                try
                {
                    // The tracking offset applies only when tracking data exists and rltr is set;
                    // goh is always added.
                    rlrrlt offset = new rlrrlt(0, 0);
                    if (gnw != null && rltr)
                    {
                        offset = gnw.lr;
                    }

                    offset += goh;
                    if (goc.HasValue && god.HasValue)
                    {
                        // The analysis area is a 256 by 256 square centred in the goc by god frame
                        // plus the offset, then scaled to the canvas. Example: goc 6000 puts its
                        // left edge at 2872 plus the x offset before scaling.
                        float scaleX = (float)image.lrr / (float)goc.Value;
                        float scaleY = (float)image.lrl / (float)god.Value;
                        rlrrrt area = new rlrrrt((float)((goc.Value - 256) / 2 + offset.gay), (float)((god.Value - 256) / 2 + offset.gaz), 256f, 256f);
                        rlrrrt scaledArea = new rlrrrt(area.gbi * scaleX, area.gbj * scaleY, area.gbk * scaleX, area.gbl * scaleY);
                        // Lime green when rltr is set, otherwise cornflower blue, both with alpha
                        // 192.
                        canvas.ltr(Color.rl(192, rltr ? Color.LimeGreen : Color.CornflowerBlue), scaledArea);
                    }
                }
                catch (Exception ex)
                {
                    // A failure while placing the analysis area is only logged, so the focus
                    // points are still drawn.
                    Log.Info("Exception drawing analysis area: " + rlttltt.GetMessage(ex));
                }

                if (focusInfo != null)
                {
                    float pointScaleX = (float)image.lrr / (float)focusInfo.gov.gbe;
                    float pointScaleY = (float)image.lrl / (float)focusInfo.gov.gbf;
                    // Corner size scales with width: 400 gives 2.
                    int cornerSize = width / 200;
                    if (gol != null)
                    {
                        rlrrrr[] rects = gol;
                        foreach (rlrrrr rect in rects)
                        {
                            rlrrrt scaledRect = new rlrrrt((float)rect.gbc * pointScaleX, (float)rect.gbd * pointScaleY, (float)rect.gbe * pointScaleX, (float)rect.gbf * pointScaleY);
                            canvas.rll(Color.Red, 1f, scaledRect, cornerSize);
                        }
                    }

                    // A centre marker is added inside highlighted points only for area mode Mode2.
                    bool drawCentreMarker = gnv.lll == tltllr.FocusInfo.AreaMode.Mode2;
                    for (int j = 0; j < focusInfo.gou.Count; j++)
                    {
                        rlrrrr pointRect = focusInfo.gou[j].ll;
                        // Points with zero width and height have no geometry and are skipped.
                        if (pointRect.gbe == 0 && pointRect.gbf == 0)
                        {
                            continue;
                        }

                        rlrrrt scaledPoint = new rlrrrt((float)pointRect.gbc * pointScaleX, (float)pointRect.gbd * pointScaleY, (float)pointRect.gbe * pointScaleX, (float)pointRect.gbf * pointScaleY);
                        int pointId = focusInfo.gou[j].l;
                        // Highlighting happens only when there is no gol; with gol present every
                        // point is drawn in translucent black with a corner size of a quarter of
                        // its scaled width.
                        if (gol == null && activeIds.Contains(pointId))
                        {
                            canvas.rll(Color.Red, 1f, scaledPoint, cornerSize);
                            if (drawCentreMarker)
                            {
                                // The marker is a square of 40% of the point's width, centred:
                                // width 50 gives a 20-unit marker offset by 15.
                                float markerSize = scaledPoint.gbk * 0.4f;
                                float markerX = (scaledPoint.gbk - markerSize) / 2f;
                                float markerY = (scaledPoint.gbl - markerSize) / 2f;
                                canvas.ltl(Color.Black, width / 200f, new rlrrrt(scaledPoint.gbi + markerX, scaledPoint.gbj + markerY, markerSize, markerSize));
                            }
                        }
                        else
                        {
                            canvas.rll(Color.rl(128, Color.Black), 1f, scaledPoint, (int)(scaledPoint.gbk / 4f));
                        }
                    }
                }
            }

            return image;
        }

        return null;
    }

    /// <summary>
    /// Holds an unsigned mode and three signed values, serialized in three versions.
    /// </summary>
    public class apv : rltrrtl
    {
        public uint l;

        public sbyte? r;

        public sbyte t;

        public sbyte ll;

        private const int Version = 3;

        public apv()
        {
        }

        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("{Mode=" + l + ",");
            StringBuilder actualBuilder = stringBuilder;
            string label = "Actual=";
            sbyte? actual = r;
            actualBuilder.Append(label + actual);
            stringBuilder.Append("Wide=" + t + ",");
            stringBuilder.Append("Tele=" + ll);
            stringBuilder.Append("}");
            return stringBuilder.ToString();
        }

        public byte[] rtt()
        {
            rltrrrt writer = new rltrrrl(Version);
            writer.lrrltl(l);
            writer.lrrltl(r);
            writer.lrrltl(t);
            writer.lrrltl(ll);
            return writer.lrrlrt(true);
        }

        /// <summary>
        /// Version 1 stored the three values as doubles that are cast down, version 2 as plain
        /// signed bytes, and version 3 reads r with lrrtll to match the nullable field rtt writes;
        /// any other version throws.
        /// </summary>
        public void tll(byte[] data)
        {
            rltrrrl reader = new rltrrrl(data, out byte version);
            switch (version)
            {
                case 1:
                    l = reader.lrtltr();
                    r = (sbyte)reader.lrrtlr();
                    t = (sbyte)reader.lrrtlr();
                    ll = (sbyte)reader.lrrtlr();
                    break;
                case 2:
                    l = reader.lrtltr();
                    r = reader.lrrrtt();
                    t = reader.lrrrtt();
                    ll = reader.lrrrtt();
                    break;
                case 3:
                    l = reader.lrtltr();
                    r = reader.lrrtll();
                    t = reader.lrrrtt();
                    ll = reader.lrrrtt();
                    break;
                default:
                    throw new Exception("Invalid version");
            }
            reader.Dispose();
        }
    }

    /// <summary>
    /// Holds the exposure and analysis values of one test point: camera settings, focal values,
    /// micro adjustments, spectral and per-channel results, and area mode. The outer entry
    /// serializes it as a nested object.
    /// </summary>
    public class apw : rltrrtl
    {
        public double gop;

        public double goq;

        /// <summary>
        /// gor and ll are the two ends that lltr compares with lr to tag Wide end or Tele end; rrr
        /// reports the range of lr in mm.
        /// </summary>
        public double gor;

        public double ll;

        public double lr;

        public int lt;

        public int? rl;

        public int? rr;

        public double? rt;

        public uint? tl;

        public bool? tr;

        public apu? tt;

        public tltllr.FocusInfo.AreaMode lll;

        public trttrt.l? llr;

        /// <summary>
        /// This pair is set only through l(int?, bool?) and the second pair only through r(int?,
        /// bool?), since the property setters are private.
        /// </summary>
        private int? microAdjustment;

        private bool? microAdjustmentEnabled;

        private int? secondMicroAdjustment;

        private bool? secondMicroAdjustmentEnabled;

        public DateTime? ltl;

        public apv ltr;

        public double? ltt;

        public double? rll;

        public double? rlr;

        public double? rlt;

        public double? rrl;

        public double? rrr;

        public double? rrt;

        public double? norvolio;

        public int? rtr;

        public ltrltr.aia.aic gos;

        private const int Version = 7;

        public int? tlr
        {
            get
            {
                return microAdjustment;
            }
            private set
            {
                microAdjustment = value;
            }
        }

        public bool? tlt
        {
            get
            {
                return microAdjustmentEnabled;
            }
            private set
            {
                microAdjustmentEnabled = value;
            }
        }

        /// <summary>
        /// Maps the enabled flag: null to apx.l, false to apx.t, true to apx.r.
        /// </summary>
        public apx trl
        {
            get
            {
                if (!tlt.HasValue)
                {
                    return apx.l;
                }

                if (!tlt.Value)
                {
                    return apx.t;
                }

                return apx.r;
            }
        }

        public int? trr
        {
            get
            {
                return secondMicroAdjustment;
            }
            private set
            {
                secondMicroAdjustment = value;
            }
        }

        public bool? trt
        {
            get
            {
                return secondMicroAdjustmentEnabled;
            }
            private set
            {
                secondMicroAdjustmentEnabled = value;
            }
        }

        public void l(int? adjustment, bool? enabled)
        {
            tlr = adjustment;
            tlt = enabled;
        }

        public void r(int? adjustment, bool? enabled)
        {
            trr = adjustment;
            trt = enabled;
        }

        /// <summary>
        /// A null analysis changes nothing; the spectral triple is copied only when analysis.ll
        /// exists, while the other results overwrite the current values unconditionally.
        /// </summary>
        public void t(ltrltr.aia analysis)
        {
            if (analysis == null)
            {
                return;
            }

            if (analysis.ll != null)
            {
                ltt = analysis.ll.fke;
                rll = analysis.ll.r;
                rlr = analysis.ll.t;
            }

            rlt = analysis.lr;
            rrl = analysis.lt;
            rrr = analysis.rl;
            rrt = analysis.fjn;
            norvolio = analysis.fjo;
            rtr = (int)analysis.rt;
            gos = analysis.rr;
        }

        /// <summary>
        /// These ratios are computed on each read from the stored channel values and lllr, so they
        /// follow any later change to those fields.
        /// </summary>
        public double? ttl => rrtrrl.RelativeDifference(rlt, rrr, lllr);

        public double? ttr => rrtrrl.FirstRatio(rlt, rrl, lllr);

        public double? ttt => rrtrrl.SecondRatio(rrr, rrl, lllr);

        public double? llll => rrtrrl.RelativeDifference(rrt, norvolio);

        /// <summary>
        /// A new triple on each read, and only when all three spectral values are present;
        /// BuildChannelRanges relies on the null case.
        /// </summary>
        public ltrltr.aia.aie lllr
        {
            get
            {
                if (ltt.HasValue && rll.HasValue && rlr.HasValue)
                {
                    return new ltrltr.aia.aie(ltt.Value, rll.Value, rlr.Value);
                }

                return null;
            }
        }

        /// <summary>
        /// Copies by round-tripping through rtt and tll, so only written fields carry over.
        /// </summary>
        public apw(apw source)
        {
            tll(source.rtt());
        }

        public apw()
        {
        }

        /// <summary>
        /// Field order must match the version-7 branch of tll. tt is written as an int with -1 when
        /// unset, the same number as apu.lt; llr is preceded by a presence flag that tll tests
        /// before reading it.
        /// </summary>
        public byte[] rtt()
        {
            rltrrrt writer = new rltrrrl(Version);
            writer.lrrltl(ltl);
            writer.lrrltl(tlr);
            writer.lrrltl(tlt);
            writer.lrrltl(trr);
            writer.lrrltl(trt);
            writer.lrrltl(gop);
            writer.lrrltl(goq);
            writer.lrrltl(gor);
            writer.lrrltl(ll);
            writer.lrrltl(lr);
            writer.lrrltl(lt);
            writer.lrrltl(rl);
            writer.lrrltl(rr);
            writer.lrrltl(rt);
            writer.lrrltl(tl);
            writer.lrrltl(tr);
            if (tt.HasValue)
            {
                writer.lrrltl((int)tt.Value);
            }
            else
            {
                writer.lrrltl(-1);
            }

            writer.lrrrll(ltr);
            writer.lrrltl(ltt);
            writer.lrrltl(rll);
            writer.lrrltl(rlr);
            writer.lrrltl(rlt);
            writer.lrrltl(rrl);
            writer.lrrltl(rrr);
            writer.lrrltl(rrt);
            writer.lrrltl(norvolio);
            writer.lrrltl(rtr);
            writer.lrrrll(gos);
            writer.lrrrrt(lll);
            if (llr.HasValue)
            {
                writer.lrrltl(true);
                writer.lrrrrt(llr.Value);
            }
            else
            {
                writer.lrrltl(false);
            }

            return writer.lrrlrt(true);
        }

        /// <summary>
        /// Versions 2 to 7 are readable: 3 adds tl, tr, tt and ltr; 4 adds the first enabled flag;
        /// 5 adds the second adjustment pair; 6 adds the area mode; 7 adds the optional llr. Fields
        /// missing from older versions keep their current values.
        /// </summary>
        public void tll(byte[] data)
        {
            rltrrrl reader = new rltrrrl(data, out byte version);
            switch (version)
            {
                case 2:
                {
                    ltl = reader.lrttll();
                    tlr = reader.lrtltt();
                    gop = reader.lrrtlr();
                    goq = reader.lrrtlr();
                    gor = reader.lrrtlr();
                    this.ll = reader.lrrtlr();
                    lr = reader.lrrtlr();
                    lt = reader.lrrttr();
                    rl = reader.lrtltt();
                    rr = reader.lrtltt();
                    rt = reader.lrrtlt();
                    ltt = reader.lrrtlt();
                    rll = reader.lrrtlt();
                    rlr = reader.lrrtlt();
                    rlt = reader.lrrtlt();
                    rrl = reader.lrrtlt();
                    rrr = reader.lrrtlt();
                    rrt = reader.lrrtlt();
                    norvolio = reader.lrrtlt();
                    rtr = reader.lrtltt();
                    gos = reader.lrttrt<ltrltr.aia.aic>();
                    break;
                }
                case 3:
                {
                    ltl = reader.lrttll();
                    tlr = reader.lrtltt();
                    gop = reader.lrrtlr();
                    goq = reader.lrrtlr();
                    gor = reader.lrrtlr();
                    this.ll = reader.lrrtlr();
                    lr = reader.lrrtlr();
                    lt = reader.lrrttr();
                    rl = reader.lrtltt();
                    rr = reader.lrtltt();
                    rt = reader.lrrtlt();
                    tl = reader.lrtrll();
                    tr = reader.lrtrtr();
                    tt = reader.ltlltt<apu>(apu.lt);
                    ltr = reader.lrttrt<apv>();
                    ltt = reader.lrrtlt();
                    rll = reader.lrrtlt();
                    rlr = reader.lrrtlt();
                    rlt = reader.lrrtlt();
                    rrl = reader.lrrtlt();
                    rrr = reader.lrrtlt();
                    rrt = reader.lrrtlt();
                    norvolio = reader.lrrtlt();
                    rtr = reader.lrtltt();
                    gos = reader.lrttrt<ltrltr.aia.aic>();
                    break;
                }
                case 4:
                {
                    ltl = reader.lrttll();
                    tlr = reader.lrtltt();
                    tlt = reader.lrtrtr();
                    gop = reader.lrrtlr();
                    goq = reader.lrrtlr();
                    gor = reader.lrrtlr();
                    this.ll = reader.lrrtlr();
                    lr = reader.lrrtlr();
                    lt = reader.lrrttr();
                    rl = reader.lrtltt();
                    rr = reader.lrtltt();
                    rt = reader.lrrtlt();
                    tl = reader.lrtrll();
                    tr = reader.lrtrtr();
                    tt = reader.ltlltt<apu>(apu.lt);
                    ltr = reader.lrttrt<apv>();
                    ltt = reader.lrrtlt();
                    rll = reader.lrrtlt();
                    rlr = reader.lrrtlt();
                    rlt = reader.lrrtlt();
                    rrl = reader.lrrtlt();
                    rrr = reader.lrrtlt();
                    rrt = reader.lrrtlt();
                    norvolio = reader.lrrtlt();
                    rtr = reader.lrtltt();
                    gos = reader.lrttrt<ltrltr.aia.aic>();
                    break;
                }
                case 5:
                {
                    ltl = reader.lrttll();
                    tlr = reader.lrtltt();
                    tlt = reader.lrtrtr();
                    trr = reader.lrtltt();
                    trt = reader.lrtrtr();
                    gop = reader.lrrtlr();
                    goq = reader.lrrtlr();
                    gor = reader.lrrtlr();
                    this.ll = reader.lrrtlr();
                    lr = reader.lrrtlr();
                    lt = reader.lrrttr();
                    rl = reader.lrtltt();
                    rr = reader.lrtltt();
                    rt = reader.lrrtlt();
                    tl = reader.lrtrll();
                    tr = reader.lrtrtr();
                    tt = reader.ltlltt<apu>(apu.lt);
                    ltr = reader.lrttrt<apv>();
                    ltt = reader.lrrtlt();
                    rll = reader.lrrtlt();
                    rlr = reader.lrrtlt();
                    rlt = reader.lrrtlt();
                    rrl = reader.lrrtlt();
                    rrr = reader.lrrtlt();
                    rrt = reader.lrrtlt();
                    norvolio = reader.lrrtlt();
                    rtr = reader.lrtltt();
                    gos = reader.lrttrt<ltrltr.aia.aic>();
                    break;
                }
                case 6:
                {
                    ltl = reader.lrttll();
                    tlr = reader.lrtltt();
                    tlt = reader.lrtrtr();
                    trr = reader.lrtltt();
                    trt = reader.lrtrtr();
                    gop = reader.lrrtlr();
                    goq = reader.lrrtlr();
                    gor = reader.lrrtlr();
                    this.ll = reader.lrrtlr();
                    lr = reader.lrrtlr();
                    lt = reader.lrrttr();
                    rl = reader.lrtltt();
                    rr = reader.lrtltt();
                    rt = reader.lrrtlt();
                    tl = reader.lrtrll();
                    tr = reader.lrtrtr();
                    tt = reader.ltlltt<apu>(apu.lt);
                    ltr = reader.lrttrt<apv>();
                    ltt = reader.lrrtlt();
                    rll = reader.lrrtlt();
                    rlr = reader.lrrtlt();
                    rlt = reader.lrrtlt();
                    rrl = reader.lrrtlt();
                    rrr = reader.lrrtlt();
                    rrt = reader.lrrtlt();
                    norvolio = reader.lrrtlt();
                    rtr = reader.lrtltt();
                    gos = reader.lrttrt<ltrltr.aia.aic>();
                    lll = reader.ltlltt<tltllr.FocusInfo.AreaMode>();
                    break;
                }
                case 7:
                {
                    ltl = reader.lrttll();
                    tlr = reader.lrtltt();
                    tlt = reader.lrtrtr();
                    trr = reader.lrtltt();
                    trt = reader.lrtrtr();
                    gop = reader.lrrtlr();
                    goq = reader.lrrtlr();
                    gor = reader.lrrtlr();
                    this.ll = reader.lrrtlr();
                    lr = reader.lrrtlr();
                    lt = reader.lrrttr();
                    rl = reader.lrtltt();
                    rr = reader.lrtltt();
                    rt = reader.lrrtlt();
                    tl = reader.lrtrll();
                    tr = reader.lrtrtr();
                    tt = reader.ltlltt<apu>(apu.lt);
                    ltr = reader.lrttrt<apv>();
                    ltt = reader.lrrtlt();
                    rll = reader.lrrtlt();
                    rlr = reader.lrrtlt();
                    rlt = reader.lrrtlt();
                    rrl = reader.lrrtlt();
                    rrr = reader.lrrtlt();
                    rrt = reader.lrrtlt();
                    norvolio = reader.lrrtlt();
                    rtr = reader.lrtltt();
                    gos = reader.lrttrt<ltrltr.aia.aic>();
                    lll = reader.ltlltt<tltllr.FocusInfo.AreaMode>();
                    if (reader.lrrtrt())
                    {
                        llr = reader.ltlltt<trttrt.l>();
                    }
                    break;
                }
                default:
                    Log.WriteText2("TPE::II::De", "Unhandled version:" + version);
                    throw new Exception("Unknown object version");
            }

            reader.Dispose();
        }

        public enum apx
        {
            l,
            r,
            t
        }
    }

    /// <summary>
    /// Holds tracking results: a double, three ints, two offset points, an optional vector used by
    /// rl and rr in the outer class, and four optional extras added in version 2.
    /// </summary>
    public class apy : rltrrtl
    {
        public double l;

        public int r;

        public int t;

        public int ll;

        public rlrrlt lr;

        public rlrrlt lt;

        public rlrrlt? rl;

        public byte? rr;

        public rlrrlt? rt;

        public int? tl;

        public rlrrtr? tr;

        private const int Version = 2;

        public apy(apy source)
        {
            tll(source.rtt());
        }

        public apy()
        {
        }

        public byte[] rtt()
        {
            rltrrrt writer = new rltrrrl(Version);
            writer.lrrltl(l);
            writer.lrrltl(r);
            writer.lrrltl(t);
            writer.lrrltl(ll);
            writer.lrrltr(lr);
            writer.lrrltr(lt);
            writer.lrrltt(rl);
            writer.lrrltl(rr);
            writer.lrrltl(tl);
            writer.lrrltt(rt);
            writer.lrrltt(tr);
            return writer.lrrlrt(true);
        }

        /// <summary>
        /// Version 2 adds rr, tl, rt and tr after the version-1 fields, in the order rtt writes
        /// them; other versions throw.
        /// </summary>
        public void tll(byte[] data)
        {
            rltrrrl reader = new rltrrrl(data, out byte version);
            switch (version)
            {
                case 1:
                    l = reader.lrrtlr();
                    r = reader.lrrttr();
                    t = reader.lrrttr();
                    ll = reader.lrrttr();
                    lr = reader.lrttrl<rlrrlt>();
                    lt = reader.lrttrl<rlrrlt>();
                    rl = reader.lrttrr<rlrrlt>();
                    break;
                case 2:
                    l = reader.lrrtlr();
                    r = reader.lrrttr();
                    t = reader.lrrttr();
                    ll = reader.lrrttr();
                    lr = reader.lrttrl<rlrrlt>();
                    lt = reader.lrttrl<rlrrlt>();
                    rl = reader.lrttrr<rlrrlt>();
                    rr = reader.lrrrtr();
                    tl = reader.lrtltt();
                    rt = reader.lrttrr<rlrrlt>();
                    tr = reader.lrttrr<rlrrtr>();
                    break;
                default:
                    Log.WriteText2("TPE::TAD::De", "Unhandled version:" + version);
                    throw new Exception("Unknown object version");
            }
            reader.Dispose();
        }

        /// <summary>
        /// False only when every version-1 field is zero, both offsets equal rlrrlt.t and the
        /// vector is absent; the text constructor discards tracking data for which this is false.
        /// </summary>
        public bool lll
        {
            get
            {
                if (l == 0.0 && r == 0 && t == 0 && ll == 0 && lr == rlrrlt.t && lt == rlrrlt.t && !rl.HasValue)
                {
                    return false;
                }

                return true;
            }
        }
    }

    /// <summary>
    /// Three 16-bit channel samples, built either from a nested record or from a 12-character hex
    /// string.
    /// </summary>
    public class apz : rltrrtl
    {
        public ushort l;

        public ushort r;

        public ushort t;

        private const int Version = 1;

        public apz(apz source)
        {
            tll(source.rtt());
        }

        public apz()
        {
        }

        public byte[] rtt()
        {
            rltrrrt writer = new rltrrrl(Version);
            writer.lrrltl(l);
            writer.lrrltl(r);
            writer.lrrltl(t);
            return writer.lrrlrt(true);
        }

        public void tll(byte[] data)
        {
            rltrrrl reader = new rltrrrl(data, out byte version);
            if (version != 1)
            {
                throw new Exception("Invalid version");
            }

            l = reader.lrrttt();
            r = reader.lrrttt();
            t = reader.lrrttt();
            reader.Dispose();
        }

        /// <summary>
        /// Four hex digits per value: "FFFF00000000" gives l = 65535 and r = t = 0.
        /// </summary>
        public apz(string hex)
        {
            if (hex.Length != 12)
            {
                throw new Exception("Invalid length for VigPoint data");
            }

            l = ushort.Parse(hex.Substring(0, 4), NumberStyles.HexNumber);
            r = ushort.Parse(hex.Substring(4, 4), NumberStyles.HexNumber);
            t = ushort.Parse(hex.Substring(8, 4), NumberStyles.HexNumber);
        }

        /// <summary>
        /// Weighted sum of the three samples, normalised by 65535 and raised to the power 2.2. The
        /// weights add up to 1, so all three at 65535 give 1.0, while l alone at 65535 gives about
        /// 0.033.
        /// </summary>
        public double lr => Math.Pow((0.2126 * l + 0.7152 * r + 0.0722 * t) / 65535.0, 2.2);
    }

    public class aqa : rltrrtl
    {
        public double l;

        public double r;

        private const int Version = 1;

        public aqa(aqa source)
        {
            tll(source.rtt());
        }

        public aqa()
        {
        }

        public byte[] rtt()
        {
            rltrrrt writer = new rltrrrl(Version);
            writer.lrrltl(l);
            writer.lrrltl(r);
            return writer.lrrlrt(true);
        }

        public void tll(byte[] data)
        {
            rltrrrl reader = new rltrrrl(data, out byte version);
            if (version != 1)
            {
                throw new Exception("Invalid version");
            }

            l = reader.lrrtlr();
            r = reader.lrrtlr();
            reader.Dispose();
        }
    }

    /// <summary>
    /// Five vignetting samples, each written and read as a nested apz record.
    /// </summary>
    public class aqb : rltrrtl
    {
        public apz l;

        public apz r;

        public apz t;

        public apz ll;

        public apz lr;

        private const int Version = 1;

        public aqb(aqb source)
        {
            tll(source.rtt());
        }

        public aqb()
        {
        }

        public byte[] rtt()
        {
            rltrrrt writer = new rltrrrl(Version);
            writer.lrrrll(l);
            writer.lrrrll(r);
            writer.lrrrll(t);
            writer.lrrrll(ll);
            writer.lrrrll(lr);
            return writer.lrrlrt(true);
        }

        public void tll(byte[] data)
        {
            rltrrrl reader = new rltrrrl(data, out byte version);
            if (version != 1)
            {
                throw new Exception("Invalid version");
            }

            l = reader.lrttrt<apz>();
            r = reader.lrttrt<apz>();
            t = reader.lrttrt<apz>();
            ll = reader.lrttrt<apz>();
            lr = reader.lrttrt<apz>();
            reader.Dispose();
        }

        /// <summary>
        /// Splits exactly 60 hex characters into five 12-character slices at offsets 0, 12, 24, 36
        /// and 48.
        /// </summary>
        public aqb(string hex)
        {
            if (hex.Length != 60)
            {
                throw new Exception("Invalid length for VigInfo data");
            }

            l = new apz(hex.Substring(0, 12));
            r = new apz(hex.Substring(12, 12));
            t = new apz(hex.Substring(24, 12));
            ll = new apz(hex.Substring(36, 12));
            lr = new apz(hex.Substring(48, 12));
        }
    }

    /// <summary>
    /// Focus-point layout for one image: the point list gou and the image rectangle gov, plus three
    /// flags.
    /// </summary>
    public class aqc
    {
        public List<aqg> gou;

        public rlrrrr gov;

        public bool gow;

        public bool gox;

        public bool lr;

        /// <summary>
        /// If either argument is null the result is an empty aqc with a null point list and default
        /// rectangle. Otherwise each definition point gets its id and rectangle from the
        /// definition, and its in-focus and selected state from status.r and status.l.
        /// </summary>
        public static aqc l(tltttt.ll definition, tltttt.lr status)
        {
            aqc result = new aqc();
            if (definition != null && status != null)
            {
                result.lr = status.ll;
                result.gov = new rlrrrr(0, 0, definition.hql, definition.r);
                result.gou = new List<aqg>();
                var points = definition.t;
                foreach (tltttt.t point in points)
                {
                    ushort pointId = point.l;
                    rlrrrr rect = point.r;
                    bool inFocus = status.r(pointId);
                    bool selected = status.l(pointId);
                    aqg entry = new aqg(pointId, selected, inFocus, rect);
                    result.gou.Add(entry);
                }
            }

            return result;
        }

        /// <summary>
        /// A null point list gives all-zero counts plus a warning rather than an exception.
        /// </summary>
        private PointCounts CountPoints()
        {
            PointCounts counts = new PointCounts();
            if (gou == null)
            {
                Log.Warning("No focus points");
                return counts;
            }

            foreach (aqg item in gou)
            {
                if (item.r)
                {
                    counts.Selected++;
                }

                if (item.t)
                {
                    counts.InFocus++;
                }
            }

            counts.Total = gou.Count;
            return counts;
        }

        /// <summary>
        /// True when exactly one point is selected or exactly one is in focus: three selected and
        /// one in focus still gives true.
        /// </summary>
        public bool t()
        {
            PointCounts counts = CountPoints();
            return counts.Selected == 1 || counts.InFocus == 1;
        }

        /// <summary>
        /// Both counts are recomputed on every read.
        /// </summary>
        public int lt => CountPoints().Selected;
        
        public int rl => CountPoints().InFocus;
        
        /// <summary>
        /// Returns the first point whose rectangle passes the lt test against the image centre;
        /// null when the image rectangle has zero width or height, or no point passes.
        /// </summary>
        public aqg rr
        {
            get
            {
                if (gov.gbe == 0 || gov.gbf == 0)
                {
                    Log.Warning("No image rectangle, can't determine if centre FP selected, returning false.");
                    return null;
                }

                rlrrlt centre = gov.Center();
                foreach (aqg point in gou)
                {
                    if (point.ll.lt(centre))
                    {
                        return point;
                    }
                }

                return null;
            }
        }

        /// <summary>
        /// False when no centre point is found, as well as when the centre point lacks the flag.
        /// </summary>
        public bool rt => rr?.r ?? false;

        public bool tl => rr?.t ?? false;

        /// <summary>
        /// Requires t() to be true; returns the centre of the first point that is selected when
        /// exactly one is selected, or in focus when exactly one is in focus. Example: a rectangle
        /// at 100, 200 sized 40 by 30 gives 120, 215.
        /// </summary>
        public rlrrlt ll()
        {
            if (!t())
            {
                throw new InvalidOperationException("Can only operate if 1 point is selected or in focus");
            }

            foreach (aqg point in gou)
            {
                if ((lt == 1 && point.r) || (rl == 1 && point.t))
                {
                    return new rlrrlt(point.ll.gbc + point.ll.gbe / 2, point.ll.gbd + point.ll.gbf / 2);
                }
            }

            return rlrrlt.t;
        }

        private class PointCounts
        {
            public int Selected;

            public int InFocus;

            public int Total;

            public PointCounts()
            {
            }
        }
    }

    /// <summary>
    /// Point list and image rectangle as kept by legacy records, with single-version serialization
    /// of its own.
    /// </summary>
    private class StoredFocusInfo : rltrrtl
    {
        public List<aqg> Points;

        public rlrrrr ImageRect;

        public bool FirstFlag;

        public bool SecondFlag;

        private const int Version = 1;

        /// <summary>
        /// The returned aqc holds this same Points list instance rather than a copy.
        /// </summary>
        public aqc ToFocusInfo()
        {
            return new aqc
            {
                gou = Points,
                gov = ImageRect,
                gow = FirstFlag,
                gox = SecondFlag
            };
        }

        public StoredFocusInfo(StoredFocusInfo source)
        {
            tll(source.rtt());
        }

        public StoredFocusInfo()
        {
        }

        public byte[] rtt()
        {
            rltrrrt writer = new rltrrrl(Version);
            writer.lrrrlr(Points);
            writer.lrrltr(ImageRect);
            writer.lrrltl(FirstFlag);
            writer.lrrltl(SecondFlag);
            return writer.lrrlrt(true);
        }

        public void tll(byte[] data)
        {
            rltrrrr reader = new rltrrrl(data, out byte version);
            if (version != 1)
            {
                throw new Exception("Invalid version");
            }

            Points = reader.lrtttl<aqg>();
            ImageRect = reader.lrttrl<rlrrrr>();
            FirstFlag = reader.lrrtrt();
            SecondFlag = reader.lrrtrt();
            reader.Dispose();
        }

        private PointCounts CountPoints()
        {
            PointCounts counts = new PointCounts();
            if (Points == null)
            {
                Log.WriteText2("TPE::FI::BI", "No focus points");
                return counts;
            }

            foreach (aqg item in Points)
            {
                if (item.r)
                {
                    counts.Selected++;
                }

                if (item.t)
                {
                    counts.InFocus++;
                }
            }

            counts.Total = Points.Count;
            return counts;
        }

        public bool HasSinglePoint()
        {
            PointCounts counts = CountPoints();
            return counts.Selected == 1 || counts.InFocus == 1;
        }

        public int SelectedCount => CountPoints().Selected;
        
        public int InFocusCount => CountPoints().InFocus;
        
        /// <summary>
        /// Unlike aqc.rt, this checks every point for being both selected and at the centre, and
        /// returns false instead of null when the rectangle is missing.
        /// </summary>
        public bool IsCentreSelected
        {
            get
            {
                if (ImageRect.gbe == 0 || ImageRect.gbf == 0)
                {
                    Log.WriteText2("TPE::FI::CS", "No image rectangle, can't determine if centre FP selected, returning false.");
                    return false;
                }

                rlrrlt centre = ImageRect.Center();
                foreach (aqg item in Points)
                {
                    if (item.r && item.ll.lt(centre))
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Same rule and result as aqc.ll, counting over Points.
        /// </summary>
        public rlrrlt GetSinglePointCentre()
        {
            if (!HasSinglePoint())
            {
                throw new InvalidOperationException("Can only operate if 1 point is selected or in focus");
            }

            foreach (aqg item in Points)
            {
                if ((SelectedCount == 1 && item.r) || (InFocusCount == 1 && item.t))
                {
                    return new rlrrlt(item.ll.gbc + item.ll.gbe / 2, item.ll.gbd + item.ll.gbf / 2);
                }
            }

            return rlrrlt.t;
        }

        private class PointCounts
        {
            public int Selected;

            public int InFocus;

            public int Total;

            public PointCounts()
            {
            }
        }
    }

    /// <summary>
    /// One focus point: id l, selected flag r, in-focus flag t and rectangle ll; only serialization
    /// version 2 is readable.
    /// </summary>
    public class aqg : rltrrtl
    {
        public int l;

        public bool r;

        public bool t;

        public rlrrrr ll;

        private const int Version = 2;

        public aqg(aqg source)
        {
            tll(source.rtt());
        }

        public aqg()
        {
        }

        public byte[] rtt()
        {
            rltrrrt writer = new rltrrrl(Version);
            writer.lrrltl(l);
            writer.lrrltl(r);
            writer.lrrltl(t);
            writer.lrrltr(ll);
            return writer.lrrlrt(true);
        }

        public void tll(byte[] data)
        {
            rltrrrl reader = new rltrrrl(data, out byte version);
            if (version != 2)
            {
                throw new Exception("Invalid version");
            }

            l = reader.lrrttr();
            r = reader.lrrtrt();
            t = reader.lrrtrt();
            ll = reader.lrttrl<rlrrrr>();
            reader.Dispose();
        }

        public aqg(int id, bool selected, bool inFocus, rlrrrr rect)
        {
            l = id;
            r = selected;
            t = inFocus;
            ll = rect;
        }
    }

    /// <summary>
    /// Running minimum and maximum; the first Add sets both, later ones widen them.
    /// </summary>
    private class ValueRange
    {
        private double? min;

        private double? max;

        public double? Min => min;
        
        public double? Max => max;

        public ValueRange()
        {
            min = null;
            max = null;
        }

        /// <summary>
        /// The two values may come in either order.
        /// </summary>
        public ValueRange(double first, double second)
        {
            min = Math.Min(first, second);
            max = Math.Max(first, second);
        }

        public void Add(double value)
        {
            if (!min.HasValue)
            {
                min = value;
            }

            if (!max.HasValue)
            {
                max = value;
            }

            min = Math.Min(min.Value, value);
            max = Math.Max(max.Value, value);
        }

        /// <summary>
        /// Mid, Span and Format need at least one Add; on an empty range reading the null Value
        /// throws InvalidOperationException.
        /// </summary>
        public double Mid => (max.Value + min.Value) / 2.0;
        
        public double Span => max.Value - min.Value;

        /// <summary>
        /// Shows the midpoint as a whole percent and half the span to one decimal: a minimum of
        /// 0.50 and a maximum of 0.52 give "51% (±1.0%)".
        /// </summary>
        public string Format()
        {
            StringBuilder stringBuilder = new StringBuilder();
            double midPercent = Math.Round(Mid * 100.0);
            double halfSpanPercent = Span * 50.0;
            stringBuilder.Append(midPercent.ToString("0"));
            stringBuilder.Append("% (±");
            stringBuilder.Append(halfSpanPercent.ToString("0.0"));
            stringBuilder.Append("%)");
            return stringBuilder.ToString();
        }
    }

    /// <summary>
    /// One range per colour channel, filled together by BuildChannelRanges from each spectral
    /// triple.
    /// </summary>
    private class ChannelRanges
    {
        public ValueRange Red;

        public ValueRange Green;

        public ValueRange Blue;

        public ChannelRanges()
        {
            Red = new ValueRange();
            Green = new ValueRange();
            Blue = new ValueRange();
        }
    }

    /// <summary>
    /// lt is -1, the fallback apw.tll passes when reading tt and the same number apw.rtt writes for
    /// an unset tt.
    /// </summary>
    public enum apu
    {
        l,
        r,
        t,
        ll,
        lr,
        lt = -1
    }
}
