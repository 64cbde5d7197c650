/*
 * Holds the process-wide lens id database and resolves a lens from the id and name that the camera
 * and the metadata report. LensIdDatabase keeps one loaded database in a static field: Initialise
 * loads the embedded resource once, and UpdateFrom swaps in only strictly newer data.
 * LensIdentification gathers the four strings, compares the camera side with the metadata side,
 * and serialises them. Resolve builds a Resolution that collects candidate calibration lines from
 * each non-empty source and selects one, which GetLensName, GetSerialNumber and ScoreCandidates
 * read. Each Resolve call repeats the whole lookup.
 */
global using trltlr = NORVOLIO.GCI.Common.LensName2.LensIdentification;
global using LIDIinfo = NORVOLIO.GCI.Common.LensName2.LensIdentification;
global using trlrtt = NORVOLIO.GCI.Common.LensName2.LensIdDatabase;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using NORVOLIO.Debugging;
using NORVOLIO.GCI.Common.Cameras;
using NORVOLIO.GCI.Common.LensDB;

namespace NORVOLIO.GCI.Common.LensName2;

internal class LensIdDatabase
{
    //--- Members --------------------------------------------------------
    private static readonly Logger Log = LogManager.GetCurrentClassLogger();

    /// <summary>
    /// Null until Initialise or UpdateFrom succeeds. Version and BuiltOn dereference it without a
    /// check, so before loading only Description can be read.
    /// </summary>
    private static trtllr _current = null;

    //--- Properties    --------------------------------------------------
    public static trtllr Current
    {
        get { return _current; }
        private set { _current = value; }
    }

    private static int Version
    {
        get { return Current.ttrr; }
    }

    private static DateTime BuiltOn
    {
        get { return Current.ttrl; }
    }

    public static string Description
    {
        get
        {
            if (Current == null)
            {
                return "Not loaded";
            }
            // Gives Version, a slash, the two-digit year of BuiltOn and its zero-padded day of
            // year, so version 7 built on day 45 reads "7/" followed by two year digits and "045".
            return $"{Version}/{BuiltOn.ToString("yy")}{BuiltOn.DayOfYear.ToString("000")}";
        }
    }

    //--- Methods        -------------------------------------------------
    private static byte[] _GetLIDDefaultData()
    {
        Log.Info("Getting LID data from resource");
        // The resource is copied whole into a byte array, so the caller gets plain data rather
        // than the stream.
        Stream stream = typeof(trtllr).GetTypeInfo().Assembly.GetManifestResourceStream("NORVOLIO.GCI.Common.LensName2.lid.dat");
        if (stream == null)
        {
            throw new Exception("Resource is null! (LID)");
        }
        using (MemoryStream ms = new MemoryStream())
        {
            stream.CopyTo(ms);
            return ms.ToArray();
        }
    }

    public static void Initialise()
    {
        // Repeated calls are ignored with a warning and do not reload, so newer data must come in
        // through UpdateFrom.
        if (Current != null)
        {
            Log.Warning("LensDB already initialised - ignoring this request");
            return;
        }
        Log.Info("Constructing LID Block Instance from default resource.");
        // With nothing loaded yet the version check cannot reject the data, so false here means
        // the resource could not be read, and that becomes an exception.
        if (!UpdateFrom(_GetLIDDefaultData()))
        {
            throw new Exception("Failed to initialise lens database");
        }
        Log.Info("LensDB data loaded OK");
    }

    public static bool UpdateFrom(byte[] data)
    {
        Log.Info("Updating LensID data");
        trtllr db = new trtllr();
        // The data is parsed into a separate instance, so a failure leaves the current database in
        // place.
        try
        {
            db.tll(data);
        }
        catch (Exception ex)
        {
            Log.Error("Failed to read LensDB data: " + ex.Message);
            return false;
        }
        // Only strictly newer data replaces the current data: with version 12 loaded, 12 is
        // rejected and 13 is accepted.
        if (Current != null && db.ttrr <= Current.ttrr)
        {
            Log.Warning($"Not updating LensDB as supplied data (version={db.ttrr}) is not newer than already loaded data (version={Current.ttrr})");
            return false;
        }
        Current = db;
        Log.Info($"Loaded lens data version {Version}, built on {BuiltOn}");
        // Runs only after Current has been replaced.
        trlttr.rl();
        return true;
    }

