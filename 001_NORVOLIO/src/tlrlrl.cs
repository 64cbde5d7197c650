using NORVOLIO.Debugging;
using NORVOLIO.FoCalDB;
using System;
using System.Collections.Generic;

/// <summary>Combines lens data with its aperture analysis.</summary>
internal class tlrlrl : rrltlr {
    private tlrllt lensData;
    private tlrltt analysis;

    public tlrlrl(tlrllt zLensData, tlrltt zAnalysis) {
        this.lensData = zLensData;
        this.analysis = zAnalysis;
    }

    /// <summary>Computes the aberration waste either side of the diffraction limited aperture.</summary>
    public axl? l() {
        List<string> zWarnings = [];

        // What's the diffraction limited aperture at this focal length?
        double zApertureLimit;
        // Without a known limit f/8 is used as the split, and a warning is recorded.
        var zApertureLimitCheck = this.analysis.lrr();
        if (zApertureLimitCheck.HasValue) {
            zApertureLimit = zApertureLimitCheck.Value;
        } else {
            zApertureLimit = 8;
            zWarnings.Add("The diffraction limited aperture cannot be determined, so data is analysed either side of f/8.");
        }

        // Find apertures with analysed data
        var zApertureData = this.analysis.ltt();
        if (zApertureData == null) {
            return null;
        }

        double zDiffractWasteCount = 0;
        double zWideAngleWasteCount = 0;
        int zDiffractLimited = 0;
        int zWideAngleLimited = 0;
        foreach (var ziEntry in zApertureData) {
            // Count entries either side of the limit
            if (ziEntry.l <= zApertureLimit) {
                zDiffractLimited++;
            } else {
                zWideAngleLimited++;
            }

            // Ignore entries with a positive first and negative second term
            if ((ziEntry.r.gma > 0) && (ziEntry.r.gmc < 0)) {
                // Both skip rules together mean only entries with gmc of zero or below and gma of
                // zero or below, or any gma with gmc exactly 0, add waste; skipped entries still
                // count toward the averages.
                continue;
            }

            // Ignore anything with a positive second term
            if (ziEntry.r.gmc > 0) {
                continue;
            }

            // Add waste
            double zWaste = Math.Min(Math.Abs(ziEntry.r.gma), Math.Abs(ziEntry.r.gmc));
            if (ziEntry.l <= zApertureLimit) {
                zDiffractWasteCount += zWaste;
            } else {
                zWideAngleWasteCount += zWaste;
            }
        }
        // A side with no entries divides by zero and yields NaN, which Quality treats as the
        // second grade.
        double zDiffractWaste = zDiffractWasteCount / zDiffractLimited;
        double zWideAngleWaste = zWideAngleWasteCount / zWideAngleLimited;

        return new axl((float)zDiffractWaste, (float)zWideAngleWaste);
    }
    internal class axl : rrltll {
        public float hji;
        public float lr;

        public axl(float l, float r) {
            this.hji = l;
            this.lr = r;
        }

        /// <summary>There are 4 gradients, first is between 0 and x, second is x to y etc.</summary>
        private rrltlr.r Grade(float zWaste) {
            // Example: a waste of 0.005 falls into the second band and 0.05 into the fourth.
            if (zWaste < 0.001) return new rrltlr.r(rrltlr.l.l);
            if (zWaste < 0.01) return new rrltlr.r(rrltlr.l.r);
            if (zWaste < 0.03) return new rrltlr.r(rrltlr.l.t);
            return new rrltlr.r(rrltlr.l.ll);
        }

        /// <summary>Returns the key of the message describing where quality drops, or null if it holds everywhere.</summary>
        public string? r() {
            rrltlr.l zDiffractQuality = this.Quality(this.hji);
            rrltlr.l zWideAngleQuality = this.Quality(this.lr);

            if (ll(zDiffractQuality) && ll(zWideAngleQuality)) {
                return null;
            }
            if (ll(zWideAngleQuality)) {
                // Reached when the wide side is fine but diffraction is not; the key depends on
                // whether the diffraction side is exactly grade t.
                return zDiffractQuality != rrltlr.l.t ? "wide_drop_large" : "wide_drop";
            }
            return "all_range";
        }

        /// <summary>Returns the quality associated with a given waste.</summary>
        private rrltlr.l Quality(float zWaste) {
            return float.IsNaN(zWaste)
                ? rrltlr.l.r
                : this.Grade(zWaste).juy;
        }

        /// <summary>Assesses whether a quality is sufficient for praise.</summary>
        internal static bool ll(rrltlr.l l) {
            // Only the two best grades count as sufficient.
            return l == rrltlr.l.l || l == rrltlr.l.r;
        }
    }
}
