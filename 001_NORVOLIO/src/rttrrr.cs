/*
 * Builds a result either from a binary blob or from a versioned text record read through a
 * '|'-delimited reader. The text constructor hands the record to one version parser. Each parser
 * fills the private fields for conditions, AF type, point counts, aperture flag, the point lists,
 * an optional extra point and calibration factor sets. The constructor then adjusts old data,
 * copies those fields into a tlllrl record and derives the conditions and summary. Most public
 * properties read through that record, so they fall back to defaults when it is null. The nested
 * atw class holds four doubles and stores them under format version 1.
 */
using NORVOLIO.FoCal.Core.X;
using NORVOLIO.Debugging;
using NORVOLIO.FoCalDB;
using System;
using System.Collections.Generic;

internal class rttrrr : rrrltt {
    /// <summary>
    /// Used only by the text constructor and the parsers, which read from it in sequence, so the
    /// order of reads in each parser is the record layout.
    /// </summary>
    private rrttlt reader;

    /// <summary>
    /// Cached region; while it still equals Unknown, every read of rr recomputes it from the
    /// points.
    /// </summary>
    private FocalLengthRegion focalLengthRegion;

    private rttrrt summary;

    public tlllrl ltr;

    private AFTypes afType;

    /// <summary>
    /// Set only by the version 21 and later parsers; when null, the constructor falls back to a
    /// count derived from the points.
    /// </summary>
    private int? totalPointCount;

    /// <summary>
    /// Null until a version 22 or later parser reads the SA field; otherwise the constructor
    /// computes it with CheckSameAperture.
    /// </summary>
    private bool? sameAperture;

    /// <summary>
    /// Parsed point list; after parsing, this same list becomes ltr.OtherPoints.
    /// </summary>
    private List<rrtrll> points;

    /// <summary>
    /// Second point list, filled only by the version 27 and 28 parsers from the APC2 section, and
    /// null for other versions; it is not copied into ltr.
    /// </summary>
    public List<rrtrll> lllr;

    /// <summary>
    /// Set only by the version 28 parser when nCDP is 1; it is stored as ltr.Point, apart from the
    /// other points.
    /// </summary>
    private rrtrll cdpPoint;

    public override rrrrlt ltrtt() {
        return new rttrtl(ghd);
    }

    public override bool lttt => true;

    /// <summary>
    /// True only when ltr exists and holds a non-null, non-empty OtherPoints list.
    /// </summary>
    public override bool ltrr {
        get {
            List<rrtrll> otherPoints = ltr?.OtherPoints;
            if (otherPoints != null) {
                return otherPoints.Count > 0;
            }
            return false;
        }
    }

    public override IEnumerable<rrrrtr> lttl => t;

    protected override IEnumerable<rrtrll> lttr => t;

    /// <summary>
    /// When ltr or its OtherPoints is null, each read returns a new empty list, so items added to
    /// it are not kept.
    /// </summary>
    public List<rrtrll> t => ltr?.OtherPoints ?? new List<rrtrll>();

    /// <summary>
    /// Defaults to PhaseDetect when no record is loaded.
    /// </summary>
    public AFTypes ll => ltr?.Kind ?? AFTypes.PhaseDetect;

    public int? lr => ltr?.Position;

    public rrtrll rl => ltr?.Point;

    public FocalLengthRegion rr {
        get {
            if (focalLengthRegion == FocalLengthRegion.Unknown) {
                focalLengthRegion = rrltrr.r(t);
            }
            return focalLengthRegion;
        }
    }

    public override rrrrlr rlll => summary;

    /// <summary>
    /// The option is not consulted; the result needs conditions plus at least five points, e.g.
    /// four points gives false.
    /// </summary>
    public override bool ltrtr(aos option) {
        if (t != null && ghb != null && t.Count >= 5) {
            return true;
        }
        return false;
    }

    public override rltrrtl ltrt => ltr;

    /// <summary>
    /// One entry per factor set read from the CFD field; from version 26 on, null entries stand for
    /// sets flagged as absent.
    /// </summary>
    private List<atw> calFactors = new List<atw>();

