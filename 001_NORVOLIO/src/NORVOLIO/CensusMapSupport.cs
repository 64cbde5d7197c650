/*
 * Defines versioned binary records for AF census results and hot pixel detection. An AF census
 * holds its settings, a list of points and an optional summary, each written in order by rtt and
 * read back by tll. Every tll checks the version byte and throws on a version it does not accept.
 * Load on the census reads, fills unset goa values, then links points to the parent, and Earliest
 * and Latest pick points by their dates.
 */
global using tllrlr = NORVOLIO.AFCensus;
global using tllrlt = NORVOLIO.AFCensusSummary;
global using tlllrt = NORVOLIO.HotPixelDetection;
using System;
using System.Collections.Generic;

namespace NORVOLIO
{
    /// <summary>
    /// Detection settings and the pixels found for one frame; version 1 is the only layout.
    /// </summary>
    class HotPixelDetection : rltrrtl
    {
        const int version = 1;
        public rlrrtr Frame;

        public double Threshold;
        public List<HotPixel> Pixels;

        public bool Flag;
        public HotPixelDetection()
        {
        }

        public byte[] rtt()
        {
            rltrrrt l = new rltrrrl(version);

            l.lrrltr(this.Frame);
            // Threshold is narrowed to float on write, so a round trip keeps only single
            // precision.
            l.lrrltl((float)this.Threshold);
            l.lrrrlr(this.Pixels);
            l.lrrltl(this.Flag);
            return l.lrrlrt(true);
        }

        public void tll(byte[] l)
        {
            byte version;

            rltrrrl j = new rltrrrl(l, out version);

            // Stays false for any version but 1, which makes tll throw after disposing the reader.
            bool s = false;

            // Try all versions!
            switch (version)
            {
                case 1:
                    this.Frame = j.lrttrl<rlrrtr>();
                    this.Threshold = j.lrrtrl();
                    this.Pixels = j.lrtttl<HotPixel>();
                    this.Flag = j.lrrtrt();
                    s = true;
                    break;
            }
            j.Dispose();

            if (!s)
            {
                throw new Exception("Invalid Version");
            }
        }
    }

    class AFCensusSettings : rltrrtl
    {
        const int version = 2;
        public const byte MaxLevel = 2;

        public sbyte? LowOffset;
        public sbyte? HighOffset;
        public byte? LowLimit;
        public byte? HighLimit;
        public byte Level = 1;

        public AFCensusSettings()
        {
        }

        public byte[] rtt()
        {
            rltrrrt l = new rltrrrl(version);

            l.lrrltl(this.LowOffset);
            l.lrrltl(this.HighOffset);
            l.lrrltl(this.LowLimit);
            l.lrrltl(this.HighLimit);
            l.lrrltl(this.Level);

            return l.lrrlrt(true);
        }

        public void tll(byte[] l)
        {
            byte version;

            rltrrrl j = new rltrrrl(l, out version);

            if (version == 1 || version == 2)
            {
                this.LowOffset = j.lrrtll();
                this.HighOffset = j.lrrtll();
                this.LowLimit = j.lrrrtr();
                this.HighLimit = j.lrrrtr();
                // Version 1 has no Level byte, so Level becomes 1, the same as the field's
                // default.
                this.Level = version >= 2 ? j.lrrrtl() : (byte)1;
            }
            else
            {
                throw new Exception($"Invalid Version {version}");
            }

            j.Dispose();
        }
    }

    class AFCensus : rltrrtl
    {
        const int version = 2;
        public AFCensusSettings Settings;

        public List<rrtrll> Points = new List<rrtrll>();

        public AFCensusSummary Summary;

        public AFCensus()
        {
        }

        public void FixUp()
        {
            if (this.Points == null)
            {
                return;
            }
            foreach (rrtrll point in this.Points)
            {
                if (point != null && !point.goa.HasValue)
                {
                    point.goa = 0;
                }
            }
        }

        public byte[] rtt()
        {
            // Example: with Summary null the buffer is version 1 with settings and points only;
            // with a summary it is version 2 and the summary follows the points.
            rltrrrt l = new rltrrrl((byte)(this.Summary == null ? 1 : 2));

            l.lrrrll(this.Settings);
            l.lrrrlr(this.Points);
            if (this.Summary != null)
            {
                l.lrrrll(this.Summary);
            }

            return l.lrrlrt(true);
        }

