using NORVOLIO.Debugging;
using NORVOLIO.FoCalDB;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

/// <summary>Describes the NQoF data for a lens, by aperture and by distance.</summary>
internal class tlrllt : rrltrr {

    /// <summary>User-friendlly constructor. Makes an object ready to be serialised to a record in FoCalDB.</summary>
    public tlrllt() {
    }

    /// <summary>Constructor to reverse serialise a data blob.</summary>
    public tlrllt(byte[] zData) {
        // Read blob
        BinaryReader reader = rl(zData, DataTag, VersionBase, VersionCrossSections, out this.hiu);

        // Version 8 and later store point sets per aperture instead of polynomials, so the whole
        // polynomial layout below is skipped.
        if (this.hiu >= VersionPolySets) {
            ReadPointSetData(reader);
            return;
        }

        // All polynomial-based data below
        this.hiv = reader.ReadInt32();

        // apertures
        int iApertureCount = reader.ReadInt32();
        // The aperture list is stored as a count followed by that many doubles; a count of zero
        // leaves an empty array.
        this.hix = new double[iApertureCount];
        for (int i = 0; i < iApertureCount; i++) {
            this.hix[i] = reader.ReadDouble();
        }

        // peak aperture
        this.hiw = reader.ReadDouble();

        // peak wide-angle aperture
        this.lrlr = reader.ReadDouble();

        // Local max NQoF
        this.hiy = new rrtllr<rrrtrr>();
        // Each of the four region slots is preceded by a presence flag, so absent regions stay
        // null and the reads must follow the slot order exactly.
        if (rrlttr.l(reader)) { this.hiy.gml = new rrrtrr(reader); }
        if (rrlttr.l(reader)) { this.hiy.gmm = new rrrtrr(reader); }
        if (rrlttr.l(reader)) { this.hiy.gmn = new rrrtrr(reader); }
        if (rrlttr.l(reader)) { this.hiy.gmo = new rrrtrr(reader); }

        // distance NQoF polynomial
        this.lrlt = new rrtllr<rrrtrl>();
        if (rrlttr.l(reader)) { this.lrlt.gml = new rrrtrl(reader); }
        if (rrlttr.l(reader)) { this.lrlt.gmm = new rrrtrl(reader); }
        if (rrlttr.l(reader)) { this.lrlt.gmn = new rrrtrl(reader); }
        if (rrlttr.l(reader)) { this.lrlt.gmo = new rrrtrl(reader); }

        // focal length NQoF polynomial
        this.lrrl = new rrtllr<rrrtrl>();
        if (rrlttr.l(reader)) { this.lrrl.gml = new rrrtrl(reader); }
        if (rrlttr.l(reader)) { this.lrrl.gmm = new rrrtrl(reader); }
        if (rrlttr.l(reader)) { this.lrrl.gmn = new rrrtrl(reader); }
        if (rrlttr.l(reader)) { this.lrrl.gmo = new rrrtrl(reader); }

        // peak distance NQoFs
        this.hiz = new rrtllr<rrrtrr>();
        if (rrlttr.l(reader)) { this.hiz.gml = new rrrtrr(reader); }
        if (rrlttr.l(reader)) { this.hiz.gmm = new rrrtrr(reader); }
        if (rrlttr.l(reader)) { this.hiz.gmn = new rrrtrr(reader); }
        if (rrlttr.l(reader)) { this.hiz.gmo = new rrrtrr(reader); }

        // peak focal length NQoFs
        this.hja = new rrtllr<rrrtrr>();
        if (rrlttr.l(reader)) { this.hja.gml = new rrrtrr(reader); }
        if (rrlttr.l(reader)) { this.hja.gmm = new rrrtrr(reader); }
        if (rrlttr.l(reader)) { this.hja.gmn = new rrrtrr(reader); }
        if (rrlttr.l(reader)) { this.hja.gmo = new rrrtrr(reader); }

        // distance data (sharpness)
        this.rlr = new rrtllr<rrrtrr>();
        if (rrlttr.l(reader)) { this.rlr.gml = new rrrtrr(reader); }
        if (rrlttr.l(reader)) { this.rlr.gmm = new rrrtrr(reader); }
        if (rrlttr.l(reader)) { this.rlr.gmn = new rrrtrr(reader); }
        if (rrlttr.l(reader)) { this.rlr.gmo = new rrrtrr(reader); }

        // distance data (contrast)
        this.rlt = new rrtllr<rrrtrr>();
        if (rrlttr.l(reader)) { this.rlt.gml = new rrrtrr(reader); }
        if (rrlttr.l(reader)) { this.rlt.gmm = new rrrtrr(reader); }
        if (rrlttr.l(reader)) { this.rlt.gmn = new rrrtrr(reader); }
        if (rrlttr.l(reader)) { this.rlt.gmo = new rrrtrr(reader); }

        // focal length data (sharpness)
        this.rrl = new rrtllr<rrrtrr>();
        if (rrlttr.l(reader)) { this.rrl.gml = new rrrtrr(reader); }
        if (rrlttr.l(reader)) { this.rrl.gmm = new rrrtrr(reader); }
        if (rrlttr.l(reader)) { this.rrl.gmn = new rrrtrr(reader); }
        if (rrlttr.l(reader)) { this.rrl.gmo = new rrrtrr(reader); }

        // focal length data (contrast)
        this.rrr = new rrtllr<rrrtrr>();
        if (rrlttr.l(reader)) { this.rrr.gml = new rrrtrr(reader); }
        if (rrlttr.l(reader)) { this.rrr.gmm = new rrrtrr(reader); }
        if (rrlttr.l(reader)) { this.rrr.gmn = new rrrtrr(reader); }
        if (rrlttr.l(reader)) { this.rrr.gmo = new rrrtrr(reader); }
    }

