/*
 * Locates a target centre in an image and holds image measurement results with their binary
 * serialization. FindTarget converts the image to equal-weight grey and adjusts it with llrtlr
 * using the grey statistics. It then thresholds at three levels, fits a centre to the edge of each
 * blob found, clusters nearby centres and returns the largest cluster with a confidence share. The
 * other static methods forward to helpers. The nested result types write a version and their
 * fields in rtt and read them back in the same order in tll, so each pair must change together;
 * the Combine methods fold many results into one and skip nulls.
 */
using NORVOLIO.Debugging;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

internal class ltrltr {
    private static NORVOLIO.Debugging.Logger logger = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger(null);
    /// <summary>
    /// Incremented on every FindTarget call that gets past the threshold passes, including calls
    /// that then return null for finding no centres.
    /// </summary>
    private static int targetSearchCount = 0;

    public static double l(double distance) {
        return ltrrlr.l(distance);
    }
    public static double Measure(rlrlll image) {
        rlrlll processed;
        return ltrrlr.r(image, out processed);
    }
    public static double t(rlrlll image) {
        return ltrrll.l(image);
    }
    public static aia ll(rlrlll image, out rlrlll processed) {
        return ltrltt.l(image, out processed, rlrrlt.t);
    }
    public static aia lr(rlrlll image, out rlrlll processed, rlrrlt mode) {
        return ltrltt.l(image, out processed, mode);
    }
    /// <summary>
    /// Joins two looked-up strings in a fixed order.
    /// </summary>
    public static string lt() {
        System.Text.StringBuilder builder = new System.Text.StringBuilder();
        builder.Append(rrlrrlt.l(2293));
        builder.Append(rrlrrlt.l(2224));
        return builder.ToString();
    }
    public static TargetResult FindTargetCentre(rlrlll image, int size) {
        // Centres a size-by-size square on half of lrr and half of lrl; with lrr 640, lrl 480 and
        // size 100 the corner is (270, 190). Integer division makes an odd size sit one pixel
        // toward the top-left, so size 101 still gives an offset of 50.
        System.Drawing.Point corner = new System.Drawing.Point(image.lrr / 2 - size / 2, image.lrl / 2 - size / 2);
        return FindTarget(image.tr(new rlrrrr(corner.X, corner.Y, size, size)));
    }
    public static TargetResult FindTarget(rlrlll image) {
        image.tt(72f, 72f);
        // Equal weights of 0.3333 make the grey value a plain channel average rather than a
        // luminance-weighted one.
        ttrlt grey = new llrrrl(0.3333, 0.3333, 0.3333).tltt(image.llt);
        trttt stats = new trttt(grey);
        // The llrtlr instance takes its lt range from stats.llr.tt to stats.llr.lll and its tr
        // range from 0 to 255, and is applied to grey before any thresholding, so every threshold
        // pass sees the adjusted image.
        new llrtlr() { lt = new tlrrt(stats.llr.tt, stats.llr.lll), tr = new tlrrt(0, 255) }.trll(grey);
        List<tlrtr> centres = new List<tlrtr>();
        // Runs three passes at 64, 128 and 192, and all passes add to the same centres list. The
        // same target can therefore yield up to three centres, which the grouping below merges.
        for (int threshold = 64; threshold <= 192; threshold += 64) {
            ttrlt binary = new lllttr(threshold).tltt(grey);
            trllt finder = new trllt() { lrr = true, ltr = 5, ltl = 5 };
            finder.t(binary);
            trllr[] blobs = finder.lr();
            logger.Debug(rrlrrlt.l(2419) + threshold.ToString() + rrlrrlt.l(2375) + blobs.Length.ToString());
            ltrlrt fitter = new ltrlrt();
            for (int i = 0; i < blobs.Length; i++) {
                List<tlrrr> edge = finder.tt(blobs[i]);
                // Only blobs whose edge the fitter accepts contribute a centre; fitError is not
                // used.
                if (fitter.t(edge, out tlrtr centre, out float fitError)) {
                    centres.Add(centre);
                }
            }
            // centres.Count here is the running total across passes so far, not the count for this
            // threshold alone.
            logger.Debug(rrlrrlt.l(2464) + threshold.ToString() + rrlrrlt.l(1655) + centres.Count.ToString());
        }
        targetSearchCount++;
        logger.Debug(rrlrrlt.l(1611) + centres.Count.ToString());
        // Returning before grouping also guarantees that groups is non-empty below, so total is at
        // least 1 whenever the final check is reached.
        if (centres.Count == 0)
            return null;
        // Greedy clustering: each centre joins the first group whose Centre gives an l value below
        // 5, otherwise it founds a new group. A group's Centre stays the founding point and is
        // never averaged, so results depend on the order of centres.
        List<PointGroup> groups = new List<PointGroup>();
        for (int i = 0; i < centres.Count; i++) {
            bool grouped = false;
            for (int g = 0; g < groups.Count; g++) {
                if (centres[i].l(groups[g].Centre) < 5d) {
                    grouped = true;
                    groups[g].Members.Add(centres[i]);
                    break;
                }
            }
            if (grouped == false) {
                // The founding centre is not added to Members, which is why the counts below add
                // 1.
                groups.Add(new PointGroup() { Centre = centres[i], Members = new List<tlrtr>() });
            }
        }
        int best = 0;
        int total = 0;
        PointGroup bestGroup = null;
        foreach (PointGroup group in groups) {
            logger.Debug(rrlrrlt.l(1616) + group.Centre.ToString() + rrlrrlt.l(1583) + group.Members.Count.ToString());
            // The strict comparison keeps the earliest group on ties. For example, groups of sizes
            // 4, 1 and 1 give best 4 and total 6, so Confidence is 4/6, about 0.667.
            if (group.Members.Count + 1 > best) {
                best = group.Members.Count + 1;
                bestGroup = group;
            }
            total += group.Members.Count + 1;
        }
        if (bestGroup != null && total > 0) {
            TargetResult result = new TargetResult();
            result.Centre = bestGroup.Centre;
            result.Confidence = (double)best / (double)total;
            return result;
        }
        return null;
    }
    public static aik rt(rlrlll image) {
        return ltrrlt.l(image);
    }
    /// <summary>
    /// Sorts the caller's list in place before handing it on, so the caller sees the reordered list
    /// afterwards.
    /// </summary>
    public static double tl(List<double> values) {
        values.Sort();
        return ltttltr.rl(values);
    }
    /// <summary>
    /// Centre is the point that founded the group; Members holds only the points merged into it
    /// later.
    /// </summary>
    internal class PointGroup {
        public tlrtr Centre;
        public List<tlrtr> Members;
    }
    public class TargetResult : rltrrtl {
        public tlrtr Centre;
        public double Confidence;
        private const int Version = 1;
        public override string ToString() {
            return rrlrrlt.l(2252) + Centre.ToString() + rrlrrlt.l(2340) + (Confidence * 100d).ToString() + rrlrrlt.l(177);
        }
        /// <summary>
        /// Writes x and y as floats, narrowing Centre's coordinates, then Confidence; tll reads
        /// back the same three values in the same order.
        /// </summary>
        public byte[] rtt() {
            rltrrrl writer = new rltrrrl(Version);
            writer.lrrltl((float)this.Centre.fbj);
            writer.lrrltl((float)this.Centre.fbk);
            writer.lrrltl(Confidence);
            return writer.lrrlrt(true);
        }
        /// <summary>
        /// The check uses the literal 1, which matches Version; a blob written by any other version
        /// throws before any field is read.
        /// </summary>
        public void tll(byte[] data) {
            rltrrrl reader = new rltrrrl(data, out byte version);
            if (version != 1)
                throw new Exception(rrlrrlt.l(359));
            float x = reader.lrrtrl(), y = reader.lrrtrl();
            this.Centre = new tlrtr(x, y);
            this.Confidence = reader.lrrtlr();
            reader.Dispose();
        }
    }
    public class aij {
        public ushort l;
        public ushort r;
        public ushort t;
    }
    public class aik {
        public aij l;
        public aij r;
        public aij t;
        public aij ll;
        public aij lr;
    }
    public class aia : rltrrtl {
        /// <summary>
        /// Null entries are skipped for every field. fjm is aggregated with a different
        /// helper from the other values. Mode is not carried over, so the result keeps
        /// MeasurementMode.Default.
        /// </summary>
        public static aia Combine(IEnumerable<aia> results) {
            aia combined = new aia();
            combined.fjm = ltttltr.rl(results.Where(x => x != null).Select(x => x.fjm));
            combined.fjn = ltttltr.rr(results.Where(x => x != null).Select(x => x.fjn));
            combined.fjo = ltttltr.rr(results.Where(x => x != null).Select(x => x.fjo));
            combined.lr = ltttltr.rr(results.Where(x => x != null).Select(x => x.lr));
            combined.lt = ltttltr.rr(results.Where(x => x != null).Select(x => x.lt));
            combined.rl = ltttltr.rr(results.Where(x => x != null).Select(x => x.rl));
            // These two Combine calls receive the null entries and do their own null filtering,
            // unlike the fields above, which are filtered here.
            combined.ll = aie.Combine(results.Select(x => x?.ll));
            combined.rr = aic.Combine(results.Select(x => x?.rr));
            return combined;
        }
        public double fjm;
        public double? fjn, fjo;
        public aie ll;
        public double? lr;
        public double? lt;
        public double? rl;
        public aic rr;
        public MeasurementMode Mode;
        public aib rt;
        private const int Version = 1;
        /// <summary>
        /// The field order written here (fjm, fjn, fjo, ll, lr, lt, rl, Mode, rr) must match tll
        /// exactly; rt is neither written nor read.
        /// </summary>
        public byte[] rtt() {
            rltrrrl writer = new rltrrrl(Version);
            writer.lrrltl(fjm);
            writer.lrrltl(fjn);
            writer.lrrltl(fjo);
            writer.lrrrll(ll);
            writer.lrrltl(lr);
            writer.lrrltl(lt);
            writer.lrrltl(rl);
            // Mode is stored as its integer value and cast back in tll, so the member order of
            // MeasurementMode is part of the stored format.
            writer.lrrltl((int)Mode);
            writer.lrrrll(rr);
            return writer.lrrlrt(true);
        }
        public void tll(byte[] data) {
            rltrrrl reader = new rltrrrl(data, out byte version);
            if (version != 1)
                throw new Exception(rrlrrlt.l(2208));
            fjm = reader.lrrtlr();
            fjn = reader.lrrtlt();
            fjo = reader.lrrtlt();
            ll = reader.lrttrt<aie>();
            lr = reader.lrrtlt();
            lt = reader.lrrtlt();
            rl = reader.lrrtlt();
            Mode = (MeasurementMode)reader.lrrttr();
            rr = reader.lrttrt<aic>();
            reader.Dispose();
        }
        public aia() {

        }
        public aia(double sharpness) {
            fjm = sharpness;
        }
        /// <summary>
        /// Returns null for any nullable field that is unset, and for the brightness cases when rr
        /// is absent.
        /// </summary>
        public double? r(ResultType type) {
            switch (type) {
                case ResultType.Sharpness_All:
                    return fjm;
                case ResultType.Sharpness_Horizontal:
                    return fjn;
                case ResultType.Sharpness_Vertical:
                    return fjo;
                case ResultType.Sharpness_Red:
                    return this.lr;
                case ResultType.Sharpness_Green:
                    return this.lt;
                case ResultType.Sharpness_Blue:
                    return this.rl;
                case ResultType.MinBrightness_Weighted:
                    if (this.rr != null) {
                        if (this.ll != null) {
                            // The weights are the ll ratios, so when they sum to 1 this is a
                            // weighted mean of the channel minimums. Without ll, an
                            // equal-weight mean is used instead.
                            return this.rr.MinRed * this.ll.fke + this.rr.MinGreen * this.ll.r + this.rr.MinBlue * this.ll.t;
                        }
                        else {
                            return (this.rr.MinRed + this.rr.MinGreen + this.rr.MinBlue) / 3d;
                        }
                    }
                    return null;
                case ResultType.MaxBrightness_Weighted:
                    if (this.rr != null) {
                        if (this.ll != null) {
                            return this.rr.MaxRed * this.ll.fke + this.rr.MaxGreen * this.ll.r + this.rr.MaxBlue * this.ll.t;
                        }
                        else {
                            return (this.rr.MaxRed + this.rr.MaxGreen + this.rr.MaxBlue) / 3d;
                        }
                    }
                    return null;
            }
            // Any ResultType value without a case, such as one cast from an out-of-range integer,
            // is logged and yields null rather than throwing.
            ltrltr.logger.WriteText2(rrlrrlt.l(2405), rrlrrlt.l(2549) + type.ToString());
            return null;
        }
        public aia(double sharpness, double? horizontal, double? vertical, aie spectral, double? red, double? green, double? blue, aic brightness) {
            fjm = sharpness;
            fjn = horizontal;
            fjo = vertical;
            this.ll = spectral;
            this.lr = red;
            this.lt = green;
            this.rl = blue;
            this.rr = brightness;
        }
        /// <summary>
        /// Builds per-channel ratios from the level-weighted histogram sums, so the three ratios
        /// add up to 1. For example, sums of 200, 300 and 500 give 0.2, 0.3 and 0.5.
        /// </summary>
        public static aie t(trttt stats) {
            long red = 0, green = 0, blue = 0;
            // Starting at level 1 loses nothing, because level 0 would be multiplied by 0. The
            // sums are kept in long so that large pixel counts times levels up to 255 do not
            // overflow int.
            for (int level = 1; level < 256; level++) {
                red += stats.tr.rr[level] * level;
                green += stats.tt.rr[level] * level;
                blue += stats.lll.rr[level] * level;
            }
            long total = red + green + blue;
            // If every counted pixel sits at level 0 or the histograms are empty, total is 0 and
            // each ratio becomes NaN.
            return new aie((double)red / (double)total, (double)green / (double)total, (double)blue / (double)total);
        }