    // The same database under the names other files use for this class.
    public static void r() => Initialise();
    public static trtllr t => Current;

    //--- Constructors   -------------------------------------------------
    public LensIdDatabase()
    {
    }
}

/// <summary>
/// Null and empty strings both mean that a source reported nothing; CompareStrings treats them
/// alike.
/// </summary>
internal class LensIdentification : rltrrtl
{
    //--- Members --------------------------------------------------------
    public string CameraLensId;
    public string CameraLensName;
    public string MetaLensId;
    public string MetaLensName;
    //--- Properties    --------------------------------------------------
    //--- Methods        -------------------------------------------------
    public override string ToString()
    {
        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        sb.AppendFormat("{{Cam[{0},{1}], Meta[{2},{3}]}}", CameraLensId, CameraLensName, MetaLensId, MetaLensName);
        return sb.ToString();
    }

    public static LensIdentification FromMetadata(trlllr metadata)
    {
        LensIdentification result = new LensIdentification();
        // When metadata is absent, both metadata fields stay null and nothing throws.
        result.MetaLensId = metadata?.GetLensData()?.trltt();
        result.MetaLensName = metadata?.rrrt;
        return result;
    }

    public static LensIdentification FromMetadataAndCamera(trlllr metadata, tltlrl camera)
    {
        // Returns null only when both inputs are null. When only one is present, the other side's
        // fields stay null.
        if (metadata == null && camera == null)
        {
            return null;
        }
        LensIdentification result = new LensIdentification();
        if (metadata != null)
        {
            result.MetaLensId = metadata?.GetLensData()?.trltt();
            // Falls back to rrtl when rrrt is null, but not when rrrt is empty.
            result.MetaLensName = metadata?.rrrt ?? metadata?.rrtl;
            // A name made only of dashes and spaces, such as "- -", counts as missing.
            if (result.MetaLensName?.Trim(new char[]
            {
                '-',
                ' '
            }).Length == 0)
            {
                result.MetaLensName = null;
            }
            // Only when both the id and the name are empty is a name taken from another metadata
            // field. The id stays empty.
            if (String.IsNullOrEmpty(result.MetaLensId) && String.IsNullOrEmpty(result.MetaLensName))
            {
                trllrl info = trllrl.lr(metadata.rlrt);
                if (info != null)
                {
                    result.MetaLensName = info.tr;
                }
            }
        }
        if (camera != null)
        {
            result.CameraLensId = camera?.rltlr()?.trltt();
            result.CameraLensName = camera?.rltlt();
            // The camera side uses the same fallback and fills only the camera name.
            if (String.IsNullOrEmpty(result.CameraLensId) && String.IsNullOrEmpty(result.CameraLensName))
            {
                trllrl info = camera?.llrtt;
                if (info != null)
                {
                    result.CameraLensName = info.tr;
                }
            }
        }
        return result;
    }

    private static MatchState CompareStrings(System.String camera, System.String meta)
    {
        if (String.IsNullOrEmpty(camera))
        {
            if (String.IsNullOrEmpty(meta))
            {
                return MatchState.BothMissing;
            }
            return MatchState.CameraMissing;
        }
        if (String.IsNullOrEmpty(meta))
        {
            return MatchState.MetadataMissing;
        }
        // The comparison is ordinal and case-sensitive, so strings that differ only in case come
        // out as Different and are left to the parsed checks in LensIdMatch and LensNameMatch.
        if (camera == meta)
        {
            return MatchState.Exact;
        }
        return MatchState.Different;
    }

    public MatchState LensIdMatch
    {
        get
        {
            MatchState state = CompareStrings(CameraLensId, MetaLensId);
            // Parsing happens only for two present, unequal ids. A score of exactly 1.0 turns
            // Different into Match, and any lower score leaves Different.
            if (state == MatchState.Different)
            {
                trlrtr cameraId = trlttr.tr(CameraLensId);
                trlrtr metaId = trlttr.tr(MetaLensId);
                if (cameraId.trltr(metaId, out _) == 1.0f)
                {
                    return MatchState.Match;
                }
            }
            return state;
        }
    }