    /// <summary>True when the data holds point sets per aperture rather than polynomials.</summary>
    public bool r {
        get {
            return hiu >= VersionPolySets;
        }
    }

    /// <summary>True when the data holds cross-sections for each end of the zoom range.</summary>
    public bool t {
        get {
            return hiu >= VersionCrossSections;
        }
    }

    /// <summary>Rates the data by the analysis version that produced it.</summary>
    public override rrltrr.DataQuality ltrtl() {
        // Thresholds go by the analysis version: below 3 is Low, 3 to 4 Acceptable, 5 to 7 High,
        // and 8 or more Excellent.
        if (hiv < 3) {
            return rrltrr.DataQuality.Low;
        }
        if (hiv < 5) {
            return rrltrr.DataQuality.Acceptable;
        }
        if (hiv < 8) {
            return rrltrr.DataQuality.High;
        }
        return rrltrr.DataQuality.Excellent;
    }

    private void ReadPointSetData(BinaryReader reader) {
        // === Point set data ===
        {
            // The field order here is the blob layout and must match the writer; reordering any
            // read shifts every later value.
            this.hiv = reader.ReadInt32();
            this.lrlr = reader.ReadDouble();

            // Avg (peak) NQoF
            this.hiy = ReadSet();

            // Distance NQoF point sets
            this.lrrr = new rrtllr<SortedDictionary<double, rrrtrr>> {
                gml = rrlttr.r<double, rrrtrr>(reader, reader.ReadDouble, ReadOptional),
                gmm = rrlttr.r<double, rrrtrr>(reader, reader.ReadDouble, ReadOptional),
                gmn = rrlttr.r<double, rrrtrr>(reader, reader.ReadDouble, ReadOptional),
                gmo = rrlttr.r<double, rrrtrr>(reader, reader.ReadDouble, ReadOptional)
            };

            // peak distance NQoFs
            this.lrrt = ReadSet();

            // peak distance NQoFs
            this.lrtl = ReadSet();

            // peak focal length NQoFs
            this.lrtr = ReadSet();

            // peak focal length NQoFs
            this.lrtt = ReadSet();

            // distance-specific max NQoF values
            this.hiz = ReadSet();

            // distance sharpness
            this.rlr = ReadSet();

            // distance contrast
            this.rlt = ReadSet();

            // focal length sharpness
            this.rrl = ReadSet();

            // focal length contrast
            this.rrr = ReadSet();
        }

        // === Cross-sections ===
        if (this.t) {
            // Cross-sections exist only from version 9 on, and are read after all the point sets.
            this.ReadEndCrossSections(reader);
        }

        // Runs last so the aperture list reflects the point sets just read.
        UpdateApertures();

        // Reads one optional value for each of the four regions
        rrtllr<rrrtrr> ReadSet() {
            var set = new rrtllr<rrrtrr>();
            if (rrlttr.l(reader)) { set.gml = new rrrtrr(reader); }
            if (rrlttr.l(reader)) { set.gmm = new rrrtrr(reader); }
            if (rrlttr.l(reader)) { set.gmn = new rrrtrr(reader); }
            if (rrlttr.l(reader)) { set.gmo = new rrrtrr(reader); }
            return set;
        }

        // Reads a single optional value
        rrrtrr? ReadOptional() {
            if (!rrlttr.l(reader)) {
                return null;
            }
            return new rrrtrr(reader);
        }
    }

