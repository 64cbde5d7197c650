/*
 * Keeps a sliding window of numeric samples, each tagged with a line index, and draws them as a
 * filled step chart. AddValue appends a sample, updates the peak, and drops the oldest sample once
 * the window exceeds NumberOfLinesToKeepInMemory. GetGraph clears the image and calls DrawGraph
 * for the grid, the series and the peak line, then overlays the peak and current-value labels.
 * Runs of consecutive samples that share a line index are drawn by doPoly as one polygon in that
 * line's colour.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORVOLIO.Drawing;

namespace NORVOLIO.Drawing.Graph {
    class Memory {
        /// <summary>
        /// AddValue's line argument is an index into the Lines list; the constructor registers
        /// index 0 in yellow.
        /// </summary>
        public class Line {
            public Color Color;
            public Line(Color color) { this.Color=color; }
        }


        private const int GRID_X_SEGMENTS = 20;
        private const int GRID_Y_SEGMENTS = 10;

        bool drawValueText=true;
        bool drawLeftToRight=true;
        public bool DrawValueText {
            get { return drawValueText; }
            set { drawValueText=value; }
        }
        /// <summary>
        /// Window size. It also sets the horizontal step in DrawGraph, so a partly filled window
        /// covers only part of the width.
        /// </summary>
        int arrayHolder=100;
        public int NumberOfLinesToKeepInMemory {
            get { return arrayHolder; }
            set { arrayHolder=value; }
        }
        List<Line> lines;
        Color bgColor=Color.Gray;
        Color gridLineColor=Color.White;
        public Color GridLineColor {
            get { return gridLineColor; }
            set { gridLineColor=value; }
        }
        public Color BGColor {
            get { return bgColor; }
            set { bgColor=value; }
        }
        public List<Line> Lines {
            get { return lines; }
            set { lines=value; }
        }
        bool fixedMin=false;
        bool fixedMax=false;
        public bool FixedMin {
            get { return fixedMin; }
            set { fixedMin=value; }
        }
        public bool FixedMax {
            get { return fixedMax; }
            set { fixedMax=value; }
        }


        double axisMax=double.NaN;
        double axisMin=double.NaN;
        public double MaxAxisValue {
            get { return axisMax; }
            set { axisMax=value; }
        }
        public double MinAxisValue {
            get { return axisMin; }
            set { axisMin=value; }
        }





        string peakTextFormat="{0:0.0}";
        string lastValueTextFormat="{0:0.0}";

        /// <summary>
        /// Ordered by d alone, which lets values.Min() in DrawGraph find the smallest sample.
        /// </summary>
        class Value: IComparable {
            public double d;
            public int line;
            public Value(double d, int l) {
                this.d=d;
                this.line=l;
            }
            public int CompareTo(object obj) {
                double d2 = ((Value)obj).d;
                if (d2>this.d) return -1;
                else if (d2<this.d) return 1;
                else return 0;
            }
        }
        List<Value> values=new List<Value>();
        /// <summary>
        /// double.MinValue means no peak yet; both labels test against it.
        /// </summary>
        double peak=double.MinValue;
        double lastValue=double.MinValue;
        public Memory() {
            lines=new List<Line>();
            lines.Add(new Line(Color.Yellow));
        }
        public void CleanUp() {
            values.Clear();
            GetPeakFresh();
        }
        public void GetPeakFresh() {
            peak=double.MinValue;
        }
        /// <summary>
        /// Scans the whole window on each call and returns null when the window is empty.
        /// </summary>
        public double? MaxValue {
            get {
                if (values.Count==0) return null;
                double res = double.MinValue;
                foreach (var item in values) {
                    res=Math.Max(res, item.d);
                }
                return res;
            }
        }

        /// <summary>
        /// On an empty window, min stays double.MaxValue and max stays double.MinValue.
        /// </summary>
        public void GetMinMax(out double min,out double max) {
            min=double.MaxValue;
            max=double.MinValue;
            foreach (var item in values) {
                min=Math.Min(min,item.d);
                max=Math.Max(max,item.d);
            }
        }

        public void AddValue(double value) {
            AddValue(value, 0);
        }
        /// <summary>
        /// line must be below Lines.Count. With FixedMax, the peak is recomputed over the window,
        /// including the sample about to be dropped. Otherwise it is a running maximum since the
        /// last GetPeakFresh, so values that have left the window still count.
        /// </summary>
        public void AddValue(double value, int line) {
            if (line>=lines.Count) throw new Exception("Line not defined for index "+line);
            values.Add(new Value(value, line));
            if (fixedMax) {
                peak=double.MinValue;
                foreach (var item in values) {
                    peak=Math.Max(peak,item.d);
                }
            } else {
                peak=Math.Max(value,peak);
            }
            lastValue=value;
            // Trimming after the add keeps at most arrayHolder samples. Lowering the property
            // later removes only one extra sample per call.
            if (values.Count>arrayHolder) values.RemoveAt(0);
        }
        public void GetGraph(ref ImageData IMD) {
            using (Drawing_GDI r = new Drawing_GDI(IMD, true)) {
                r.ClearBackGround(BGColor);
                // The graph area is inset by one pixel on each side.
                DrawGraph(r, new Rectangle(1, 1, IMD.Width-2, IMD.Height-2));
                if (drawValueText) {
                    // The peak label is hidden under FixedMin, where the current label shows a
                    // percentage of the peak instead.
                    if (!string.IsNullOrEmpty(peakTextFormat) && peak!=double.MinValue && !fixedMin) {
                        string l1 = "Peak: "+string.Format(peakTextFormat, peak);
                        SizeF s = r.MeasureString(l1, 12, false);
                        PointF pos = new PointF(IMD.Width-5, IMD.Height-(s.Height+5));
                        r.FillRectangle(Color.FromARGB(192, Color.Black), new RectangleF(pos.X-s.Width,pos.Y,s.Width,s.Height));
                        r.DrawStringWithOutline(l1, 12, false, Color.White, pos, Drawing_GDI.TextAlign.Right);
                    }
                    if (!string.IsNullOrEmpty(lastValueTextFormat) && lastValue!=double.MinValue) {
                        string l2;
                        if (fixedMin) {
                            // For example, lastValue 30 with peak 120 prints "Current: 25.0".
                            l2 = "Current: "+string.Format(lastValueTextFormat,lastValue*100/peak);
                        } else {
                            l2 = "Current: "+string.Format(lastValueTextFormat, lastValue);
                        }
                        SizeF s = r.MeasureString(l2, 12, false);
                        PointF pos = new PointF(5, IMD.Height-(s.Height+5));
                        r.FillRectangle(Color.FromARGB(192, Color.Black), new RectangleF(pos,s));
                        r.DrawString(l2, 12, false, Color.White, pos);
                    }
                }
            }
        }
        private void DrawGraph(Drawing_GDI r, Rectangle area) {
            PointF off = new PointF(area.X, area.Y);
            // The grid has 20 vertical and 10 horizontal cells; the loops use <= so lines are
            // drawn on both edges.
            float seg = area.Width/(float)GRID_X_SEGMENTS;
            for (int x = 0; x<=GRID_X_SEGMENTS; x++) {
                float posX= x*seg;
                r.DrawLine(GridLineColor, 1, new PointF(posX, 0)+off, new PointF(posX, area.Height)+off);
            }
            seg=area.Height/(float)GRID_Y_SEGMENTS;
            for (int y = 0; y<=GRID_Y_SEGMENTS; y++) {
                float posY = y*seg;
                r.DrawLine(GridLineColor, 1, new PointF(0, posY)+off, new PointF(area.Width, posY)+off);
            }
            if (values.Count>0) {
                List<PointF> point = new List<PointF>();
                double min = axisMin;
                // A NaN axis limit means automatic: min comes from the smallest sample and max
                // from the peak.
                if (double.IsNaN(min)) min=values.Min().d;
                double max = axisMax;
                if (double.IsNaN(max)) max=peak;
                
                // Padding by 1% of each magnitude keeps the extremes off the edges; for example,
                // -50..100 becomes -50.5..101. A zero range is replaced by 1 to avoid dividing by
                // zero.
                min-=Math.Abs(min)*0.01; max+=Math.Abs(max)*0.01;
                double diff = max-min;
                if (diff==0) diff=1;
                seg=area.Width/(float)arrayHolder;
                int last = values[0].line;
                PointF? previous = null;
                for (int i = 0; i<values.Count; i++) {
                    // Sample i occupies the slot ending at (i+1)*seg; adding both slot edges draws
                    // a flat step.
                    float end = (i+1)*seg;
                    if (!drawLeftToRight) end=area.Width-end;
                    float posY = area.Height-(float)(((values[i].d-min)/diff)*area.Height);
                    PointF p = new PointF(end, posY)+off;
                    // When the line index changes, the run so far is filled in the old colour, and
                    // the new run starts at the previous point so the two runs join.
                    if (values[i].line!=last) {
                        doPoly(r, area, point, lines[last].Color);
                        point.Clear();
                        last=values[i].line;
                        if (previous.HasValue) {
                            point.Add(previous.Value);
                        }
                    }
                    point.Add(new PointF(p.X-seg, p.Y));
                    point.Add(p);
                    previous=p;
                }
                doPoly(r, area, point, lines[last].Color);
                // The red peak line is placed with the same min and diff scale as the samples.
                float y = area.Height-(float)(((peak-min)/diff)*area.Height);
                r.DrawLine(Color.Red, 1, new PointF(area.X, y), new PointF(area.Right, y));
            }
        }
        /// <summary>
        /// Closes the step outline down to the area's bottom and back to its first x, fills it at
        /// half opacity, then draws a shadowed outline. Clipping keeps the fill inside the area. li
        /// must not be empty, since its first and last points are read.
        /// </summary>
        void doPoly(Drawing_GDI r, Rectangle area, List<PointF> li, Color fill) {
            List<PointF> poly = new List<PointF>(li);
            poly.Add(new PointF(poly[poly.Count-1].X, area.Bottom));
            poly.Add(new PointF(poly[0].X, area.Bottom));
            poly.Add(new PointF(poly[0].X, poly[0].Y));
            r.SetClip((RectangleF)area);
            r.Polygon(poly, Color.FromARGB(128, fill), Color.White, 0);
            r.DrawLinesShadow(li, Color.FromARGB(128, Color.Black), 2, Drawing_GDI.LineJoin.Miter, new PointF(1, 1));
            r.DrawLines(li, fill, 2);
            r.ResetClip();
        }
    }
}
