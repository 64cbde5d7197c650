/*
 * Defines integer and float points, sizes and rectangles, plus a six-slot container, with
 * arithmetic, equality, hashing and System.Drawing conversions. Integer types widen to their float
 * forms implicitly (rlrrlt to rlrrrl, rlrrtr to rlrrtt), while float rectangles become integer
 * ones only by an explicit, truncating cast. Each serializable type's rtt creates an rltrrrl with
 * FormatVersion and passes it every field in a fixed order. Its tll reads a version from the
 * bytes, throws unless it equals 1, then reads the fields in that same order, so rtt and tll must
 * change together.
 */
global using XYPoint = rlrrrl;
using System;
public struct rlrrlt : rltrrtl, IEquatable<rlrrlt>
{
	public int gay;
	public int gaz;
	private const int FormatVersion = 1;
	/// <summary>
	/// Returns rlttltl.l when no value is given. Otherwise it writes x and y as plain integers
	/// joined by a comma, because "0.#" adds no decimals to an int, then a space and the suffix if
	/// one is present: (3,-4) with "px" gives "3,-4 px".
	/// </summary>
	public static string l(rlrrlt? l, string r)
	{
		if (!l.HasValue)
		{
			return rlttltl.l;
		}
		System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
		System.Text.StringBuilder xBuilder = stringBuilder;
		rlrrlt value = l.Value;
		xBuilder.Append(value.gay.ToString("0.#"));
		stringBuilder.Append(",");
		System.Text.StringBuilder yBuilder = stringBuilder;
		value = l.Value;
		yBuilder.Append(value.gaz.ToString("0.#"));
		if (!string.IsNullOrEmpty(r))
		{
			stringBuilder.Append(" ");
			stringBuilder.Append(r);
		}
		return stringBuilder.ToString();
	}
	public static rlrrlt operator +(rlrrlt a, rlrrlt b)
	{
		return new rlrrlt(a.gay + b.gay, a.gaz + b.gaz);
	}
	public static rlrrlt operator -(rlrrlt a, rlrrlt b)
	{
		return new rlrrlt(a.gay - b.gay, a.gaz - b.gaz);
	}
	public static rlrrlt operator *(rlrrlt a, int b)
	{
		return new rlrrlt(a.gay * b, a.gaz * b);
	}
	/// <summary>
	/// The int cast truncates each product toward zero, so (5,3) * 0.5 gives (2.5,1.5) and then
	/// (2,1).
	/// </summary>
	public static rlrrlt operator *(rlrrlt a, double b)
	{
		return new rlrrlt((int)((double)a.gay * b), (int)((double)a.gaz * b));
	}
	/// <summary>
	/// Integer division truncates toward zero, so (7,-7) / 2 gives (3,-3). A divisor of 0 throws
	/// DivideByZeroException.
	/// </summary>
	public static rlrrlt operator /(rlrrlt a, int b)
	{
		return new rlrrlt(a.gay / b, a.gaz / b);
	}
	public static rlrrlt operator /(rlrrlt a, double b)
	{
		return new rlrrlt((int)((double)a.gay / b), (int)((double)a.gaz / b));
	}
	public static bool operator ==(rlrrlt a, rlrrlt b)
	{
		return a.gay == b.gay && a.gaz == b.gaz;
	}
	/// <summary>
	/// True when either coordinate differs, which is the exact negation of == above.
	/// </summary>
	public static bool operator !=(rlrrlt a, rlrrlt b)
	{
		if (a.gay == b.gay)
		{
			return a.gaz != b.gaz;
		}
		return true;
	}
	public bool Equals(rlrrlt l)
	{
		return l.gay == this.gay && l.gaz == this.gaz;
	}
	public override bool Equals(object l)
	{
		if (l is rlrrlt)
		{
			rlrrlt other = (rlrrlt)l;
			return this.Equals(other);
		}
		return false;
	}
	public override string ToString()
	{
		return string.Format("{{{0},{1}}}", this.gay, this.gaz);
	}
	public override int GetHashCode()
	{
		return HashCode.Combine(this.gay, this.gaz);
	}
	/// <summary>
	/// Offsets the point by a size's width and height, e.g. (1,2) + (10,20) gives (11,22).
	/// </summary>
	public static rlrrlt operator +(rlrrlt a, rlrrtr b)
	{
		return new rlrrlt(a.gay + b.gbp, a.gaz + b.r);
	}
	/// <summary>
	/// Widening needs no cast, but ints beyond 2^24 in magnitude may be rounded in the float.
	/// </summary>
	public static implicit operator rlrrrl(rlrrlt value)
	{
		return new rlrrrl((float)value.gay, (float)value.gaz);
	}
	public rlrrlt(int l, int r)
	{
		this.gay = l;
		this.gaz = r;
	}
	public rlrrlt(System.Drawing.Point l)
	{
		this.gay = l.X;
		this.gaz = l.Y;
	}
	public System.Drawing.Point r()
	{
		return new System.Drawing.Point(this.gay, this.gaz);
	}
	public byte[] rtt()
	{
		rltrrrl writer = new rltrrrl((byte)FormatVersion);
		((rltrrrt)writer).lrrltl(this.gay);
		((rltrrrt)writer).lrrltl(this.gaz);
		return ((rltrrrt)writer).lrrlrt(true);
	}
	/// <summary>
	/// Fills this instance from bytes written by rtt. A different version throws before any field
	/// changes.
	/// </summary>
	public void tll(byte[] l)
	{
		byte version;
		rltrrrl reader = new rltrrrl(l, out version);
		if (version != FormatVersion)
		{
			throw new System.Exception("Invalid version");
		}
		this.gay = reader.lrrttr();
		this.gaz = reader.lrrttr();
		reader.Dispose();
	}
	public static readonly rlrrlt t = new rlrrlt(0, 0);
}
/// <summary>
/// Float counterpart of rlrrlt. Equality compares the floats exactly with no tolerance, so a NaN
/// component makes a value unequal to itself.
/// </summary>
public struct rlrrrl : rltrrtl, IEquatable<rlrrrl>
{
	public float gba;
	public float gbb;
	private const int FormatVersion = 1;
	public static rlrrrl operator +(rlrrrl a, rlrrrl b)
	{
		return new rlrrrl(a.gba + b.gba, a.gbb + b.gbb);
	}
	public static rlrrrl operator -(rlrrrl a, rlrrrl b)
	{
		return new rlrrrl(a.gba - b.gba, a.gbb - b.gbb);
	}
	public static rlrrrl operator *(rlrrrl a, float b)
	{
		return new rlrrrl(a.gba * b, a.gbb * b);
	}
	public static rlrrrl operator /(rlrrrl a, float b)
	{
		// Float division by zero raises no exception; it yields infinity or NaN components.
		return new rlrrrl(a.gba / b, a.gbb / b);
	}
	public static bool operator ==(rlrrrl a, rlrrrl b)
	{
		return a.gba == b.gba && a.gbb == b.gbb;
	}
	public static bool operator !=(rlrrrl a, rlrrrl b)
	{
		if (a.gba == b.gba)
		{
			return a.gbb != b.gbb;
		}
		return true;
	}
	public bool Equals(rlrrrl l)
	{
		return l.gba == this.gba && l.gbb == this.gbb;
	}
	public override bool Equals(object l)
	{
		if (l is rlrrrl)
		{
			rlrrrl other = (rlrrrl)l;
			return this.Equals(other);
		}
		return false;
	}
	public override string ToString()
	{
		return string.Format("{{{0},{1}}}", this.gba, this.gbb);
	}
	public override int GetHashCode()
	{
		return HashCode.Combine(this.gba, this.gbb);
	}
	public rlrrrl(System.Drawing.PointF l)
	{
		this.gba = l.X;
		this.gbb = l.Y;
	}
	public rlrrrl(float l, float r)
	{
		this.gba = l;
		this.gbb = r;
	}
	public System.Drawing.PointF l()
	{
		return new System.Drawing.PointF(this.gba, this.gbb);
	}
	/// <summary>
	/// Returns the straight-line distance to the given point, computed in double and narrowed to
	/// float: (0,0) to (3,4) gives 5.
	/// </summary>
	public float r(rlrrrl l)
	{
		float num = l.gba - this.gba;
		float num2 = l.gbb - this.gbb;
		return (float)System.Math.Sqrt((double)(num * num + num2 * num2));
	}
	public byte[] rtt()
	{
		rltrrrl writer = new rltrrrl((byte)FormatVersion);
		((rltrrrt)writer).lrrltl(this.gba);
		((rltrrrt)writer).lrrltl(this.gbb);
		return ((rltrrrt)writer).lrrlrt(true);
	}
	public void tll(byte[] l)
	{
		byte version;
		rltrrrl reader = new rltrrrl(l, out version);
		if (version != FormatVersion)
		{
			throw new System.Exception("Invalid version");
		}
		this.gba = reader.lrrtrl();
		this.gbb = reader.lrrtrl();
		reader.Dispose();
	}
	public static readonly rlrrrl t = new rlrrrl(0f, 0f);
}
/// <summary>
/// Integer rectangle: gbc and gbd are the left and top, and gbe and gbf the width and height. rr
/// and rt give left and right, and tl and tr give top and bottom, with right and bottom one past
/// the last covered coordinate.
/// </summary>
public struct rlrrrr : rltrrtl, IEquatable<rlrrrr>
{
	public int gbc;
	public int gbd;
	public int gbe;
	public int gbf;
	private const int FormatVersion = 1;
	public static bool operator ==(rlrrrr a, rlrrrr b)
	{
		return a.Equals(b);
	}
	public static bool operator !=(rlrrrr a, rlrrrr b)
	{
		return !a.Equals(b);
	}
	public bool Equals(rlrrrr l)
	{
		return this.gbc == l.gbc && this.gbd == l.gbd && this.gbe == l.gbe && this.gbf == l.gbf;
	}
	public override bool Equals(object l)
	{
		return l is rlrrrr other && this.Equals(other);
	}
	public override int GetHashCode()
	{
		return HashCode.Combine(this.gbc, this.gbd, this.gbe, this.gbf);
	}
	public override string ToString()
	{
		return string.Format("{{{0},{1},{2},{3}}}", this.gbc, this.gbd, this.gbe, this.gbf);
	}
	public rlrrrr(int l, int r, int t, int ll)
	{
		this.gbc = l;
		this.gbd = r;
		this.gbe = t;
		this.gbf = ll;
	}
	public rlrrrr(rlrrlt l, rlrrtr r)
	{
		this.gbc = l.gay;
		this.gbd = l.gaz;
		this.gbe = r.gbp;
		this.gbf = r.r;
	}
	public static explicit operator rlrrrt(rlrrrr r)
	{
		return new rlrrrt((float)r.gbc, (float)r.gbd, (float)r.gbe, (float)r.gbf);
	}
	public int rr
	{
		get
		{
			return this.gbc;
		}
	}
	public int rt
	{
		get
		{
			return this.gbc + this.gbe;
		}
	}
	public int tl
	{
		get
		{
			return this.gbd;
		}
	}
	public int tr
	{
		get
		{
			return this.gbd + this.gbf;
		}
	}
	/// <summary>
	/// Half-open test: the left and top edges count but the right and bottom do not, so (0,0,10,10)
	/// holds (9,9) but not (10,5).
	/// </summary>
	public bool lr(int l, int r)
	{
		return l >= this.rr && l < this.rt && r >= this.tl && r < this.tr;
	}
	public bool lt(rlrrlt l)
	{
		return this.lr(l.gay, l.gaz);
	}
	/// <summary>
	/// Grows the rectangle by the size on every side while keeping its center: (10,10,20,20) grown
	/// by (2,3) becomes (8,7,24,26). Negative sizes shrink it.
	/// </summary>
	public void rl(rlrrtr l)
	{
		this.gbc -= l.gbp;
		this.gbe += l.gbp * 2;
		this.gbd -= l.r;
		this.gbf += l.r * 2;
	}
	/// <summary>
	/// Replaces this rectangle with its overlap with the other. (0,0,10,10) with (5,5,10,10) gives
	/// (5,5,5,5). Rectangles that only touch, like (0,0,10,10) and (10,0,5,5), give the zero-width
	/// (10,0,0,5) because the checks use &gt;=. Fully separate ones give gbh, all zeros.
	/// </summary>
	public void llr(rlrrrr l)
	{
		int left = System.Math.Max(this.rr, l.rr);
		int right = System.Math.Min(this.rt, l.rt);
		int top = System.Math.Max(this.tl, l.tl);
		int bottom = System.Math.Min(this.tr, l.tr);
		this = right >= left && bottom >= top ? new rlrrrr(left, top, right - left, bottom - top) : rlrrrr.gbh;
	}
	/// <summary>
	/// Multiplies x and width by the first factor and y and height by the second, truncating each
	/// product toward zero.
	/// </summary>
	public rlrrrr Scale(float l, float r)
	{
		return new rlrrrr((int)(this.gbc * l), (int)(this.gbd * r), (int)(this.gbe * l), (int)(this.gbf * r));
	}
	/// <summary>
	/// Integer halving drops the remainder for odd sizes, so (0,0,5,5) has center (2,2).
	/// </summary>
	public rlrrlt Center()
	{
		return new rlrrlt(this.gbc + this.gbe / 2, this.gbd + this.gbf / 2);
	}
	public byte[] rtt()
	{
		rltrrrl writer = new rltrrrl((byte)FormatVersion);
		((rltrrrt)writer).lrrltl(this.gbc);
		((rltrrrt)writer).lrrltl(this.gbd);
		((rltrrrt)writer).lrrltl(this.gbe);
		((rltrrrt)writer).lrrltl(this.gbf);
		return ((rltrrrt)writer).lrrlrt(true);
	}
	public void tll(byte[] l)
	{
		byte version;
		rltrrrl reader = new rltrrrl(l, out version);
		if (version != FormatVersion)
		{
			throw new System.Exception("Invalid version");
		}
		this.gbc = reader.lrrttr();
		this.gbd = reader.lrrttr();
		this.gbe = reader.lrrttr();
		this.gbf = reader.lrrttr();
		reader.Dispose();
	}
	/// <summary>
	/// All-zero rectangle, which is also what llr yields when there is no overlap.
	/// </summary>
	public static readonly rlrrrr gbh = new rlrrrr(0, 0, 0, 0);
}
/// <summary>
/// Float rectangle with the same layout as rlrrrr (gbi and gbj position, gbk and gbl size) but no
/// serialization. Unlike rlrrrr, its containment and overlap tests include the right and bottom
/// edges.
/// </summary>
public struct rlrrrt : IEquatable<rlrrrt>
{
	public float gbi;
	public float gbj;
	public float gbk;
	public float gbl;
	public bool Equals(rlrrrt l)
	{
		return this.gbi == l.gbi && this.gbj == l.gbj && this.gbk == l.gbk && this.gbl == l.gbl;
	}
	public override bool Equals(object l)
	{
		if (l is rlrrrt)
		{
			rlrrrt other = (rlrrrt)l;
			return this.Equals(other);
		}
		return false;
	}
	public override int GetHashCode()
	{
		return HashCode.Combine(this.gbi, this.gbj, this.gbk, this.gbl);
	}
	public override string ToString()
	{
		System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
		stringBuilder.Append("{");
		stringBuilder.Append(this.gbi.ToString());
		stringBuilder.Append(',');
		stringBuilder.Append(this.gbj.ToString());
		stringBuilder.Append(',');
		stringBuilder.Append(this.gbk.ToString());
		stringBuilder.Append(',');
		stringBuilder.Append(this.gbl.ToString());
		stringBuilder.Append("}");
		return stringBuilder.ToString();
	}
	/// <summary>
	/// Each component is truncated toward zero, so (1.9,-1.9,3.5,3.5) becomes (1,-1,3,3).
	/// </summary>
	public static explicit operator rlrrrr(rlrrrt r)
	{
		return new rlrrrr((int)r.gbi, (int)r.gbj, (int)r.gbk, (int)r.gbl);
	}
	public static implicit operator System.Drawing.RectangleF(rlrrrt r)
	{
		return new System.Drawing.RectangleF(r.gbi, r.gbj, r.gbk, r.gbl);
	}
	public rlrrrt(float l, float r, float t, float ll)
	{
		this.gbi = l;
		this.gbj = r;
		this.gbk = t;
		this.gbl = ll;
	}
	public rlrrrt(rlrrrl l, rlrrtt r)
	{
		this.gbi = l.gba;
		this.gbj = l.gbb;
		this.gbk = r.gbq;
		this.gbl = r.r;
	}
	/// <summary>
	/// Builds the rectangle spanning two corner points given in any order: (5,1) and (2,4) give
	/// position (2,1) and size (3,3).
	/// </summary>
	public rlrrrt(rlrrrl l, rlrrrl r)
	{
		float num = System.Math.Min(l.gba, r.gba);
		float num2 = System.Math.Max(l.gba, r.gba);
		float num3 = System.Math.Min(l.gbb, r.gbb);
		float num4 = System.Math.Max(l.gbb, r.gbb);
		this.gbi = num;
		this.gbj = num3;
		this.gbk = num2 - num;
		this.gbl = num4 - num3;
	}
	public float lt
	{
		get
		{
			return this.gbi;
		}
	}
	public float rl
	{
		get
		{
			return this.gbi + this.gbk;
		}
	}
	public float rr
	{
		get
		{
			return this.gbj;
		}
	}
	public float rt
	{
		get
		{
			return this.gbj + this.gbl;
		}
	}
	public rlrrtt tl
	{
		get
		{
			return new rlrrtt(this.gbk, this.gbl);
		}
	}
	public System.Drawing.RectangleF l()
	{
		return new System.Drawing.RectangleF(this.gbi, this.gbj, this.gbk, this.gbl);
	}
	/// <summary>
	/// True only when width and height are both exactly zero; a rectangle with just one zero side
	/// does not count.
	/// </summary>
	public bool tr
	{
		get
		{
			return this.tl == rlrrtt.t;
		}
	}
	/// <summary>
	/// Overlap test that counts shared edges, so (0,0,10,10) and (10,0,5,5) overlap. It returns
	/// false whenever either rectangle has zero size by tr.
	/// </summary>
	public bool r(rlrrrt l)
	{
		return !this.tr && !l.tr && l.lt <= this.rl && l.rl >= this.lt && l.rr <= this.rt && l.rt >= this.rr;
	}
	/// <summary>
	/// Inclusive on all four edges, so (0,0,10,10) contains (10,10), which rlrrrr.lr would reject.
	/// </summary>
	public bool t(float l, float r)
	{
		return l >= this.lt && l <= this.rl && r >= this.rr && r <= this.rt;
	}
	public bool ll(rlrrrl l)
	{
		return this.t(l.gba, l.gbb);
	}
	/// <summary>
	/// Float form of rlrrrr.rl: grows by the size on each side and keeps the center.
	/// </summary>
	public void lr(rlrrtt l)
	{
		this.gbi -= l.gbq;
		this.gbk += l.gbq * 2f;
		this.gbj -= l.r;
		this.gbl += l.r * 2f;
	}
	/// <summary>
	/// Scales position and size alike, so the rectangle moves as well as resizes unless it sits at
	/// the origin.
	/// </summary>
	public rlrrrt Scale(float l)
	{
		return new rlrrrt(this.gbi * l, this.gbj * l, this.gbk * l, this.gbl * l);
	}
	public rlrrrl Center()
	{
		return new rlrrrl(this.gbi + this.gbk / 2f, this.gbj + this.gbl / 2f);
	}
	/// <summary>
	/// Moves the rectangle by the size's width and height and leaves its own size unchanged.
	/// </summary>
	public static rlrrrt operator +(rlrrrt rect, rlrrtt offset)
	{
		return new rlrrrt(rect.gbi + offset.gbq, rect.gbj + offset.r, rect.gbk, rect.gbl);
	}
	public static readonly rlrrrt gbm = new rlrrrt(0f, 0f, 0f, 0f);
}
/// <summary>
/// Holds one T0 value per rlrltt member; l reads a slot and r writes one. The mapping does not
/// follow field names: t goes to gbn, ll to gbo, lr to t, lt to ll, rl to lr and l to lt, and any
/// other value throws. Both switches must stay in step.
/// </summary>
internal class rlrrtl<T0>
{
	public T0 gbn;
	public T0 gbo;
	public T0 t;
	public T0 ll;
	public T0 lr;
	public T0 lt;
	public T0 l(rlrltt l)
	{
		switch (l)
		{
		case rlrltt.t:
			return this.gbn;
		case rlrltt.ll:
			return this.gbo;
		case rlrltt.lr:
			return this.t;
		case rlrltt.lt:
			return this.ll;
		case rlrltt.rl:
			return this.lr;
		case rlrltt.l:
			return this.lt;
		}
		throw new System.Exception("Invalid Channel");
	}
	public void r(rlrltt l, T0 r)
	{
		switch (l)
		{
		case rlrltt.t:
			this.gbn = r;
			return;
		case rlrltt.ll:
			this.gbo = r;
			return;
		case rlrltt.lr:
			this.t = r;
			return;
		case rlrltt.lt:
			this.ll = r;
			return;
		case rlrltt.rl:
			this.lr = r;
			return;
		case rlrltt.l:
			this.lt = r;
			return;
		default:
			throw new System.Exception("Invalid Channel");
		}
	}
}
/// <summary>
/// Integer size: gbp is the width and r the height, as the System.Drawing.Size conversions show.
/// </summary>
public struct rlrrtr : rltrrtl, IEquatable<rlrrtr>
{
	public int gbp;
	public int r;
	private const int FormatVersion = 1;
	public static bool operator ==(rlrrtr a, rlrrtr b)
	{
		return a.gbp == b.gbp && a.r == b.r;
	}
	public static bool operator !=(rlrrtr a, rlrrtr b)
	{
		if (a.gbp == b.gbp)
		{
			return a.r != b.r;
		}
		return true;
	}
	public bool Equals(rlrrtr l)
	{
		return l.gbp == this.gbp && l.r == this.r;
	}
	public override bool Equals(object l)
	{
		if (l is rlrrtr)
		{
			rlrrtr other = (rlrrtr)l;
			return this.Equals(other);
		}
		return false;
	}
	public override string ToString()
	{
		return string.Format("{{{0},{1}}}", this.gbp, this.r);
	}
	public override int GetHashCode()
	{
		return HashCode.Combine(this.gbp, this.r);
	}
	public System.Drawing.Size l()
	{
		return new System.Drawing.Size(this.gbp, this.r);
	}
	public rlrrtr(int l, int r)
	{
		this.gbp = l;
		this.r = r;
	}
	/// <summary>
	/// Takes a point's x and y as width and height.
	/// </summary>
	public rlrrtr(rlrrlt l)
	{
		this.gbp = l.gay;
		this.r = l.gaz;
	}
	public rlrrtr(System.Drawing.Size l)
	{
		this.gbp = l.Width;
		this.r = l.Height;
	}
	public static implicit operator rlrrtt(rlrrtr value)
	{
		return new rlrrtt((float)value.gbp, (float)value.r);
	}
	public byte[] rtt()
	{
		rltrrrl writer = new rltrrrl((byte)FormatVersion);
		((rltrrrt)writer).lrrltl(this.gbp);
		((rltrrrt)writer).lrrltl(this.r);
		return ((rltrrrt)writer).lrrlrt(true);
	}
	public void tll(byte[] l)
	{
		byte version;
		rltrrrl reader = new rltrrrl(l, out version);
		if (version != FormatVersion)
		{
			throw new System.Exception("Invalid version");
		}
		this.gbp = reader.lrrttr();
		this.r = reader.lrrttr();
		reader.Dispose();
	}
	public static readonly rlrrtr t = new rlrrtr(0, 0);
}
public struct rlrrtt : IEquatable<rlrrtt>
{
	public float gbq;
	public float r;
	/// <summary>
	/// True only when both components are exactly zero, the same test rlrrrt.tr makes through ==.
	/// </summary>
	public bool ll
	{
		get
		{
			return this.gbq == 0f && this.r == 0f;
		}
	}
	public static bool operator ==(rlrrtt a, rlrrtt b)
	{
		return a.gbq == b.gbq && a.r == b.r;
	}
	public static bool operator !=(rlrrtt a, rlrrtt b)
	{
		if (a.gbq == b.gbq)
		{
			return a.r != b.r;
		}
		return true;
	}
	public bool Equals(rlrrtt l)
	{
		return l.gbq == this.gbq && l.r == this.r;
	}
	public override bool Equals(object l)
	{
		if (l is rlrrtt)
		{
			rlrrtt other = (rlrrtt)l;
			return this.Equals(other);
		}
		return false;
	}
	public override string ToString()
	{
		return string.Format("{{{0},{1}}}", this.gbq, this.r);
	}
	public override int GetHashCode()
	{
		return HashCode.Combine(this.gbq, this.r);
	}
	public System.Drawing.SizeF l()
	{
		return new System.Drawing.SizeF(this.gbq, this.r);
	}
	public rlrrtt(float l, float r)
	{
		this.gbq = l;
		this.r = r;
	}
	public rlrrtt(System.Drawing.SizeF l)
	{
		this.gbq = l.Width;
		this.r = l.Height;
	}
	/// <summary>
	/// Zero size; rlrrrt.tr compares against it.
	/// </summary>
	public static readonly rlrrtt t = new rlrrtt(0f, 0f);
}