    /// <summary>Reads the cross-sections for each end of the zoom range.</summary>
    private void ReadEndCrossSections(BinaryReader reader) {
        // The first cross-section is kept in ltlr and the second in ltlt, and l() maps zoom ends
        // to them in that order.
        this.ltlr = ReadCrossSection();
        this.ltlt = ReadCrossSection();

        // Scale when only one is available
        if ((this.ltlr is { r: true }) && (this.ltlt is { r: false })) {
            // When one end was stored as scaled (r true) and the other holds real data, the scaled
            // end is rebuilt from the other end's data using its stored factor.
            this.ltlr = ScaleCrossSection(this.ltlt, this.ltlr.t);
        } else if ((this.ltlt is { r: true }) && (this.ltlr is { r: false })) {
            this.ltlt = ScaleCrossSection(this.ltlr, this.ltlt.t);
        }

        // Cross-check validity
        if (this.ltlr?.hjb == null) {
            this.ltlr = null;
        }
        if (this.ltlt?.hjb == null) {
            this.ltlt = null;
        }

        // Reads in a cross-section of the NQoF data at a given focal length.
        axf? ReadCrossSection() {
            // A leading flag marks whether this cross-section is present at all.
            if (!reader.ReadBoolean()) {
                return null;
            }

            var section = new axf {
                r = reader.ReadBoolean(),
                t = reader.ReadDouble()
            };

            // Externals
            if (!section.r) {
                // A scaled section carries no point data of its own; only sections with real
                // measurements read the four aperture sets.
                section.hjb = new rrtllr<SortedDictionary<double, rrrtrr>> {
                    gml = ReadApertureSet(reader),
                    gmm = ReadApertureSet(reader),
                    gmn = ReadApertureSet(reader),
                    gmo = ReadApertureSet(reader)
                };
            }

            return section;
        }
    }

    /// <summary>Rebuilds the list of sampled apertures from the point sets.</summary>
    private void UpdateApertures() {
        // Apertures are taken from the first region's point set only; SortedDictionary keys come
        // out ascending, so hix[0] is the smallest aperture, not the sharpest.
        this.hix = this.lrrr?.gml?.Keys.ToArray() ?? [];
        this.hiw = (this.hix.Length > 0) ? this.hix[0] : 0;
    }

    /// <summary>Instantiates from a raw database lens data record</summary>
    public static tlrllt? rr(Stream stream, rrltrl record, bool readData) {
        return rrltrr.tl(stream, record, readData, (b) => new tlrllt(b));
    }

    /// <summary>Computes NQoF at an aperture from a set of polynomials.</summary>
    public static rrrtrr? rt(double aperture, rrrtrl polynomials) {
        double first = 0;
        double second = 0;
        double third = 0;
        double fourth = 0;
        double fifth = 0;

        // Each term is a degree-6 polynomial with coefficients stored highest power first, so
        // index 0 multiplies aperture^6 and index 6 is the constant.
        for (int i = 0; i < 7; i++) {
            first += polynomials.gkp[i] * Math.Pow(aperture, 6 - i);
        }
        for (int i2 = 0; i2 < 7; i2++) {
            second += polynomials.gkq[i2] * Math.Pow(aperture, 6 - i2);
        }
        for (int i3 = 0; i3 < 7; i3++) {
            third += polynomials.gkr[i3] * Math.Pow(aperture, 6 - i3);
        }
        for (int i4 = 0; i4 < 7; i4++) {
            fourth += polynomials.gks[i4] * Math.Pow(aperture, 6 - i4);
        }
        for (int i5 = 0; i5 < 7; i5++) {
            fifth += polynomials.gkt[i5] * Math.Pow(aperture, 6 - i5);
        }
        // The sixth value is always 0 here, and the rounded gkz becomes the sample count.
        return new rrrtrr(first, second, third, fourth, fifth, 0, (int)Math.Round(polynomials.gkz));
    }

