/*
 * Renders a vertical colour scale into an ImageData and, when a value is set, marks where that
 * value falls between a lower boundary and a maximum. draw clears the image and fills a gradient
 * bar row by row through getColor. It then adds clamp arrows, an optional range bracket, and a
 * pair of triangles with a line at the value's height. Each draw replaces Marker with fresh pixel
 * positions, so callers should read Marker only after drawing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORVOLIO.Drawing;

namespace NORVOLIO.Drawing.Graph {
	class AreaRGB {
		/// <summary>
		/// When set, its position between lowerBoundary and markerMax becomes the colour split
		/// point in getColor; otherwise the split sits at the middle.
		/// </summary>
		private System.Nullable<float> markerHeight;
		private float lowerBoundary;
		private System.Nullable<float> markerMinGlow;
		private System.Nullable<float> markerMaxGlow;
		/// <summary>
		/// Rebuilt by every draw call; holds the pixel coordinates of the last rendering.
		/// </summary>
		private ValueRect __marker;
		private Color bgColor = Color.Gray;
		private Color bgColor2 = Color.White;
		private System.Nullable<float> markerX = 0.5f;
		private float markerBoxSize = 10f;
		private float markerBoxBorder = 10f;
		private float markerMax = 1f;

		/// <summary>
		/// Area is the gradient bar rectangle, RangeTop and RangeBottom are the y positions of the
		/// bracket, and ValuePos is the y of the marker line; a field stays zero when its part was
		/// not drawn.
		/// </summary>
		public class ValueRect {
			public RectangleF Area;
			public float RangeTop;
			public float RangeBottom;
			public float ValuePos;
		}

		public AreaRGB() {
		}

		public Color BGcolor {
			get { return bgColor; }
			set { bgColor=value; }
		}
		public Color BGcolor2 {
			get { return bgColor2; }
			set { bgColor2=value; }
		}
		public System.Nullable<float> MarkerX {
			get { return this.markerX; }
			set { this.markerX=value; }
		}
		public float MarkerBoxSize {
			get { return this.markerBoxSize; }
			set { this.markerBoxSize=value; }
		}
		public float MarkerBoxBorder {
			get { return this.markerBoxBorder; }
			set { this.markerBoxBorder=value; }
		}
		public System.Nullable<float> MarkerHeight {
			get { return this.markerHeight; }
			set { this.markerHeight=value; }
		}
		public float MarkerLowerBoundary {
			get { return this.lowerBoundary; }
			set { this.lowerBoundary=value; }
		}
		public float MarkerMax {
			get { return this.markerMax; }
			set { this.markerMax=value; }
		}
		public System.Nullable<float> MarkerMaxGlow {
			get { return this.markerMaxGlow; }
			set { this.markerMaxGlow=value; }
		}
		public System.Nullable<float> MarkerMinGlow {
			get { return this.markerMinGlow; }
			set { this.markerMinGlow=value; }
		}
		public ValueRect Marker {
			get { return this.__marker; }
		}
		/// <summary>
		/// value is a 0..1 fraction measured from the bottom. Below the split l the colour runs
		/// from red to yellow, and above it from yellow to green. With l=0.5, an input of 0.25
		/// gives v=0.5 → (255,127,0), and 0.75 gives v2=0.5 → (127,255,0).
		/// </summary>
		private Color getColor(float value) {
			if (double.IsNaN(value)) return Color.Black;
			float l = 0.5f;
			if (markerHeight.HasValue) {
				l=(markerHeight.Value-lowerBoundary)/(markerMax-lowerBoundary);
			}
			float v;
			if (value<l) {
				v=value/l;
				return Color.FromARGB(255, 255, (int)(v*255), 0);
			}
			float v2 = 1-(value-l)/(1-l);
			return Color.FromARGB(255, (int)(v2*255), 255, 0);
		}
		public void draw(ref ImageData IMD) {
			__marker=new ValueRect();
			using (Drawing_GDI r = new Drawing_GDI(IMD, true)) {
				r.ClearBackGround(bgColor);

				// The background is already cleared, so an invalid range leaves a plain image and
				// a Marker with all fields at zero; an equal max and boundary would otherwise
				// divide by zero further down.
				if (double.IsNaN(markerMax) || double.IsNaN(lowerBoundary) || markerMax==lowerBoundary) return;
				float margin = this.markerBoxSize+this.markerBoxBorder;
				// The sides are inset by box size plus border to leave room for the triangles and
				// the bracket; the top and bottom are inset by the box size only.
				RectangleF g_r = new RectangleF(margin, markerBoxSize, IMD.Width-margin*2, IMD.Height-markerBoxSize*2);
				this.__marker.Area=g_r;
				// Row 0 is the top row and gets an input of about 1, so the bar runs from green at
				// the top to red at the bottom.
				for (int row = 0; row<g_r.Height; row++) {

					double pos = (double)row/(double)g_r.Height;
					Color c = this.getColor(1-(float)pos);
					float y = row+g_r.Top;
					r.DrawLine(c, 1, new PointF(g_r.Left, y), new PointF(g_r.Right, y));
				}
				if (markerX.HasValue) {
					float length = markerBoxBorder/2;
					float v = markerX.Value;
					// An out-of-range value is clamped to the nearest end and flagged with three
					// arrows at a quarter, half and three quarters of the width. They point down
					// near the bottom here and up near the top in the next branch.
					if (v<lowerBoundary) {
						v=lowerBoundary;
						float ypos = g_r.Bottom-3;
						for (int i = 1; i<4; i++) {
							List<PointF> arrow = new List<PointF>();
							float xpos = g_r.Left+g_r.Width*i/4;
							arrow.Add(new PointF(xpos, ypos));
							arrow.Add(new PointF(xpos-length, ypos-markerBoxBorder));
							arrow.Add(new PointF(xpos+length, ypos-markerBoxBorder));
							arrow.Add(new PointF(xpos, ypos));
							r.Polygon(arrow, Color.Red, Color.Black, 1);
						}
					}
					if (v>markerMax) {
						v=markerMax;
						float ypos = g_r.Top+3;
						for (int i = 1; i<4; i++) {
							List<PointF> arrow = new List<PointF>();
							float xpos = g_r.Left+g_r.Width*i/4;
							arrow.Add(new PointF(xpos, ypos));
							arrow.Add(new PointF(xpos-length, ypos+markerBoxBorder));
							arrow.Add(new PointF(xpos+length, ypos+markerBoxBorder));
							arrow.Add(new PointF(xpos, ypos));
							r.Polygon(arrow, Color.Red, Color.Black, 1);
						}
					}
					// Both glow bounds are needed. Each is mapped to a y position the same way as
					// the marker and clamped to the bar, with the max giving the upper line and
					// the min the lower one.
					if (this.markerMaxGlow.HasValue && this.markerMinGlow.HasValue) {
						float ll = 1-(this.markerMaxGlow.Value-lowerBoundary)/(markerMax-lowerBoundary);
						ll*=g_r.Height;
						ll+=g_r.Top;
						ll=Math.Max(ll, g_r.Top);
						float rr = 1-(this.markerMinGlow.Value-lowerBoundary)/(markerMax-lowerBoundary);
						rr*=g_r.Height;
						rr+=g_r.Top;
						rr=Math.Min(rr, g_r.Bottom);
						this.__marker.RangeTop=ll;
						this.__marker.RangeBottom=rr;
						List<PointF> l = new List<PointF>();
						l.Add(new PointF(g_r.Left-2, ll));
						l.Add(new PointF(g_r.Left-length, ll));
						l.Add(new PointF(g_r.Left-length, rr));
						l.Add(new PointF(g_r.Left-2, rr));
						r.DrawLines(l, bgColor2, 1);
						l.Clear();
						l.Add(new PointF(g_r.Right+2, ll));
						l.Add(new PointF(g_r.Right+length, ll));
						l.Add(new PointF(g_r.Right+length, rr));
						l.Add(new PointF(g_r.Right+2, rr));
						r.DrawLines(l, bgColor2, 1);
					}
					// Example: boundary 0, max 10 and v 7.5 give pos 0.25, so posY lies a quarter
					// of the bar height below its top.
					float pos = 1-(v-lowerBoundary)/(markerMax-lowerBoundary);
					pos=Math.Max(pos, 0);
					pos=Math.Min(pos, 1);
					float posY = pos*g_r.Height+g_r.Top;
					this.__marker.ValuePos=posY;
					// 1-pos is the same input the gradient loop used for this row, so the
					// triangles match the bar colour behind the line.
					Color c2 = this.getColor(1-pos);
					List<PointF> l2 = new List<PointF>();

					l2.Add(new PointF(g_r.Right, posY));
					l2.Add(new PointF(g_r.Right+markerBoxBorder, posY-length));
					l2.Add(new PointF(g_r.Right+markerBoxBorder, posY+length));
					l2.Add(new PointF(g_r.Right, posY));
					r.Polygon(l2, c2, Color.Black, 1);
					l2 = new List<PointF>();
					l2.Add(new PointF(g_r.Left, posY));
					l2.Add(new PointF(g_r.Left-markerBoxBorder, posY-length));
					l2.Add(new PointF(g_r.Left-markerBoxBorder, posY+length));
					l2.Add(new PointF(g_r.Left, posY));
					r.Polygon(l2, c2, Color.Black, 1);
					r.DrawLine(Color.Black, 2, new PointF(g_r.Left, posY), new PointF(g_r.Right, posY));
				}
			}
		}
	}
}