    /// <summary>
    /// Creates an instance of the FocalConsistency result obtained from the database.
    /// </summary>
    public rttrrr(rrrrll source, tllrrr conditions, byte[] data, Dictionary<int, object> extraData) {
        // Record from stored bytes: ltr is loaded from data before the summary is created from
        // this instance.
        ghd = source;
        ghb = conditions;
        ltr = new tlllrl();
        ltr.Load(data, this);
        ghh = extraData;
        summary = new rttrrt(this);
    }

    /// <summary>
    /// ToArray returns a new array, so changing it does not alter calFactors.
    /// </summary>
    public atw[] rt => calFactors.ToArray();

    /// <summary>
    /// Points with no gnv or no tlr value are skipped, and fewer than two points counts as the same
    /// aperture. Example: values 4, none, 4 give true, while 4, 5 stop at the second point with
    /// false.
    /// </summary>
    private void CheckSameAperture() {
        sameAperture = true;
        if (t == null || t.Count < 2) {
            return;
        }
        int? firstValue = null;
        foreach (rrtrll item in t) {
            if (item != null && item.gnv != null && item.gnv.tlr.HasValue) {
                if (firstValue.HasValue) {
                    if (item.gnv.tlr.Value != firstValue.Value) {
                        sameAperture = false;
                        break;
                    }
                }
                else {
                    firstValue = item.gnv.tlr.Value;
                }
            }
        }
    }

    /// <summary>
    /// Record from versioned text. An empty reader parses nothing, and an unknown version only logs
    /// a warning; both leave ltr and summary null.
    /// </summary>
    public rttrrr(rrrrll source, int version, rrttlt data, Dictionary<int, object> extraData) {
        calFactors = new List<atw>();
        ghd = source;
        reader = data;
        if (reader.RemainingLength != 0) {
            switch (version) {
                case 2:
                    ParseVersion2();
                    break;
                case 3:
                    ParseVersion3();
                    break;
                case 4:
                    ParseVersion4();
                    break;
                case 11:
                    ParseVersion11();
                    break;
                case 12:
                    ParseVersion12();
                    break;
                case 13:
                    ParseVersion13();
                    break;
                case 20:
                    ParseVersion20();
                    break;
                case 21:
                    ParseVersion21();
                    break;
                case 22:
                    ParseVersion22();
                    break;
                case 23:
                    ParseVersion23();
                    break;
                case 24:
                    ParseVersion24();
                    break;
                case 25:
                    ParseVersion25();
                    break;
                case 26:
                    ParseVersion26();
                    break;
                case 27:
                    ParseVersion27();
                    break;
                case 28:
                    ParseVersion28();
                    break;
                default:
                    logger.Warning("Not handling Focus Consistency version " + version);
                    return;
            }
            // If the version cannot be read, this only logs and skips the adjustment. Records from
            // major version 1 with minor below 5 have each point's value re-derived through
            // ltrltr.l.
            if (!source.GetVersion(out var major, out var minor)) {
                logger.WriteText2("FAD_C", "Failed to get FoCal version from DBE");
            }
            else if (major == 1 && minor < 5 && points != null) {
                foreach (rrtrll item in points) {
                    item.r(ltrltr.l(item.rllrl(rlrltt.l)));
                }
            }
            ghh = extraData;
            if (points != null) {
                tlt(extraData, points.ToArray());
            }
            // The record is built only after parsing, from the fields the version parser filled.
            ltr = new tlllrl();
            ltr.OtherPoints = points;
            ltr.Kind = afType;
            ltr.Point = cdpPoint;
            // Example: with no TPC and 7 points this gives 10, and with 14 points it gives 14; the
            // result is cast to ushort.
            ltr.Position = (ushort)(totalPointCount ?? Math.Max(10, points.Count));
            ltr.FixUp();
            // Needs to follow the assignment of OtherPoints, because t reads the points through
            // ltr.
            ghb = rrtltt.CreateRecord(ghc, t);
            summary = new rttrrt(this);
            // Only versions below 22 leave this unset, so only they compute it from the points.
            if (!sameAperture.HasValue) {
                CheckSameAperture();
            }
        }
    }