    /// <summary>Retrieves NQoF for a given aperture, logging it.</summary>
    public rrrtrr? tl(FocalLengthRegion region, double aperture) {
        log.Info("Wide Av is " + aperture.ToString());
        return llr(aperture, region);
    }

    /// <summary>Retrieves peak NQoF for a given focal length.</summary>
    public rrrtrr? tr(FocalLengthRegion region) {
        return lll(region, out _, false, out _);
    }

    /// <summary>Retrieves best NQoF over a set of apertures.</summary>
    public rrrtrr? tt(FocalLengthRegion region, IEnumerable<double>? apertures) {
        rrrtrr? best = null;
        // A null aperture list is treated as empty and gives a null result.
        foreach (double aperture in apertures ?? Enumerable.Empty<double>()) {
            rrrtrr? candidate = llr(aperture, region);
            if (candidate != null) {
                // Candidates are ranked by gmb alone; on ties the earlier aperture wins.
                if (best == null || candidate.gmb > best.gmb) {
                    best = candidate;
                }
            }
        }
        return best;
    }

    /// <summary>Gets the peak quality and aperture.</summary>
    public rrrtrr? lll(FocalLengthRegion region, out double? peakAperture, bool fineSearch, out double? fineAperture) {
        peakAperture = null;
        fineAperture = null;

        // Sampled apertures (Av)
        rrrtrr? best = null;
        foreach (double aperture in this.hix) {
            rrrtrr? candidate = llr(aperture, region);
            if (candidate != null) {
                if (best == null || candidate.gmb > best.gmb) {
                    best = candidate;
                    peakAperture = aperture;
                }
            }
        }

        // No need for a fine search
        if (!fineSearch) {
            if (peakAperture != null) {
                log.Info("GetPeakNQoF at Av=" + peakAperture.Value.ToString());
            } else {
                log.Info("GetPeakNQoF - no solution");
            }
            return best;
        }

        // Fine search around the peak (Av')
        rrrtrr? fineBest = null;
        if (fineSearch && (peakAperture != null)) {
            // Steps in 0.1 from one f-number below to just under one above the coarse peak; the
            // accumulated floating-point error means the end point may or may not be hit.
            for (double aperture = peakAperture.Value - 1; aperture < (peakAperture.Value + 1); aperture += 0.1) {
                rrrtrr? candidate = llr(aperture, region);
                if (candidate != null) {
                    if (fineBest == null || candidate.gmb > fineBest.gmb) {
                        fineBest = candidate;
                        fineAperture = aperture;
                    }
                }
            }
        }

        // Debug
        if (fineAperture != null) {
            log.Info("GetPeakNQoF at Av=" + peakAperture.Value.ToString());
        } else {
            log.Info("GetPeakNQoF - no solution");
        }

        // With a fine search the result is the fine maximum, which is null when no coarse peak was
        // found.
        return fineBest;
    }

    /// <summary>Retrieves NQoF for a given aperture.</summary>
    public rrrtrr? llr(double aperture, FocalLengthRegion region) {
        // Point-set data and polynomial data are mutually exclusive per version, so only one
        // source is consulted.
        if (this.r) {
            return llt(this.lrrr?.lr(region, out _), aperture);
        }

        var polynomials = this.lrlt?.lr(region, out _);
        if (polynomials != null) {
            return rt(aperture, polynomials);
        }

        return null;
    }