    public MatchState LensNameMatch
    {
        get
        {
            MatchState state = CompareStrings(CameraLensName, MetaLensName);
            // Names get the same upgrade, using equality of the parsed names instead of a score.
            if (state == MatchState.Different)
            {
                trlttl cameraName = trlttl.rt(CameraLensName);
                trlttl metaName = trlttl.rt(MetaLensName);
                if (cameraName.Equals(metaName))
                {
                    return MatchState.Match;
                }
            }
            return state;
        }
    }

    public override bool Equals(System.Object obj)
    {
        LensIdentification other = (obj as LensIdentification);
        // Uses ordinal equality on all four strings, so null and empty count as different values
        // here.
        return (other != null) && CameraLensId == other.CameraLensId && CameraLensName == other.CameraLensName && MetaLensId == other.MetaLensId && MetaLensName == other.MetaLensName;
    }

    public override int GetHashCode()
    {
        // Null and empty both add 0, and equal strings add equal hashes, so objects that Equals
        // accepts always get the same hash.
        return (String.IsNullOrEmpty(CameraLensName) ? 0 : CameraLensName.GetHashCode()) + (String.IsNullOrEmpty(MetaLensName) ? 0 : MetaLensName.GetHashCode()) + (String.IsNullOrEmpty(MetaLensId) ? 0 : MetaLensId.GetHashCode()) + (String.IsNullOrEmpty(CameraLensId) ? 0 : CameraLensId.GetHashCode());
    }

    private const int Version = 1;
    //--- Constructors   -------------------------------------------------

    public LensIdentification()
    {
    }

    // The same fields and lookups under the names other files use for this class.
    public string htr { get => CameraLensId; set => CameraLensId = value; }
    public string hts { get => CameraLensName; set => CameraLensName = value; }
    public string htu { get => MetaLensName; set => MetaLensName = value; }
    public string lidiPanelLabel { get => CameraLensId; set => CameraLensId = value; }
    public string lidiPackedId { get => CameraLensName; set => CameraLensName = value; }
    public string lidiAssemblyLabel { get => MetaLensId; set => MetaLensId = value; }
    public string lidiUid { get => MetaLensName; set => MetaLensName = value; }
    public static LensIdentification l(trlllr metadata) => FromMetadata(metadata);
    public static LensIdentification r(trlllr metadata, tltlrl camera) => FromMetadataAndCamera(metadata, camera);
    public System.String lr(System.Nullable<trltrl> manufacturer) => GetLensName(manufacturer);
    public System.Nullable<uint> lt(System.Nullable<trltrl> manufacturer) => GetSerialNumber(manufacturer);

    public byte[] rtt()
    {
        // The fields are written in this order after Version, and tll must read them back in the
        // same order.
        rltrrrt writer = new rltrrrl(Version);
        writer.lrrltl(CameraLensId);
        writer.lrrltl(CameraLensName);
        writer.lrrltl(MetaLensId);
        writer.lrrltl(MetaLensName);
        return writer.lrrlrt(true);
    }

    public void tll(byte[] data)
    {
        byte version;
        rltrrrl reader = new rltrrrl(data, out version);
        // Only data written with the same Version is accepted. Any other version throws before any
        // field is changed.
        if (version == Version)
        {
            CameraLensId = reader.lrrttl();
            CameraLensName = reader.lrrttl();
            MetaLensId = reader.lrrttl();
            MetaLensName = reader.lrrttl();
        }
        else
        {
            throw new System.Exception("Unhandled version");
        }
        reader.Dispose();
    }

    public Resolution Resolve(System.Nullable<trltrl> manufacturer)
    {
        // A new Resolution is built on each call, which repeats every lookup.
        return new Resolution(this, manufacturer);
    }

    public System.String GetLensName(System.Nullable<trltrl> manufacturer)
    {
        return Resolve(manufacturer)?.LensName ?? "Unknown";
    }

    public System.Nullable<uint> GetSerialNumber(System.Nullable<trltrl> manufacturer)
    {
        // Null when no line was selected or when the selected line has no serial number.
        return Resolve(manufacturer)?.Selected?.SerialNumber;
    }