    /// <summary>
    /// Version 2 layout: a leading field, ISO and Av, then point entries until the reader is empty.
    /// Each entry holds two comma values, a value ending in '=' and one ending in '|', with indices
    /// numbered from 0.
    /// </summary>
    private void ParseVersion2() {
        reader.rr('|');
        ghc = new rrtltt();
        ghc.Iso = reader.lll("ISO", '|');
        ghc.Aperture = reader.ltr("Av", '|');
        points = new List<rrtrll>();
        int index = 0;
        while (reader.RemainingLength != 0) {
            rrtrll point = new rrtrll(index++);
            point.gnv = new rrtrll.apw();
            reader.rr('|');
            point.gnv.gop = reader.lrl(',');
            point.gnv.goq = reader.lrl(',');
            point.rltr = reader.rll('=');
            point.r(reader.lrl('|'));
            lltl(point, ref points);
        }
    }

    /// <summary>
    /// Same layout as version 2 with a Defocus field added after Av.
    /// </summary>
    private void ParseVersion3() {
        reader.rr('|');
        ghc = new rrtltt();
        ghc.Iso = reader.lll("ISO", '|');
        ghc.Aperture = reader.ltr("Av", '|');
        ghc.Dt = reader.lll("Defocus", '|');
        points = new List<rrtrll>();
        int index = 0;
        while (reader.RemainingLength != 0) {
            rrtrll point = new rrtrll(index++);
            point.gnv = new rrtrll.apw();
            reader.rr('|');
            point.gnv.gop = reader.lrl(',');
            point.gnv.goq = reader.lrl(',');
            point.rltr = reader.rll('=');
            point.r(reader.lrl('|'));
            lltl(point, ref points);
        }
    }

    /// <summary>
    /// Same layout as version 3 with a Settings field read before ISO.
    /// </summary>
    private void ParseVersion4() {
        reader.rr('|');
        ghc = new rrtltt();
        ghc.SettingsText = reader.rl("Settings", '|');
        ghc.Iso = reader.lll("ISO", '|');
        ghc.Aperture = reader.ltr("Av", '|');
        ghc.Dt = reader.lll("Defocus", '|');
        points = new List<rrtrll>();
        int index = 0;
        while (reader.RemainingLength != 0) {
            rrtrll point = new rrtrll(index++);
            point.gnv = new rrtrll.apw();
            reader.rr('|');
            point.gnv.gop = reader.lrl(',');
            point.gnv.goq = reader.lrl(',');
            point.rltr = reader.rll('=');
            point.r(reader.lrl('|'));
            lltl(point, ref points);
        }
    }

    /// <summary>
    /// Count-driven layout: APC gives the number of points, and each point is an A id followed by
    /// fields the rrtrll constructor reads itself.
    /// </summary>
    private void ParseVersion11WithoutCd() {
        reader.rr('|');
        ghc = new rrtltt(reader);
        int pointCount = reader.rt("APC", '|');
        points = new List<rrtrll>();
        for (int i = 0; i < pointCount; i++) {
            int pointId = reader.tl("A", '|');
            lltl(new rrtrll(pointId, reader, this), ref points);
        }
    }

    /// <summary>
    /// Records stored as version 11 are parsed as version 12 when the reader reports the CD|
    /// marker.
    /// </summary>
    private void ParseVersion11() {
        if (reader.t("CD|")) {
            ParseVersion12();
        }
        else {
            ParseVersion11WithoutCd();
        }
    }

    private void ParseVersion12() {
        reader.rr('|');
        ghc = new rrtltt(reader);
        int contrastDetect = reader.rt("CD", '|');
        // A CD of 0 means PhaseDetect, and any other value means LiveViewAF.
        afType = ((contrastDetect == 0) ? AFTypes.PhaseDetect : AFTypes.LiveViewAF);
        int pointCount = reader.rt("APC", '|');
        points = new List<rrtrll>();
        for (int i = 0; i < pointCount; i++) {
            int pointId = reader.tl("A", '|');
            lltl(new rrtrll(pointId, reader, this), ref points);
        }
    }

    private void ParseVersion13() {
        reader.rr('|');
        ghc = new rrtltt(reader);
        // The CD field is read only to move past it; the AF type comes from AFT instead.
        reader.rt("CD", '|');
        int afTypeValue = reader.rt("AFT", '|');
        // Cast through byte, so values above 255 wrap, e.g. 257 becomes 1.
        afType = (AFTypes)(byte)afTypeValue;
        int pointCount = reader.rt("APC", '|');
        points = new List<rrtrll>();
        for (int i = 0; i < pointCount; i++) {
            int pointId = reader.tl("A", '|');
            lltl(new rrtrll(pointId, reader, this), ref points);
        }
    }