    /// <summary>Computes NQoF at an aperture from a set of sampled points.</summary>
    public static rrrtrr? llt(SortedDictionary<double, rrrtrr?>? points, double aperture) {
        // Non-positive or NaN apertures fail the !(aperture > 0) test and return null.
        if (points == null || points.Count == 0 || !(aperture > 0)) {
            return null;
        }

        // Interpolation works in log-aperture space so equal steps in stops get equal weight.
        double target = tlrltl.l(aperture);

        KeyValuePair<double, rrrtrr?>? previous = null;
        foreach (var entry in points) {
            // Exact match
            double keyLog = tlrltl.l(entry.Key);
            // A key within 1e-6 of the target in log space counts as an exact hit and is returned
            // without interpolation, even if its value is null.
            if (Math.Abs(keyLog - target) < 1e-6) {
                return entry.Value;
            }

            // Look for a bracket either side
            if (keyLog < target) {
                previous = entry;
                continue;
            }

            // Return NQoF sets interpolated at the log-aperture
            if ((previous == null) || (entry.Value == null) || (previous.Value.Value == null)) {
                return null;
            }

            rrrtrr lower = previous.Value.Value;
            rrrtrr upper = entry.Value;
            double lowerLog = tlrltl.l(previous.Value.Key);
            // Example: with lower log 1.0, upper log 2.0 and target 1.25, fraction is 0.25 and
            // each value moves a quarter of the way to the upper point.
            double fraction = (target - lowerLog) / (keyLog - lowerLog);

            return new rrrtrr(
                Lerp(lower.glz, upper.glz),
                Lerp(lower.gma, upper.gma),
                Lerp(lower.gmb, upper.gmb),
                Lerp(lower.gmc, upper.gmc),
                Lerp(lower.gmd, upper.gmd),
                Lerp(lower.gme, upper.gme),
                Math.Min(lower.rr, upper.rr));

            double Lerp(double from, double to) {
                return from + (to - from) * fraction;
            }
        }
        // A target above the largest key falls out of the loop and returns null.
        return null;
    }

    /// <summary>Interpolates sharpness/contrast polynomianls for a given range.</summary>
    public rrrtrr? lrl(FocalLengthRegion region, IEnumerable<double> apertures) {
        if (this.r) {
            return this.lrrt?.lr(region, out _);
        }

        var peak = hiy?.lr(region, out _);
        var best = tt(region, apertures);
        if ((peak == null) || (best == null)) {
            return null;
        }

        // Polynomial results are relative, so they are scaled by the peak's gmb to give absolute
        // values.
        return best * peak.gmb;
    }

    /// <summary>Interpolates sharpness/contrast polynomianls for a given aperture.</summary>
    public rrrtrr? lrr(FocalLengthRegion region, double aperture) {
        if (this.r) {
            FocalLengthRegion foundRegion = default;
            var peak = this.lrtl?.lr(region, out foundRegion);
            if (peak != null) {
                var peakAperture = this.lrtr?.ll(foundRegion);
                // The stored peak is used only when the requested aperture lies within ltrl of the
                // peak aperture, measured on the tlrltl.l scale; otherwise this falls through to
                // the scaled interpolation.
                if ((peakAperture != null) && (peakAperture.gmb > 0) && (Math.Abs(tlrltl.l(aperture) - tlrltl.l(peakAperture.gmb)) <= ltrl)) {
                    return peak;
                }
            }
        }

        var maximum = hiy?.lr(region, out _);
        var atAperture = tl(region, aperture);
        if ((maximum == null) || (atAperture == null)) {
            return null;
        }
        return atAperture * maximum.gmb;
    }

    /// <summary>Gets the NQoF sample from the focal length polynomials.</summary>
    public rrrtrr? lrt(double aperture, FocalLengthRegion region) {
        rrrtrl polynomials = this.lrrl?.ll(region);
        if (polynomials != null) {
            return rt(aperture, polynomials);
        }
        return null;
    }

    /// <summary>Returns the difference in stops between two apertures.</summary>
    public static double ltl(double from, double to) {
        // Stops go with the square of the f-number ratio, hence 2·log2; example: f/4 to f/8 is
        // 2·log2(2) = 2 stops.
        return 2.0 * Math.Log(to / from, 2);
    }