        public void Load(byte[] l, rrrltt p)
        {
            this.tll(l);

            this.FixUp();

            if (this.Points != null)
            {
                foreach (rrtrll point in this.Points)
                {
                    if (point != null)
                    {
                        point.SetParent(p);
                    }
                }
            }
        }

        public void tll(byte[] l)
        {
            byte version;

            rltrrrl j = new rltrrrl(l, out version);

            if (version == 1 || version == 2)
            {
                this.Settings = j.lrttrt<AFCensusSettings>();
                this.Points = j.lrtttl<rrtrll>();
                // Version 1 clears Summary to null rather than keeping any earlier value.
                this.Summary = version >= 2 ? j.lrttrt<AFCensusSummary>() : null;
            }
            else
            {
                throw new Exception("Invalid Version");
            }

            j.Dispose();
        }

        /// <summary>
        /// Returns the point with the smallest DateTime? read from ll, skipping points where it is
        /// null; with no points, or none dated, it returns null. Each point must be an rrrrtr or
        /// the cast throws. On equal dates the first in the list wins, as the comparison is strict.
        /// </summary>
        public rrtrll Earliest
        {
            get
            {
                if (this.Points == null || this.Points.Count == 0)
                {
                    return null;
                }

                rrtrll found = null;
                foreach (rrtrll point in this.Points)
                {
                    DateTime? date = ((rrrrtr)point).ll;
                    if (date.HasValue && (found == null || date.Value < ((rrrrtr)found).ll.Value))
                    {
                        found = point;
                    }
                }
                return found;
            }
        }

        /// <summary>
        /// The same scan with the comparison reversed, so the first point holding the largest date
        /// is returned.
        /// </summary>
        public rrtrll Latest
        {
            get
            {
                if (this.Points == null || this.Points.Count == 0)
                {
                    return null;
                }

                rrtrll found = null;
                foreach (rrtrll point in this.Points)
                {
                    DateTime? date = ((rrrrtr)point).ll;
                    if (date.HasValue && (found == null || date.Value > ((rrrrtr)found).ll.Value))
                    {
                        found = point;
                    }
                }
                return found;
            }
        }
    }

    /// <summary>
    /// Summary figures for a census; version 1 is the only layout written and read.
    /// </summary>
    class AFCensusSummary : rltrrtl
    {
        const int version = 1;

        public double? StandardError;
        public double? Width;
        public double? Repeatability;
        public double? Tolerance1;
        public double? Tolerance3;
        public int CheckShots;
        public bool StayedLow;
        public bool BelowCurve;
        public bool GridFallback;

        public AFCensusSummary()
        {
        }

        // Width under the short name the Kit Check context (lltrl) reads.
        public double? r => this.Width;

        public byte[] rtt()
        {
            rltrrrt l = new rltrrrl(version);

            l.lrrltl(this.StandardError);
            l.lrrltl(this.Width);
            l.lrrltl(this.Repeatability);
            l.lrrltl(this.Tolerance1);
            l.lrrltl(this.Tolerance3);
            l.lrrltl(this.CheckShots);
            l.lrrltl(this.StayedLow);
            l.lrrltl(this.BelowCurve);
            l.lrrltl(this.GridFallback);

            return l.lrrlrt(true);
        }

        public void tll(byte[] l)
        {
            byte version;

            rltrrrl j = new rltrrrl(l, out version);

            if (version == 1)
            {
                this.StandardError = j.lrrtlt();
                this.Width = j.lrrtlt();
                this.Repeatability = j.lrrtlt();
                this.Tolerance1 = j.lrrtlt();
                this.Tolerance3 = j.lrrtlt();
                this.CheckShots = j.lrrttr();
                this.StayedLow = j.lrrtrt();
                this.BelowCurve = j.lrrtrt();
                this.GridFallback = j.lrrtrt();
            }
            else
            {
                throw new Exception($"Invalid Version {version}");
            }

            j.Dispose();
        }

        /// <summary>
        /// A null value prints as nothing under its format, so a null Width gives "w , AF";
        /// StandardError 0.456 prints as "SE 0.46". Each of the three flags adds text only when
        /// true.
        /// </summary>
        public override string ToString() =>
            $"SE {this.StandardError:0.00}, w {this.Width:0.0}, AF repeatability {this.Repeatability:0.0}, tolerance 1% {this.Tolerance1:0.0} / 3% {this.Tolerance3:0.0}, check shots {this.CheckShots}{(this.StayedLow ? " (stayed low)" : "")}{(this.BelowCurve ? " (below the curve)" : "")}{(this.GridFallback ? ", grid fallback" : "")}";
    }
}