    private void ParseVersion20() {
        reader.rr('|');
        ghc = new rrtltt(reader);
        reader.rt("CD", '|');
        int afTypeValue = reader.rt("AFT", '|');
        afType = (AFTypes)(byte)afTypeValue;
        int pointCount = reader.rt("APC", '|');
        points = new List<rrtrll>();
        for (int i = 0; i < pointCount; i++) {
            int pointId = reader.tl("A", '|');
            lltl(new rrtrll(pointId, reader, this), ref points);
        }
    }

    private void ParseVersion21() {
        reader.rr('|');
        ghc = new rrtltt(reader);
        reader.rt("CD", '|');
        int afTypeValue = reader.rt("AFT", '|');
        afType = (AFTypes)(byte)afTypeValue;
        // TPC appears from version 21 and supplies the stored point position.
        totalPointCount = reader.rt("TPC", '|');
        int pointCount = reader.rt("APC", '|');
        points = new List<rrtrll>();
        for (int i = 0; i < pointCount; i++) {
            int pointId = reader.tl("A", '|');
            lltl(new rrtrll(pointId, reader, this), ref points);
        }
    }

    private void ParseVersion22() {
        reader.rr('|');
        ghc = new rrtltt(reader);
        // Any nonzero SA value means all points share one aperture.
        sameAperture = reader.rt("SA", '|') != 0;
        reader.rt("CD", '|');
        int afTypeValue = reader.rt("AFT", '|');
        afType = (AFTypes)(byte)afTypeValue;
        totalPointCount = reader.rt("TPC", '|');
        int pointCount = reader.rt("APC", '|');
        points = new List<rrtrll>();
        for (int i = 0; i < pointCount; i++) {
            int pointId = reader.tl("A", '|');
            lltl(new rrtrll(pointId, reader, this), ref points);
        }
    }

    private void ParseVersion23() {
        reader.rr('|');
        ghc = new rrtltt(reader);
        // Version 23 reads the FI field and discards it; later versions pass non-empty text to
        // trr.
        reader.rl("FI", '|');

        sameAperture = reader.rt("SA", '|') != 0;
        reader.rt("CD", '|');
        int afTypeValue = reader.rt("AFT", '|');
        afType = (AFTypes)(byte)afTypeValue;
        totalPointCount = reader.rt("TPC", '|');
        int pointCount = reader.rt("APC", '|');
        points = new List<rrtrll>();
        for (int i = 0; i < pointCount; i++) {
            int pointId = reader.tl("A", '|');
            lltl(new rrtrll(pointId, reader, this), ref points);
        }
    }

    private void ParseVersion24() {
        reader.rr('|');
        ghc = new rrtltt(reader);
        string text = reader.rl("FI", '|');
        if(!string.IsNullOrEmpty(text)) {
            trr(text);
        }

        sameAperture = reader.rt("SA", '|') != 0;
        reader.rt("CD", '|');
        int afTypeValue = reader.rt("AFT", '|');
        afType = (AFTypes)(byte)afTypeValue;
        totalPointCount = reader.rt("TPC", '|');
        int pointCount = reader.rt("APC", '|');
        points = new List<rrtrll>();
        for (int i = 0; i < pointCount; i++) {
            int pointId = reader.tl("A", '|');
            lltl(new rrtrll(pointId, reader, this), ref points);
        }
    }

    private void ParseVersion25() {
        reader.rr('|');
        ghc = new rrtltt(reader);
        string text = reader.rl("FI", '|');
        if(!string.IsNullOrEmpty(text)) {
            trr(text);
        }

        sameAperture = reader.rt("SA", '|') != 0;
        reader.rt("CD", '|');
        int afTypeValue = reader.rt("AFT", '|');
        afType = (AFTypes)(byte)afTypeValue;
        // CFC gives the number of factor sets, and CFD holds a nested comma-separated string
        // parsed by its own reader. Its first value must be 2, or the exception stops
        // construction.
        int factorCount = reader.rt("CFC", '|');
        rrttlt factorReader = new rrttlt(reader.rl("CFD", '|'));
        int factorVersion = factorReader.rr(',');
        if(factorVersion != 2) {
            logger.Info("AFC CalFactor - can't decode verion " + factorVersion + " data.");
            throw new Exception("Invalid version");
        }

        for(int i = 0; i < factorCount; i++) {
            double first = factorReader.lrl(',');
            double second = factorReader.lrl(',');
            double third = factorReader.lrl(',');
            double quality = factorReader.lrl(',');
            calFactors.Add(new atw(first, second, third, quality));
        }

        // From version 25 on, TPC follows the factor block.
        totalPointCount = reader.rt("TPC", '|');
        int pointCount = reader.rt("APC", '|');
        points = new List<rrtrll>();
        for(int j = 0; j < pointCount; j++) {
            int pointId = reader.tl("A", '|');
            lltl(new rrtrll(pointId, reader, this), ref points);
        }
    }