    /// <summary>Returns nearest value from list of candidates.</summary>
    public static double? ltr(List<double> candidates, double aperture) {
        // An exact list hit returns at once; otherwise the closest candidate by stop distance
        // wins, first one kept on ties.
        if (candidates.Contains(aperture)) {
            return aperture;
        }
        double? nearest = null;
        double nearestDistance = 0;
        foreach (double candidate in candidates) {
            double distance = Math.Abs(ltl(aperture, candidate));
            if (nearest == null) {
                nearest = candidate;
                nearestDistance = distance;
            } else if (distance < nearestDistance) {
                nearest = candidate;
                nearestDistance = distance;
            }
        }

        // An empty list leaves the distance at 0 and nearest null, so null is returned either way.
        if (nearestDistance < ltrr) {
            return nearest;
        }
        return null;
    }

    // --- PRIVATE ---

    private static Logger log = LogManager.GetCurrentClassLogger();

    /// <summary>Identifier of the data blob.</summary>
    private const string DataTag = "AvSA";

    /// <summary>Oldest supported version, holding polynomial data sets.</summary>
    private const int VersionBase = 7;

    /// <summary>This version switches to point sets per aperture.</summary>
    private const int VersionPolySets = 8;

    /// <summary>This version adds cross-sections for each end of the zoom range.</summary>
    private const int VersionCrossSections = 9;

    /// <summary>Discrete f-stops that point sets are stored against.</summary>
    public static readonly double[] ltll = [0.9, 1, 1.1, 1.2, 1.4, 1.6, 1.8, 2, 2.2, 2.5, 2.8, 3.2, 3.5, 4, 4.5, 5, 5.6, 6.3, 7.1, 8, 9, 10, 11, 13, 14, 16, 18, 20, 22, 25, 29, 32, 36, 40, 45, 51, 57, 64];

    /// <summary>Version of the analysis that produced the data.</summary>
    public int hiv;

    /// <summary>Aperture of best NQoF, legacy value.</summary>
    public double hiw;

    /// <summary>List of sampled apertures.</summary>
    public double[] hix;

    /// <summary>Aperture of best NQoF cast for a wide-angle lens on a full-frame body.</summary>
    public double lrlr;

    /// <summary>Cross-sections for each end of the zoom range respectively</summary>
    public tlrllt.axf ltlr, ltlt;

    /// <summary>Peak NQoF values.</summary>
    public rrtllr<rrrtrr> hiy;

    /// <summary>NQoF polynomials against aperture.</summary>
    public rrtllr<rrrtrl> lrlt;

    /// <summary>NQoF polynomials against aperture (at each focal length).</summary>
    public rrtllr<rrrtrl> lrrl;

    /// <summary>Peak NQoF values at each distance.</summary>
    public rrtllr<rrrtrr> hiz;

    /// <summary>Peak NQoF values at each focal length.</summary>
    public rrtllr<rrrtrr> hja;

    /// <summary>Sharpness data (at each distance).</summary>
    public rrtllr<rrrtrr> rlr;

    /// <summary>Contrast data (at each distance).</summary>
    public rrtllr<rrrtrr> rlt;

    /// <summary>Sharpness data (at each focal length).</summary>
    public rrtllr<rrrtrr> rrl;

    /// <summary>Contrast data (at each focal length).</summary>
    public rrtllr<rrrtrr> rrr;

    /// <summary>NQoF point sets by aperture.</summary>
    public rrtllr<SortedDictionary<double, rrrtrr>> lrrr;

    /// <summary>Point set data.</summary>
    public rrtllr<rrrtrr> lrrt;

    /// <summary>Point set data.</summary>
    public rrtllr<rrrtrr> lrtl;

    /// <summary>Point set data.</summary>
    public rrtllr<rrrtrr> lrtr;

    /// <summary>Point set data.</summary>
    public rrtllr<rrrtrr> lrtt;

    /// <summary>The data version read. The constructor leaves it at the oldest version.</summary>
    public int hiu = VersionBase;

    /// <summary>Largest distance in stops for which the peak aperture is accepted.</summary>
    public const double ltrl = 0.5;

    /// <summary>If there is no matching f-stop entry, the nearest aperture is used if it is within 0.4 stops.</summary>
    public const double ltrr = 0.4;

