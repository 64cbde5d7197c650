using System.Collections.Generic;
using NORVOLIO;
using NORVOLIO.Drawing;
using NORVOLIO.FoCal.Core.X;

/// <summary>
/// The drawing context (<see cref="DrawingContext"/>) under the names its callers use; its nested
/// types stand for LineStyle, TextAlignment, TypefaceStyle and GradientSpec in declaration order.
/// </summary>
internal class rlrllr : DrawingContext
{
	public enum amv { l, r, t, ll, lr, lt, rl }

	public enum amw { l, r, t, ll, lr, lt, rl, rr, rt }

	public enum amx { l, r, t, ll }

	public class amy : GradientSpec
	{
		public Color l { get => StartColour; set => StartColour = value; }
		public Color r { get => EndColour; set => EndColour = value; }
		public rlrrrl t { get => StartPoint; set => StartPoint = value; }
		public rlrrrl ll { get => EndPoint; set => EndPoint = value; }
	}

	public rlrllr(rlrlll l, bool useAa) : base(l, useAa)
	{
	}

	public static float lrt { get => Scale; set => Scale = value; }

	public static List<rlrrrl> lltl(rlrrrt l) => RectangleToPoints(l);

	public static void rrl(amx l, byte[] r) => SetTypeface((TypefaceStyle)l, r);

	public void tl(Color l, float r, rlrrrl t, rlrrrl ll, bool lr = true, bool lt = false) => DrawArrow(l, r, t, ll, lr, lt);

	public void tr(rlrlll l, rlrrrt r) => DrawBitmap(l, r);

	public void tt(rlrlll l, rlrrrt r, byte t) => DrawBitmap(l, r, t);

	public void lll(rlrlll l, rlrrrt r, byte t, bool ll) => DrawBitmap(l, r, t, ll);

	public void lrr(Color l, float r, float t, float ll, float lr, float lt, amv rl) => DrawLine(l, r, t, ll, lr, lt, (LineStyle)rl);

	public void ltl(Color l, float r, rlrrrt t) => DrawRectangle(l, r, t);

	public void ltr(Color l, rlrrrt r) => FillRectangle(l, r);

	public void ltt(rlrrrt l, rlrrrl r, rlrrrl t, Color ll, Color lr) => FillRectangleGradient(l, r, t, ll, lr);

	public void rll(Color l, float r, rlrrrt t, float ll) => DrawRoundedRectangle(l, r, t, ll);

	public void rlr(Color l, rlrrrt r, float t) => FillRoundedRectangle(l, r, t);

	public void rtr(string l, float r, bool t, Color ll, rlrrrt lr, amw lt) => DrawText(l, r, t, ll, lr, (TextAlignment)lt);

	public rlrrtt rtt(string l, float r, bool t) => TextSize(l, r, t);

	public rlrrtt tlr(string l, int r, bool t, amw ll) => TextLineSize(l, r, t, (TextAlignment)ll);

	public void tlt(rlrrrt l) => PushClip(l);

	public void trl(rlrrrt l) => PushExclusionClip(l);

	public void trr() => PopClip();

	public void trt(List<rlrrrl> l, Color r, float t, string ll) => DrawLabel(l, r, t, ll);

	public void ttl(List<rlrrrl> l, Color r, float t) => DrawLines(l, r, t);

	public void lllr(List<rlrrrl> l, Color r, Color t, float ll) => FillPolygon(l, r, t, ll);

	public void llrl(List<rlrrrl> l, amy[] r) => FillChoropleth(l, r);

	public void llrr(List<rlrrrl> l, Color r, Color t, rlrrrl ll, rlrrrl lr, Color lt, float rl) => FillPolygonGradient(l, r, t, ll, lr, lt, rl);

	public void llrt(rlrrrl l, float r, Color? t, Color ll, float lr) => DrawCircleMarker(l, r, t, ll, lr);

	public void lltr(Color l, float r, rlrrrl t, rlrrrl ll, amv lr) => DrawLine(l, r, t, ll, (LineStyle)lr);

	public void lltt(Color l, float r, rlrrrl t, rlrrrl ll) => DrawLine(l, r, t, ll);

	public void lrll(Color l, float r, float t, float ll, float lr, float lt) => DrawLine(l, r, t, ll, lr, lt);

	public void lrlr(Color l) => Fill(l);

	public void lrrl(string l, float r, bool isBold, Color t, rlrrrl ll) => DrawText(l, r, isBold, t, ll);

	public void lrrr(string l, float r, bool t, Color ll, rlrrrl lr, amw lt) => DrawText(l, r, t, ll, lr, (TextAlignment)lt);

	public void lrrt(rlrrrl l, float r, Color t, Color ll, float lr) => DrawDiamondMarker(l, r, t, ll, lr);

	public void lrtl(rlrrrl l, float r, Color t, Color ll, float lr) => DrawSquareMarker(l, r, t, ll, lr);

	public void lrtr(Color l, rlrrrt r) => DrawRectangle(l, r);

	public void lrtt(Color l, rlrrrt r) => FillEllipse(l, r);

	public void ltll(Color l, rlrrrr r) => FillRectangle(l, r);
}
