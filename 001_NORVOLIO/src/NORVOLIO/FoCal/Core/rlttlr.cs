/*
 * Float 2D vertex with component-wise arithmetic, exact equality, conversion to and from PointF
 * and a distance method. Like the integer point, it writes its two coordinates as floats into a
 * versioned record and reads them back in the same order via rlttrt.
 */
using System;
using System.Drawing;

namespace NORVOLIO.FoCal.Core
{
	/// <summary>
	/// A type-safe Vertex
	/// </summary>
	internal struct rlttlr : rltttt
	{
		public float gdc;							//< Vertex X Position
		public float gdd;							//< Vertex Y Position

		const int Version = 1;
		const string SerialisationId = "Point";
		const rrllll.l StreamType = rrllll.l.lr;

		public static rlttlr operator +(rlttlr a, rlttlr b)
		{
			return new rlttlr(a.gdc + b.gdc, a.gdd + b.gdd);
		}

		public static rlttlr operator -(rlttlr a, rlttlr b)
		{
			return new rlttlr(a.gdc - b.gdc, a.gdd - b.gdd);
		}

		public static rlttlr operator *(rlttlr a, float b)
		{
			return new rlttlr(a.gdc * b, a.gdd * b);
		}

		/// <summary>
		/// Dividing by 0 does not throw; float rules give infinity, or NaN for a zero component.
		/// </summary>
		public static rlttlr operator /(rlttlr a, float b)
		{
			return new rlttlr(a.gdc / b, a.gdd / b);
		}

		/// <summary>
		/// Compares floats exactly, with no tolerance; a vertex holding NaN is not equal even to
		/// itself.
		/// </summary>
		public static Boolean operator ==(rlttlr a, rlttlr b)
		{
			return a.gdc == b.gdc && a.gdd == b.gdd;
		}
		public static Boolean operator !=(rlttlr a, rlttlr b)
		{
			return a.gdc != b.gdc || a.gdd != b.gdd;
		}

		public override Boolean Equals(Object obj)
		{
			if (!(obj is rlttlr))
				return false;
			return ((rlttlr)obj).gdc == this.gdc && ((rlttlr)obj).gdd == this.gdd;
		}

		public override String ToString()
		{
			return String.Format("{{{0},{1}}}", this.gdc, this.gdd);
		}

		public override Int32 GetHashCode()
		{
			return this.ToString().GetHashCode();
		}

		public static rlttlr t = new rlttlr(0, 0);

		public rlttlr(PointF point)
		{
			this.gdc = point.X;
			this.gdd = point.Y;
		}

		public rlttlr(float x, float y)
		{
			this.gdc = x;
			this.gdd = y;
		}

		public PointF l()
		{
			return new PointF(this.gdc, this.gdd);
		}

		/// <summary>
		/// Euclidean distance to other: from (0,0) to (3,4) it is sqrt(9 + 16) = 5. The squared sum
		/// is computed in float, the root in double, then cast back to float.
		/// </summary>
		public float r(rlttlr other)
		{
			float dx = other.gdc - this.gdc;
			float dy = other.gdd - this.gdd;
			return (float)Math.Sqrt((dx * dx) + (dy * dy));
		}

		#region Serialisation

		public byte[] lrrrl()
		{
			rltttr stream = new rltttl(1, 4);
			stream.lrrtl(this.gdc);
			stream.lrrtl(this.gdd);
			return stream.lrrrt(true);
		}

		public void lrrrr(byte[] data)
		{
			rltttr stream = rlttrt.t(data, 1, rlttlr.SerialisationId, rrllll.l.lr);
			this.gdc = stream.lrtrr();
			this.gdd = stream.lrtrr();
			stream.Dispose();
		}
		#endregion
	}
}