    public ScoredLens[] ScoreCandidates(trltrl manufacturer)
    {
        // Candidates stays null when no source produced a line, and then this returns null rather
        // than an empty array.
        var candidates = Resolve(manufacturer).Candidates;
        if (candidates == null)
        {
            return null;
        }
        trlrtr cameraId = trlttr.tr(this.CameraLensId);
        trlrtr metaId = trlttr.tr(this.MetaLensId);
        trlttl cameraName = trlttl.rt(this.CameraLensName);
        trlttl metaName = trlttl.rt(this.MetaLensName);
        System.Collections.Generic.List<ScoredLens> scored = new System.Collections.Generic.List<ScoredLens>();
        foreach (LensCalDataLine lens in candidates)
        {
            float score = 1.0f;
            // An id that parsed to null contributes 0.8 instead of a score, and an id score of 0
            // zeroes the whole entry. For example, a camera id scoring 1, a null metadata id and a
            // camera name that differs from the line's name give 1 × 0.8 × 0.9 = 0.72.
            score *= cameraId?.trltr(lens.LID, out _) ?? 0.8f;
            score *= metaId?.trltr(lens.LID, out _) ?? 0.8f;
            trlttl lensName = trlttl.rt(lens.LensSpec);
            // The metadata name is checked only when no camera name parsed, and its penalty is
            // slightly larger at 0.85.
            if (cameraName != null)
            {
                if (!lensName.Equals(cameraName))
                {
                    score *= 0.9f;
                }
            }
            else if (metaName != null && !lensName.Equals(metaName))
            {
                score *= 0.85f;
            }
            ScoredLens entry = new ScoredLens();
            entry.Lens = lens;
            entry.Score = score;
            scored.Add(entry);
        }
        return scored.ToArray();
    }
    //--- Types   --------------------------------------------------------

    public class Resolution
    {
        /// <summary>
        /// Counts how many of the four lookups (metadata id, metadata name, camera id, camera name)
        /// found at least one line, from 0 to 4.
        /// </summary>
        public int SourceCount { get; }

        public System.Collections.Generic.List<LensCalDataLine> Candidates { get; private set; }

        /// <summary>
        /// Null when SourceCount is 0 or when selection returns no line, and LensName then falls
        /// back to the raw names.
        /// </summary>
        public LensCalDataLine Selected { get; private set; }

        public System.String LensName
        {
            get
            {
                // The order is the selected line's LensSpec, then the camera name, then the
                // metadata name, then "Unknown". With no selection, an empty camera name and a
                // metadata name "X" give "X".
                if (Selected != null)
                {
                    return Selected.LensSpec;
                }
                if (!String.IsNullOrEmpty(this.Owner.CameraLensName))
                {
                    return this.Owner.CameraLensName;
                }
                if (!String.IsNullOrEmpty(this.Owner.MetaLensName))
                {
                    return this.Owner.MetaLensName;
                }
                return "Unknown";
            }
        }

        public LensIdentification Owner { get; }
        //--- Constructors   ---------------------------------------------

