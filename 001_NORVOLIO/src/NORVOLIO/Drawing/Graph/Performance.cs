/*
 * Draws a performance chart in which each slot summarises several samples rather than just one.
 * AddValue opens a new slot holding a small window of samples, while AddToCurrentValue feeds more
 * samples into the newest slot. Each slot stores the entries at indices 1, 2 and 3 of a four-way
 * quantile split as min, avgd and max. The slot list is trimmed to NumberOfLinesToKeepInMemory
 * like a queue. GetGraph renders the grid, a shaded band per slot from min to max around avgd, and
 * the peak and current labels.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORVOLIO.Drawing;

namespace NORVOLIO.Drawing.Graph {
    class Performance {
        public class Line {
            public Color Color;
            public Line(Color color) { this.Color=color; }
        }
        /// <summary>
        /// One slot: the last arrayHolder samples plus their summary, recomputed on every Add.
        /// </summary>
        class Value {
            private double avg;

            public double avgd {
                get { return avg; }
            }

            private List<double> vals=new List<double>();
            public double min;
            public double max;
            public int line;
            private int arrayHolder;

            /// <summary>
            /// The oldest sample is dropped first so the window stays at the given size, then a
            /// copy is sorted because the quartile helper is handed a sorted list.
            /// </summary>
            public void Add(double v) {
                vals.Add(v);
                while (vals.Count>arrayHolder) {
                    vals.RemoveAt(0);
                }
                List<double> sorted=new List<double>(vals);
                sorted.Sort();
                double[] q = GraphHelper.Quantile(sorted, 4, false);
                min = q[1];
                max = q[3];
                avg = q[2];
            }
            private Value() { }
            /// <summary>
            /// size is the sample window, taken from NumberOfItemsToAverageOver when the slot is
            /// created; later changes to that property do not affect existing slots.
            /// </summary>
            public Value(double t, int line, int size) {
                this.arrayHolder=size;
                this.line=line;
                Add(t);
            }
        }


        private const int GRID_X_SEGMENTS = 20;
        private const int GRID_Y_SEGMENTS = 10;


        bool fixedMin=false;
        bool fixedMax=false;
        bool drawValueText=true;
        bool drawLeftToRight=true;
        /// <summary>
        /// Number of samples kept per slot; the default is 10.
        /// </summary>
        int numberOfRecords=10;
        /// <summary>
        /// Maximum number of slots; also the divisor for the horizontal step in DrawGraph.
        /// </summary>
        int arrayHolder=100;
        public bool DrawValueText {
            get { return drawValueText; }
            set { drawValueText=value; }
        }
        public int NumberOfItemsToAverageOver {
            get { return numberOfRecords; }
            set { numberOfRecords=value; }
        }
        public int NumberOfLinesToKeepInMemory {
            get { return arrayHolder; }
            set { arrayHolder=value; }
        }
        List<Line> lines;
        Color bgColor=Color.Gray;
        Color gridLineColor=Color.White;
        public Color BGColor {
            get { return bgColor; }
            set { bgColor=value; }
        }
        public Color GridLineColor {
            get { return gridLineColor; }
            set { gridLineColor=value; }
        }
        public List<Line> Lines {
            get { return lines; }
            set { lines=value; }
        }
        public double MaxAxisValue {
            get { return axisMax; }
            set { axisMax=value; }
        }
        public double MinAxisValue {
            get { return axisMin; }
            set { axisMin=value; }
        }
        public bool FixedMin {
            get { return fixedMin; }
            set { fixedMin=value; }
        }
        public bool FixedMax {
            get { return fixedMax; }
            set { fixedMax=value; }
        }

        List<Value> values=new List<Value>();
        double axisMax=double.NaN;
        double axisMin=double.NaN;
        string peakTextFormat="{0:0.0}";
        string lastValueTextFormat="{0:0.0}";
        double lastValue=double.MinValue;
        public Performance() {
            lines=new List<Line>();
            lines.Add(new Line(Color.Yellow));
        }
        public void CleanUp() {
            values.Clear();
            GetPeakFresh();
        }
        double peak=double.MinValue;
        public void GetPeakFresh() {
            peak=double.MinValue;
        }
        /// <summary>
        /// Returns the highest avgd among the slots, or null when there are none.
        /// </summary>
        public double? MaxValue {
            get {
                if (values.Count==0) return null;
                double res = double.MinValue;
                foreach (var item in values) {
                    res=Math.Max(res, item.avgd);
                }
                return res;
            }
        }

        /// <summary>
        /// Uses avgd only; with no slots, min stays double.MaxValue and max stays double.MinValue.
        /// </summary>
        public void GetMinMax(out double min,out double max) {
            min=double.MaxValue;
            max=double.MinValue;
            foreach (var item in values) {
                min=Math.Min(min,item.avgd);
                max=Math.Max(max,item.avgd);
            }
        }

        public void AddValue(double value) {
            AddValue(value, 0);
        }
        /// <summary>
        /// line must be below Lines.Count. Under FixedMax, the peak is the highest slot avgd;
        /// otherwise it is the highest raw value passed here since GetPeakFresh.
        /// </summary>
        public void AddValue(double value, int line) {
            if (line>=lines.Count) throw new Exception("Line not defined for index "+line);
            values.Add(new Value(value,line,numberOfRecords));
            if (fixedMax) {
                peak=double.MinValue;
                foreach (var item in values) {
                    peak=Math.Max(peak,item.avgd);
                }
            } else {
                peak=Math.Max(value,peak);
            }
            lastValue=value;
            if (values.Count>arrayHolder) values.RemoveAt(0);
        }
        /// <summary>
        /// With no slots, this opens slot 0 through AddValue. Otherwise the sample joins the newest
        /// slot and changes neither the peak nor lastValue.
        /// </summary>
        public void AddToCurrentValue(double value) {
            if (values.Count==0) {
                AddValue(value);
                return;
            }
            values.Last().Add(value);
        }
        public void GetGraph(ref ImageData IMD) {
            using (Drawing_GDI r = new Drawing_GDI(IMD, true)) {
                r.ClearBackGround(BGColor);
                // The area covers the whole image less one pixel at the right and bottom.
                DrawGraph(r, new Rectangle(0, 0, IMD.Width-1, IMD.Height-1));
                if (drawValueText) {
                    if (!string.IsNullOrEmpty(peakTextFormat) && peak!=double.MinValue && !fixedMin) {
                        string l1 = "Peak: "+string.Format(peakTextFormat, peak);
                        SizeF s = r.MeasureString(l1, 12, false);
                        PointF pos = new PointF(IMD.Width-5, IMD.Height-(s.Height+5));
                        r.FillRectangle(Color.FromARGB(192,Color.Black), new RectangleF(pos.X-s.Width,pos.Y,s.Width,s.Height));
                        r.DrawStringWithOutline(l1, 12, false, Color.White, pos, Drawing_GDI.TextAlign.Right);
                    }
                    if (!string.IsNullOrEmpty(lastValueTextFormat) && lastValue!=double.MinValue) {
                        string l2;
                        if (fixedMin) {
                            // For example, lastValue 45 with peak 90 prints "Current: 50.0".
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
                // The range spans every slot's min and max, not just the averages, so all bands
                // fit inside the chart.
                double min = values[0].min;
                double max = values[0].max;
                foreach (Value value in values) {
                    max=Math.Max(max, value.max);
                    min=Math.Min(min, value.min);
                }
                // Pads the range by 1%, e.g. 100..200 becomes 99..202, so extremes do not sit on
                // the border; when all values are zero diff is zero and is then taken as 1.
                min*=0.99; max*=1.01;
                double diff = max-min;
                if (diff==0) diff=1;
                seg=area.Width/(float)arrayHolder;
                // Slot i fills the step from i*seg to (i+1)*seg; posY, pos2 and pos3 are the avgd,
                // min and max heights on the same scale.
                for (int i = 0; i<values.Count; i++) {
                    float end = (i+1)*seg;
                    if (!drawLeftToRight) end=area.Width-end;
                    float posY = area.Height-(float)(((values[i].avgd-min)/diff)*area.Height);
                    PointF p = new PointF(end, posY)+off;
                    Color c = lines[values[i].line].Color;
                    float pos2 = area.Height-(float)(((values[i].min-min)/diff)*area.Height);
                    float pos3 = area.Height-(float)(((values[i].max-min)/diff)*area.Height);

                    // Upper band from avgd up to max, skipped when the two coincide. Polygon2
                    // fills it between a 128-alpha and a 16-alpha version of the line colour along
                    // p to pa.
                    if (pos3!=posY) {
                        PointF pa = new PointF(end, pos3)+off;
                        List<PointF> hp = new List<PointF>();
                        hp.Add(new PointF(pa.X-seg, pa.Y));
                        hp.Add(pa);
                        hp.Add(p);
                        hp.Add(new PointF(p.X-seg, p.Y));
                        hp.Add(new PointF(pa.X-seg, pa.Y));
                        r.Polygon2(hp, Color.FromARGB(128,c), Color.FromARGB(16,c), p, pa, Color.Black, 0);
                    }
                    // The same kind of band below the average, down to min.
                    if (pos2!=posY) {
                        PointF pa = new PointF(end, pos2)+off;
                        List<PointF> hp = new List<PointF>();
                        hp.Add(new PointF(pa.X-seg, pa.Y));
                        hp.Add(pa);
                        hp.Add(p);
                        hp.Add(new PointF(p.X-seg, p.Y));
                        hp.Add(new PointF(pa.X-seg, pa.Y));
                        r.Polygon2(hp, Color.FromARGB(128,c), Color.FromARGB(16,c), p, pa, Color.Black, 0);
                    }
                    PointF s = new PointF(p.X-seg, p.Y);
                    PointF e = new PointF(p.X, p.Y);
                    // A semi-transparent black copy offset by one pixel gives the avgd step a
                    // shadow before the coloured line is drawn over it.
                    r.DrawLine(Color.FromARGB(128, Color.Black), 2, s+new PointF(1, 1), e+new PointF(1, 1));
                    r.DrawLine(c, 1, s, e);
                }
            }
        }
    }
}
