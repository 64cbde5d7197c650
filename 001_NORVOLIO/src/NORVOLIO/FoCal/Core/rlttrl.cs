/*
 * Float width and height pair with exact value equality and conversion to and from SizeF; unlike
 * the integer point, vertex and size types here, it has no serialisation methods.
 */
using System;

namespace NORVOLIO.FoCal.Core
{
	/// <summary>
	/// A Type safe SizeF
	/// </summary>
	internal struct rlttrl
	{
		public float gdf;					//< SizeF Width
		public float r;						//< SizeF Height

		/// <summary>
		/// Compares both floats exactly, with no tolerance for rounding.
		/// </summary>
		public static Boolean operator ==(rlttrl a, rlttrl b)
		{
			return a.gdf == b.gdf && a.r == b.r;
		}

		public static Boolean operator !=(rlttrl a, rlttrl b)
		{
			return a.gdf != b.gdf || a.r != b.r;
		}

		public override Boolean Equals(Object obj)
		{
			if (!(obj is rlttrl))
				return false;
			return ((rlttrl)obj).gdf == this.gdf && ((rlttrl)obj).r == this.r;
		}

		public override String ToString()
		{
			return String.Format("{{{0},{1}}}", this.gdf, this.r);
		}

		public override Int32 GetHashCode()
		{
			return this.ToString().GetHashCode();
		}

		public System.Drawing.SizeF l()
		{
			return new System.Drawing.SizeF(this.gdf, this.r);
		}

		public static rlttrl t = new rlttrl(0, 0);

		public rlttrl(float width, float height)
		{
			this.gdf = width;
			this.r = height;
		}

		public rlttrl(System.Drawing.SizeF size)
		{
			this.gdf = size.Width;
			this.r = size.Height;
		}
	}
}
