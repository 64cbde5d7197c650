/*
 * Integer 2D point with component-wise arithmetic, value equality, conversion to and from
 * System.Drawing.Point and a widening cast to the float vertex rlttlr. lrrrl writes both
 * coordinates into a versioned record, and lrrrr reads them back through the rlttrt factory in the
 * same order.
 */
using System;
using System.Drawing;

namespace NORVOLIO.FoCal.Core
{
	/// <summary>
	/// A Type-Safe Point
	/// </summary>
	internal struct rlttll : rltttt
	{
		public Int32 gdb;
		public Int32 r;

		const int Version = 1;
		const string SerialisationId = "Point";
		const rrllll.l StreamType = rrllll.l.ll;

		public static rlttll operator +(rlttll a, rlttll b)
		{
			return new rlttll(a.gdb + b.gdb, a.r + b.r);
		}

		public static rlttll operator -(rlttll a, rlttll b)
		{
			return new rlttll(a.gdb - b.gdb, a.r - b.r);
		}

		public static rlttll operator *(rlttll a, Int32 b)
		{
			return new rlttll(a.gdb * b, a.r * b);
		}

		/// <summary>
		/// Scaling truncates each product toward zero: (3,5) * 0.5 gives (1,2), since 1.5 and 2.5
		/// both drop their fractions.
		/// </summary>
		public static rlttll operator *(rlttll a, double b)
		{
			return new rlttll((Int32)((double)a.gdb * b), (Int32)(a.r * b));
		}

		/// <summary>
		/// Integer division also truncates toward zero, so (-3,7) / 2 gives (-1,3); a divisor of 0
		/// throws DivideByZeroException.
		/// </summary>
		public static rlttll operator /(rlttll a, Int32 b)
		{
			return new rlttll(a.gdb / b, a.r / b);
		}

		public static rlttll operator /(rlttll a, double b)
		{
			return new rlttll((Int32)((double)a.gdb / b), (Int32)(a.r / b));
		}

		public static Boolean operator ==(rlttll a, rlttll b)
		{
			return a.gdb == b.gdb && a.r == b.r;
		}

		public static Boolean operator !=(rlttll a, rlttll b)
		{
			return a.gdb != b.gdb || a.r != b.r;
		}

		public override Boolean Equals(Object obj)
		{
			if (!(obj is rlttll))
				return false;
			return ((rlttll)obj).gdb == this.gdb && ((rlttll)obj).r == this.r;
		}

		public override String ToString()
		{
			return String.Format("{{{0},{1}}}", this.gdb, this.r);
		}

		public override Int32 GetHashCode()
		{
			// Built from ToString, so points equal by Equals also share a hash, as dictionaries
			// require.
			return this.ToString().GetHashCode();
		}

		public static rlttll t = new rlttll(0, 0);

		public rlttll(Int32 x, Int32 y)
		{
			this.gdb = x;
			this.r = y;
		}

		public rlttll(Point point)
		{
			this.gdb = point.X;
			this.r = point.Y;
		}

		public Point l()
		{
			return new Point(this.gdb, this.r);
		}

		public static rlttll operator +(rlttll a, rlttlt b)
		{
			return new rlttll(a.gdb + b.gde, a.r + b.r);
		}

		public static implicit operator rlttlr(rlttll value)
		{
			return new rlttlr((Single)value.gdb, (Single)value.r);
		}

		#region Serialisation

		public byte[] lrrrl()
		{
			rltttr stream = new rltttl(1, 3);
			stream.lrrtl(this.gdb);
			stream.lrrtl(this.r);
			return stream.lrrrt(true);
		}

		public void lrrrr(byte[] data)
		{
			// Reads must match lrrrl's order, x then y, and its version 1; changing one side alone
			// stops stored data from reading back.
			rltttr stream = rlttrt.t(data, 1, rlttll.SerialisationId, rrllll.l.ll);
			this.gdb = stream.lrttr();
			this.r = stream.lrttr();
			stream.Dispose();
		}
		#endregion
	}
}
