/*
 * Holds a single uint32 value converted by base.t. It has no list of allowed values: ttttl returns
 * null and tttlt throws.
 */
global using lltllrl = NORVOLIO.UInt32Property;
using NORVOLIO;
using NORVOLIO.Debugging;
using System;

namespace NORVOLIO
{
	internal class UInt32Property : llrttlt
	{
		public UInt32Property(lltlltt ttl) : base(ttl)
		{
		}

		public override object tttlr()
		{
			return this.currentValue;
		}

		public override object tttlt()
		{
			throw new NotSupportedException();
		}

		public override void tttrl(byte[] data)
		{
			this.currentValue = base.t(data);
			base.l(true);
		}

		/// <summary>
		/// Unlike the other single-value classes, an unexpected header does not throw; base.r() is
		/// still called and only a warning is logged. With the header 1 followed by 0, rl becomes
		/// true.
		/// </summary>
		public override void tttrr(byte[] data)
		{
			rlllllr reader = new rlllllr(data);
			uint num = reader.ReadUInt32();
			uint num2 = reader.ReadUInt32();
			this.rl = ((num & 2U) == 0U);
			if (num == 1U && num2 == 0U)
			{
				base.r();
				return;
			}
			base.r();
			UInt32Property.log.Warning("Unexpected propxtype for " + lltlltl.l(base.tl));
		}

		public override string tttrt()
		{
			return this.currentValue.ToString() + " {raw}";
		}

		public override string[] ttttl()
		{
			return null;
		}

		private static NORVOLIO.Debugging.Logger log = LogManager.GetCurrentClassLogger();

		private uint currentValue;
	}
}