    private void ParseVersion26() {
        reader.rr('|');
        ghc = new rrtltt(reader);
        string text = reader.rl("FI", '|');
        if (!string.IsNullOrEmpty(text)) {
            trr(text);
        }
        sameAperture = reader.rt("SA", '|') != 0;
        reader.rt("CD", '|');
        int afTypeValue = reader.rt("AFT", '|');
        afType = (AFTypes)(byte)afTypeValue;
        int factorCount = reader.rt("CFC", '|');
        rrttlt factorReader = new rrttlt(reader.rl("CFD", '|'));
        // From version 26 on, each set starts with a flag. Only a flag of 1 is followed by four
        // doubles; any other flag reads nothing more and stores null.
        if (factorReader.rr(',') != 2) {
            throw new Exception("Invalid version");
        }
        for (int i = 0; i < factorCount; i++) {
            if (factorReader.rr(',') == 1) {
                double first = factorReader.lrl(',');
                double second = factorReader.lrl(',');
                double third = factorReader.lrl(',');
                double quality = factorReader.lrl(',');
                // Example: first 1.2, second 0.8, third -1.5 and quality 0.97 raise second to 1.2.
                // A quality of 0.9 or third of 3.5 would leave it at 0.8.
                if (first > second && quality > 0.95 && Math.Abs(third) < 3.0) {
                    second = first;
                }
                calFactors.Add(new atw(first, second, third, quality));
            }
            else {
                calFactors.Add(null);
            }
        }
        totalPointCount = reader.rt("TPC", '|');
        int pointCount = reader.rt("APC", '|');
        points = new List<rrtrll>();
        for (int j = 0; j < pointCount; j++) {
            int pointId = reader.tl("A", '|');
            lltl(new rrtrll(pointId, reader, this), ref points);
        }
        // When there is exactly one factor set fewer than points, a null is appended. For example,
        // 5 points and 4 sets give 5 entries; other mismatches are left as read.
        if (calFactors.Count == points.Count - 1) {
            calFactors.Add(null);
        }
    }

    private void ParseVersion27() {
        reader.rr('|');
        ghc = new rrtltt(reader);
        string text = reader.rl("FI", '|');
        if (!string.IsNullOrEmpty(text)) {
            trr(text);
        }
        sameAperture = reader.rt("SA", '|') != 0;
        reader.rt("CD", '|');
        int afTypeValue = reader.rt("AFT", '|');
        afType = (AFTypes)(byte)afTypeValue;
        int factorCount = reader.rt("CFC", '|');
        rrttlt factorReader = new rrttlt(reader.rl("CFD", '|'));
        if (factorReader.rr(',') != 2) {
            throw new Exception("Invalid version");
        }
        for (int i = 0; i < factorCount; i++) {
            if (factorReader.rr(',') == 1) {
                double first = factorReader.lrl(',');
                double second = factorReader.lrl(',');
                double third = factorReader.lrl(',');
                double quality = factorReader.lrl(',');
                if (first > second && quality > 0.95 && Math.Abs(third) < 3.0) {
                    second = first;
                }
                calFactors.Add(new atw(first, second, third, quality));
            }
            else {
                calFactors.Add(null);
            }
        }
        totalPointCount = reader.rt("TPC", '|');
        // Two point sections: APC1/A1 entries go into points and APC2/A2 entries into lllr.
        int firstPointCount = reader.rt("APC1", '|');
        points = new List<rrtrll>();
        for (int j = 0; j < firstPointCount; j++) {
            int pointId = reader.tl("A1", '|');
            lltl(new rrtrll(pointId, reader, this), ref points);
        }
        int secondPointCount = reader.rt("APC2", '|');
        lllr = new List<rrtrll>();
        for (int k = 0; k < secondPointCount; k++) {
            int pointId = reader.tl("A2", '|');
            lltl(new rrtrll(pointId, reader, this), ref lllr);
        }
        if (calFactors.Count == points.Count - 1) {
            calFactors.Add(null);
        }
    }

