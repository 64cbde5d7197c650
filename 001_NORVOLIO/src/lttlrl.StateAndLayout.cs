/*
 * Nested state and layout types for the chart. ajv carries the y mode between renders and between
 * chart instances. HitTarget pairs a pixel rectangle with the item rrt returns. AxisRange holds
 * one axis's limits and label switch. RadarLayout maps spoke indexes and values to canvas
 * positions for DrawRadarChart.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORVOLIO.Drawing;

partial class lttlrl
{
    public class ajv
    {
        public lttrlr l;
        /// <summary>
        /// Mode l when both configured y limits exist, r when either is NaN; ApplyConfiguredYRange
        /// applies the same rule.
        /// </summary>
        public ajv(lttltl l)
        {
            if (System.Double.IsNaN(l.rtt.ll.fvm) || System.Double.IsNaN(l.rtt.ll.r))
                this.l = lttrlr.r;
            else
                this.l = lttrlr.l;
        }
    }

    private class HitTarget
    {
        public rlrrrr Bounds;
        public object Item;
        public HitTarget(rlrrrt bounds, object item)
        {
            // Bounds are truncated to whole pixels.
            this.Bounds = new rlrrrr((int)bounds.gbi, (int)bounds.gbj, (int)bounds.gbk, (int)bounds.gbl);
            this.Item = item;
        }
    }

    private class AxisRange
    {
        public double Min;
        public double Span { get { return Max - Min; } }
        /// <summary>
        /// The defaults give a 0..1000 range, used when neither configuration nor data sets one.
        /// </summary>
        public double Max = 1000.0;
        public bool ShowLabels = true;
    }

    private class RadarLayout
    {
        private readonly System.Collections.Generic.List<lttltl.aly> spokes;
        private readonly rlrrtt size;
        private readonly lttttlr<double> range;
        private const float RadiusFactor = 0.42f;
        private const float LabelRadiusFactor = 0.47f;
        private readonly rlrrrl center;
        private float radius;
        private float diameter;
        public rlrrrl Center { get { return center; } }
        public int SpokeCount { get { return spokes.Count<lttltl.aly>(); } }

        public RadarLayout(System.Collections.Generic.IEnumerable<lttltl.aly> spokes, rlrrtr size, float topMargin, double min, double max)
        {
            this.spokes = spokes.ToList<lttltl.aly>();
            this.size = (rlrrtt)size;
            range = new lttttlr<double>(min, max);
            // The centre moves by topMargin, and the diameter fits the width or 95% of the height
            // left after the margin. An 800×600 canvas with margin 20 gives centre (400, 320),
            // diameter 551, spoke length 231.42 and labels at 258.97.
            center = new rlrrrl(this.size.gbq / 2f, this.size.r / 2f + topMargin);
            diameter = System.Math.Min(this.size.gbq, (this.size.r - topMargin) * 0.95f);
            radius = diameter * RadiusFactor;
        }

        public double SpokeValue(int index) { return spokes[index].l; }

        private rlrrrl PolarPoint(double angle, double distance)
        {
            // Sine drives x and cosine drives y, so angle 180 points along negative y and 90 along
            // positive x.
            return new rlrrrl()
            {
                gba = (float)(Center.gba + System.Math.Sin(angle) * distance),
                gbb = (float)(Center.gbb + System.Math.Cos(angle) * distance)
            };
        }

        private double AngleDegrees(int index)
        {
            // Index 0 lies at 180 degrees, and each next spoke is 360/n degrees lower, wrapped
            // into 0..360. Four spokes give 180, 90, 0 and 270.
            double angle = 360.0 * index / SpokeCount;
            angle = (540.0 - angle) % 360.0;
            return angle;
        }

        private double AngleRadians(int index)
        {
            return AngleDegrees(index) * (Math.PI / 180.0);
        }

        public rlrrrl SpokeEnd(int index)
        {
            double angle = AngleRadians(index);
            return PolarPoint(angle, radius);
        }

        public rlrrrl LabelPosition(int index)
        {
            float distance = diameter * LabelRadiusFactor;
            double angle = AngleRadians(index);
            return PolarPoint(angle, distance);
        }

        public string SpokeLabel(int index) { return spokes[index].r; }

        public System.Nullable<NORVOLIO.Drawing.Color> SpokeColor(int index) { return spokes[index].t; }

        public rlrllr.amw LabelAlignment(int index)
        {
            double angle = AngleDegrees(index);
            rlrllr.amw alignment;
            // Labels within 30 degrees of 0 or 180 get alignment t; angles 30..150 get rl, and
            // 210..330 get lr.
            if (angle > 330.0 || angle < 30.0)
            {
                alignment = rlrllr.amw.t;
            }
            else if (angle < 150.0)
            {
                alignment = rlrllr.amw.rl;
            }
            else if (angle < 210.0)
            {
                alignment = rlrllr.amw.t;
            }
            else
            {
                alignment = rlrllr.amw.lr;
            }
            return alignment;
        }

        public rlrrrl PointOnSpoke(int index, double value)
        {
            double angle = AngleRadians(index);
            double span = range.ll - range.t;
            // Distance is linear in value, from 0 at range.t to the full spoke length at range.ll.
            // Values outside that range go past the spoke end or through the centre.
            double distance = (value - range.t) / span * radius;
            return PolarPoint(angle, distance);
        }

        public rlrrrl PointFor(lttltl.alx point)
        {
            // Throws when no spoke has the point's x value.
            int index = spokes.FindIndex(spoke => spoke.l == point.r);
            if (index == -1)
            {
                throw new System.Exception("Cannot find X match for spoke");
            }
            return PointOnSpoke(index, point.t);
        }
    }
}