    /// <summary>By default, x% falloff is considered the lower bound to diffraction.</summary>
    private const double DiffractionFalloff = 0.7;

    /// <summary>Iris scaling factor for luminance falloff modelling.</summary>
    private const double IrisScale = 128.0;

    /// <summary>Writes a point set to a binary writer, keeping only discrete f-stops.</summary>
    private static void WriteApertureSet(BinaryWriter writer, SortedDictionary<double, rrrtrr?>? points) {
        // Only values whose key exactly equals an entry of ltll can be stored, since each is
        // written as a byte index into that table.
        var entries = points?.Where(entry => (entry.Value != null) && (Array.IndexOf(ltll, entry.Key) >= 0)).ToList() ?? [];

        // The count is written as a byte, so more than 255 entries would wrap.
        writer.Write((byte)entries.Count);
        foreach (var entry in entries) {
            writer.Write((byte)Array.IndexOf(ltll, entry.Key));
            writer.Write((float)entry.Value.gma);
            writer.Write((float)entry.Value.gmb);
            writer.Write((float)entry.Value.gmc);
            // The sample count is clamped to fit a ushort.
            writer.Write((ushort)Math.Min(Math.Max(entry.Value.rr, 0), ushort.MaxValue));
        }
    }

    /// <summary>Reads a point set from a binary reader.</summary>
    private static SortedDictionary<double, rrrtrr>? ReadApertureSet(BinaryReader reader) {
        // A zero count reads back as null, not as an empty set.
        int count = reader.ReadByte();
        if (count == 0) {
            return null;
        }

        var points = new SortedDictionary<double, rrrtrr>();
        for (int i = 0; i < count; i++) {
            int stopIndex = reader.ReadByte();
            double first = reader.ReadSingle();
            double second = reader.ReadSingle();
            double third = reader.ReadSingle();
            int samples = reader.ReadUInt16();
            // Indexes past the table are read and discarded so the stream stays aligned.
            if (stopIndex < ltll.Length) {
                // Only three floats are stored, so the first and third are duplicated into the
                // neighbouring slots and the sixth is 0.
                points[ltll[stopIndex]] = new rrrtrr(first, first, second, third, third, 0, samples);
            }
        }
        return points;
    }

    /// <summary>Scales a cross-section by a factor.</summary>
    private static axf ScaleCrossSection(axf source, double factor) {
        return new axf {
            r = true,
            t = factor,
            hjb = (source.hjb != null)
                ? new rrtllr<SortedDictionary<double, rrrtrr>> {
                    gml = Scale(source.hjb.gml),
                    gmm = Scale(source.hjb.gmm),
                    gmn = Scale(source.hjb.gmn),
                    gmo = Scale(source.hjb.gmo)
                }
                : null
        };

        // Every quality value is multiplied by the factor; sample counts are left unscaled.
        SortedDictionary<double, rrrtrr>? Scale(SortedDictionary<double, rrrtrr>? points) {
            if (points != null) {
                return new SortedDictionary<double, rrrtrr>(points.ToDictionary(entry => entry.Key, entry => new rrrtrr(
                                            entry.Value.glz * factor,
                                            entry.Value.gma * factor,
                                            entry.Value.gmb * factor,
                                            entry.Value.gmc * factor,
                                            entry.Value.gmd * factor,
                                            entry.Value.gme * factor,
                                            entry.Value.rr)));
            }

            return null;
        }
    }

    /// <summary>Returns the cross-section for the given end of the zoom range.</summary>
    public axf l(rrlrrr zoomEnd) {
        return zoomEnd switch {
            rrlrrr.r => this.ltlr,
            rrlrrr.t or rrlrrr.ll => this.ltlt,
            _ => null,
        };
    }

    public class axf {
        /// <summary>True if the data is missing and scaled from the other end</summary>
        public bool r;

        /// <summary>Scale factor to convert the data from the other end</summary>
        public double t = 1;

        public rrtllr<SortedDictionary<double, rrrtrr>>? hjb;

        public rrrtrr? l(double aperture, FocalLengthRegion region) {
            return tlrllt.llt(this.hjb?.lr(region, out _), aperture);
        }
    }
}