    private void ParseVersion28() {
        reader.rr('|');
        ghc = new rrtltt(reader);
        string text = reader.rl("FI", '|');
        if (!string.IsNullOrEmpty(text)) {
            trr(text);
        }
        sameAperture = reader.rt("SA", '|') != 0;
        reader.rt("CD", '|');
        // An nCDP of 1 means one extra point follows, tagged CDP, read before the AF type and kept
        // apart from points.
        if (reader.rt("nCDP", '|') == 1) {
            int cdpPointId = reader.tl("CDP", '|');
            cdpPoint = new rrtrll(cdpPointId, reader, this);
        }
        int afTypeValue = reader.rt("AFT", '|');
        afType = (AFTypes)(byte)afTypeValue;
        int factorCount = reader.rt("CFC", '|');
        rrttlt factorReader = new rrttlt(reader.rl("CFD", '|'));
        if (factorReader.rr(',') != 2) {
            throw new Exception("Invalid version");
        }
        for (int i = 0; i < factorCount; i++) {
            if (factorReader.rr(',') == 1) {
                double first = factorReader.lrl(',');
                double second = factorReader.lrl(',');
                double third = factorReader.lrl(',');
                double quality = factorReader.lrl(',');
                if (first > second && quality > 0.95 && Math.Abs(third) < 3.0) {
                    second = first;
                }
                calFactors.Add(new atw(first, second, third, quality));
            }
            else {
                calFactors.Add(null);
            }
        }
        totalPointCount = reader.rt("TPC", '|');
        int firstPointCount = reader.rt("APC1", '|');
        points = new List<rrtrll>();
        for (int j = 0; j < firstPointCount; j++) {
            int pointId = reader.tl("A1", '|');
            lltl(new rrtrll(pointId, reader, this), ref points);
        }
        int secondPointCount = reader.rt("APC2", '|');
        lllr = new List<rrtrll>();
        for (int k = 0; k < secondPointCount; k++) {
            int pointId = reader.tl("A2", '|');
            lltl(new rrtrll(pointId, reader, this), ref lllr);
        }
        if (calFactors.Count == points.Count - 1) {
            calFactors.Add(null);
        }
    }

    private static Logger logger = LogManager.GetCurrentClassLogger();

    /// <summary>
    /// AfCalcFactors holds four calibration factors, stored as version 1.
    /// </summary>
    public class atw : rltrrtl {
        /// <summary>
        /// Same threshold as the literal used in l().
        /// </summary>
        private const double QualityThreshold = 0.99;

        /// <summary>
        /// Fields r, t, ll and lr receive the first, second and third values and the quality, in
        /// that order.
        /// </summary>
        public double r;

        public double t;

        public double ll;

        public double lr;

        private const int FormatVersion = 1;

        public atw() {
        }

        public atw(double first, double second, double third, double quality) {
            this.r = first;
            this.t = second;
            this.ll = third;
            lr = quality;
        }

        /// <summary>
        /// True only when quality is strictly above 0.99, so exactly 0.99 gives false.
        /// </summary>
        public bool l() {
            return lr > 0.99;
        }

        /// <summary>
        /// Writes r, t, ll and lr under version 1; tll reads them back in that same order.
        /// </summary>
        public byte[] rtt() {
            rltrrrl writer = new rltrrrl(1);
            writer.lrrltl(r);
            writer.lrrltl(t);
            writer.lrrltl(ll);
            writer.lrrltl(lr);
            return writer.lrrlrt(true);
        }

        /// <summary>
        /// Any version other than 1 throws before any field is changed.
        /// </summary>
        public void tll(byte[] data) {
            rltrrrl reader = new rltrrrl(data, out var version);
            if (version != 1) {
                throw new Exception("Invalid version");
            }
            this.r = reader.lrrtlr();
            t = reader.lrrtlr();
            ll = reader.lrrtlr();
            lr = reader.lrrtlr();
            reader.Dispose();
        }
    }
}