        public Resolution(LensIdentification owner, System.Nullable<trltrl> manufacturer)
        {
            this.Owner = owner;
            trlrtr lensId;
            System.Collections.Generic.List<LensCalDataLine> metaIdLenses = null;
            System.Collections.Generic.List<LensCalDataLine> metaNameLenses = null;
            System.Collections.Generic.List<LensCalDataLine> cameraIdLenses = null;
            System.Collections.Generic.List<LensCalDataLine> cameraNameLenses = null;
            lensId = trlttr.tr(owner.MetaLensId);
            // For one manufacturer table, an extended id whose LensIdNumber exceeds 255 is rebuilt
            // as a different id type before lookup, carrying that number and its focal and
            // aperture fields. Otherwise the parsed id is used as is.
            if (manufacturer == trltrl.t)
            {
                trrtll extended = (lensId as trrtll);
                if (extended != null)
                {
                    System.Nullable<int> value = extended.LensIdNumber;
                    int maxByte = 255;
                    if ((value.GetValueOrDefault() > maxByte) && value != null)
                    {
                        lensId = new NORVOLIO.FoCal.Core.trrtlt()
                        {
                            hwv = extended.LensIdNumber,
                            hwr = extended.FocalMin,
                            hws = extended.FocalMax,
                            hwt = extended.ApertureAtFocalMin,
                            hwu = extended.ApertureAtFocalMax
                        };
                    }
                }
            }
            if (lensId != null)
            {
                metaIdLenses = trlttr.lt(lensId, null);
            }
            // With a manufacturer, the name is looked up in the database. Without one, a non-empty
            // name becomes a single line that carries only that name and no LID, so it can still
            // be selected by name.
            if (manufacturer.HasValue)
            {
                metaNameLenses = trlttr.lr(owner.MetaLensName, manufacturer.Value);
            }
            else if (!System.String.IsNullOrEmpty(owner.MetaLensName))
            {
                metaNameLenses = new System.Collections.Generic.List<LensCalDataLine>()
                {
                    new LensCalDataLine()
                    {
                        LID = null,
                        LensSpec = owner.MetaLensName
                    }
                };
            }
            // Unlike the metadata id, the camera id is looked up even when it parsed to null.
            lensId = trlttr.tr(owner.CameraLensId);
            cameraIdLenses = trlttr.lt(lensId, null);
            if (manufacturer.HasValue)
            {
                cameraNameLenses = trlttr.lr(owner.CameraLensName, manufacturer.Value);
            }
            else if (!System.String.IsNullOrEmpty(owner.CameraLensName))
            {
                cameraNameLenses = new System.Collections.Generic.List<LensCalDataLine>()
                {
                    new LensCalDataLine()
                    {
                        LID = null,
                        LensSpec = owner.CameraLensName
                    }
                };
            }
            // Each non-empty list counts once, however many lines it holds.
            SourceCount = (metaIdLenses?.Count > 0 ? 1 : 0) + (metaNameLenses?.Count > 0 ? 1 : 0) + (cameraIdLenses?.Count > 0 ? 1 : 0) + (cameraNameLenses?.Count > 0 ? 1 : 0);
            if (this.SourceCount == 0)
            {
                return;
            }
            // With exactly one source, that list is used whatever its kind.
            if (this.SourceCount == 1)
            {
                if (metaIdLenses?.Count > 0)
                {
                    this.Select(metaIdLenses, owner?.CameraLensName);
                }
                else if (metaNameLenses?.Count > 0)
                {
                    this.Select(metaNameLenses, owner?.CameraLensName);
                }
                else if (cameraIdLenses?.Count > 0)
                {
                    this.Select(cameraIdLenses, owner?.CameraLensName);
                }
                else if (cameraNameLenses?.Count > 0)
                {
                    this.Select(cameraNameLenses, owner?.CameraLensName);
                }
                return;
            }
            // With several sources, ids take priority over names, and within each kind metadata
            // comes before camera. Only the first non-empty list is used and the rest are ignored.
            if (metaIdLenses?.Count > 0)
            {
                this.Select(metaIdLenses, owner?.CameraLensName);
            }
            else if (cameraIdLenses?.Count > 0)
            {
                this.Select(cameraIdLenses, owner?.CameraLensName);
            }
            else if (metaNameLenses?.Count > 0)
            {
                this.Select(metaNameLenses, owner?.CameraLensName);
            }
            else if (cameraNameLenses?.Count > 0)
            {
                this.Select(cameraNameLenses, owner?.CameraLensName);
            }
        }

        private void Select(System.Collections.Generic.List<LensCalDataLine> lenses, System.String name)
        {
            this.Candidates = new System.Collections.Generic.List<LensCalDataLine>();
            this.Candidates.AddRange(lenses);
            // Candidates is a fresh copy of the list. The choice among them is made by name: the
            // camera name when it is not null, otherwise the metadata name.
            this.Selected = trlttr.t(this.Candidates, name ?? this.Owner.MetaLensName);
        }
    }

    public enum MatchState
    {
        /// <summary>
        /// Exact means the raw strings are identical; Match means they differ but their parsed
        /// forms agree.
        /// </summary>
        Exact,
        Match,
        BothMissing,
        CameraMissing,
        MetadataMissing,
        Different
    }

    /// <summary>
    /// Pairs a candidate line with the product of the factors from ScoreCandidates.
    /// </summary>
    public class ScoredLens
    {
        public LensCalDataLine Lens;
        public float Score;
        //--- Constructors   ---------------------------------------------
        public ScoredLens()
        {
        }
    }
}
