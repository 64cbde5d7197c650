/*
 * Integer width and height pair with value equality, conversion to and from System.Drawing.Size, a
 * constructor that takes a point's x and y as width and height, and a widening cast to the float
 * size rlttrl. It writes both values as integers into a versioned record and reads them back in
 * the same order through rlttrt.
 */
using System;
using System.Drawing;

namespace NORVOLIO.FoCal.Core
{
	/// <summary>
	/// A type Safe UInt32 Size
	/// </summary>
	internal struct rlttlt : rltttt
	{
		public Int32 gde;							//< The Size Width
		public Int32 r;								//< The Size Height

		const int Version = 1;
		const string SerialisationId = "Size";
		const rrllll.l StreamType = rrllll.l.r;

		public static Boolean operator ==(rlttlt a, rlttlt b)
		{
			return a.gde == b.gde && a.r == b.r;
		}

		public static Boolean operator !=(rlttlt a, rlttlt b)
		{
			return a.gde != b.gde || a.r != b.r;
		}

		public override Boolean Equals(Object obj)
		{
			if (!(obj is rlttlt))
				return false;
			return ((rlttlt)obj).gde == this.gde && ((rlttlt)obj).r == this.r;
		}

		public override String ToString()
		{
			return String.Format("{{{0},{1}}}", this.gde, this.r);
		}

		public override Int32 GetHashCode()
		{
			return this.ToString().GetHashCode();
		}

		public System.Drawing.Size l()
		{
			return new System.Drawing.Size(this.gde, this.r);
		}

		public static rlttlt t = new rlttlt(0, 0);

		public rlttlt(Int32 width, Int32 height)
		{
			this.gde = width;
			this.r = height;
		}

		/// <summary>
		/// Copies x to width and y to height, so the point (4,6) becomes a 4 by 6 size.
		/// </summary>
		public rlttlt(rlttll point)
		{
			this.gde = point.gdb;
			this.r = point.r;
		}

		public rlttlt(System.Drawing.Size size)
		{
			this.gde = size.Width;
			this.r = size.Height;
		}

		/// <summary>
		/// Clever Cast to return a float version
		/// </summary>
		public static implicit operator rlttrl(rlttlt value)
		{
			return new rlttrl((Single)value.gde, (Single)value.r);
		}

		#region Serialisation
		public byte[] lrrrl()
		{
			rltttr stream = new rltttl(1, 1);
			stream.lrrtl(this.gde);
			stream.lrrtl(this.r);
			return stream.lrrrt(true);
		}

		public void lrrrr(byte[] data)
		{
			// Must match lrrrl: version 1, width read before height.
			rltttr stream = rlttrt.t(data, 1, rlttlt.SerialisationId,
							rrllll.l.r);
			this.gde = stream.lrttr();
			this.r = stream.lrttr();
			stream.Dispose();
		}
		#endregion
	}
}