        public class aic : rltrrtl {
            public int MaxRed;
            public int MaxGreen;
            public int MaxBlue;
            public int MinRed;
            public int MinGreen;
            public int MinBlue;
            private const int Version = 1;
            private const string TypeName = "aic";
            /// <summary>
            /// Copies by serializing the source and reading it back, so the copy shares no state
            /// with the source and follows the same field order and version check.
            /// </summary>
            public aic(aic source) {
                tll(source.rtt());
            }
            public aic() { }
            public static aic l(trttt stats) {
                return new aic() {
                    MaxRed = stats.tr.lll,
                    MaxGreen = stats.tt.lll,
                    MaxBlue = stats.lll.lll,
                    MinRed = stats.tr.tt,
                    MinGreen = stats.tt.tt,
                    MinBlue = stats.lll.tt,
                };
            }
            /// <summary>
            /// Each channel extreme is folded with ltttltr.l over the non-null entries and then
            /// rounded to int. Math.Round uses banker's rounding by default, so a value of 2.5
            /// becomes 2.
            /// </summary>
            public static aic Combine(IEnumerable<aic> stats) {
                aic combined = new aic();
                combined.MaxRed = (int)Math.Round(ltttltr.l(stats.Where(x => x != null).Select(x => x.MaxRed)));
                combined.MaxGreen = (int)Math.Round(ltttltr.l(stats.Where(x => x != null).Select(x => x.MaxGreen)));
                combined.MaxBlue = (int)Math.Round(ltttltr.l(stats.Where(x => x != null).Select(x => x.MaxBlue)));
                combined.MinRed = (int)Math.Round(ltttltr.l(stats.Where(x => x != null).Select(x => x.MinRed)));
                combined.MinGreen = (int)Math.Round(ltttltr.l(stats.Where(x => x != null).Select(x => x.MinGreen)));
                combined.MinBlue = (int)Math.Round(ltttltr.l(stats.Where(x => x != null).Select(x => x.MinBlue)));
                return combined;
            }
            /// <summary>
            /// Writes the six ints as Max red, green, blue, then Min red, green, blue; tll reads
            /// them with lrrttr in that same order.
            /// </summary>
            public byte[] rtt() {
                rltrrrl writer = new rltrrrl(Version);
                writer.lrrltl(MaxRed);
                writer.lrrltl(MaxGreen);
                writer.lrrltl(this.MaxBlue);
                writer.lrrltl(this.MinRed);
                writer.lrrltl(this.MinGreen);
                writer.lrrltl(this.MinBlue);
                return writer.lrrlrt(true);
            }
            public void tll(byte[] data) {
                rltrrrl reader = new rltrrrl(data, out byte version);
                if (version != Version)
                    throw new Exception(rrlrrlt.l(1573));
                MaxRed = reader.lrrttr();
                MaxGreen = reader.lrrttr();
                this.MaxBlue = reader.lrrttr();
                this.MinRed = reader.lrrttr();
                this.MinGreen = reader.lrrttr();
                this.MinBlue = reader.lrrttr();
                reader.Dispose();
            }
        }
        /// <summary>
        /// The numeric values are persisted by aia.rtt, so the order of these members
        /// must stay fixed.
        /// </summary>
        /// <summary>
        /// Exposure of the measured crop (ltrltt.l): r normal, ll too dark, t too bright. Not part
        /// of rtt; callers keep it alongside.
        /// </summary>
        public enum aib {
            r,
            ll,
            t,
        }
        public enum MeasurementMode {
            Default,
            Mode1,
            Mode2,
            Mode3,
        }
        public enum ResultType {
            Sharpness_All,
            Sharpness_Horizontal,
            Sharpness_Vertical,
            Sharpness_Red,
            Sharpness_Green,
            Sharpness_Blue,
            MinBrightness_Weighted,
            MaxBrightness_Weighted
        }
        public class aie : rltrrtl {
            public double fke;
            public double r;
            public double t;
            private const int Version = 1;
            private const string TypeName = "CFASpectralResults";
            public aie() { }
            public aie(double red, double green, double blue) {
                this.fke = red;
                this.r = green;
                this.t = blue;
            }
            /// <summary>
            /// Each ratio is folded on its own, so the combined ratios need not add up to 1 even
            /// when each input's ratios do.
            /// </summary>
            public static aie Combine(IEnumerable<aie> results) {
                aie combined = new aie();
                combined.fke = ltttltr.rl(results.Where(x => x != null).Select(x => x.fke));
                combined.r = ltttltr.rl(results.Where(x => x != null).Select(x => x.r));
                combined.t = ltttltr.rl(results.Where(x => x != null).Select(x => x.t));
                return combined;
            }
            /// <summary>
            /// The order fke, r, t matches the red, green, blue order of the constructor and of
            /// tll.
            /// </summary>
            public byte[] rtt() {
                rltrrrl writer = new rltrrrl(Version);
                writer.lrrltl(fke);
                writer.lrrltl(this.r);
                writer.lrrltl(this.t);
                return writer.lrrlrt(true);
            }
            public void tll(byte[] data) {
                rltrrrl reader = new rltrrrl(data, out byte version);
                if (version != Version)
                    throw new Exception(rrlrrlt.l(8160));
                fke = reader.lrrtlr();
                this.r = reader.lrrtlr();
                this.t = reader.lrrtlr();
                reader.Dispose();
            }
        }
    }
}
