/*
 * Holds one uint32 value whose allowed values come from the constructor instead of from tttrr. The
 * constructor copies them and calls base.r() itself. tttrr only sets rl and requires the second
 * word to be 0.
 */
global using lltlllt = NORVOLIO.UInt32ManualProperty;
using NORVOLIO;
using NORVOLIO.Debugging;
using System;

namespace NORVOLIO
{
	internal class UInt32ManualProperty : llrttlt
	{
		public override object tttlr()
		{
			return this.currentValue;
		}

		public override object tttlt()
		{
			return this.manualValues;
		}

		/// <summary>
		/// Copies values so later changes by the caller do not affect the list. A null values array
		/// leaves manualValues null, so tttlt and ttttl return null.
		/// </summary>
		public UInt32ManualProperty(lltlltt ttl, uint[] values) : base(ttl)
		{
			if (values != null)
			{
				this.manualValues = new uint[values.Length];
				values.CopyTo(this.manualValues, 0);
			}
			base.r();
		}

		public override void tttrl(byte[] data)
		{
			this.currentValue = base.t(data);
			UInt32ManualProperty.log.WriteText2("CMV_U32MD::UpdateValue", lltlltl.l(base.tl) + ": Value updated to " + this.currentValue.ToString());
			base.l(true);
		}

		public override void tttrr(byte[] data)
		{
			rlllllr reader = new rlllllr(data);
			uint num = reader.ReadUInt32();
			this.rl = ((num & 2U) == 0U);
			if (reader.ReadUInt32() != 0U)
			{
				// Any nonzero second word throws; this method never calls base.r().
				throw new Exception("Unhandled description for property type (" + lltlltl.l(base.tl) + ")");
			}
		}

		public override string tttrt()
		{
			return this.currentValue.ToString() + " {raw}";
		}

		public override string[] ttttl()
		{
			if (this.manualValues == null)
			{
				return null;
			}
			string[] array = new string[this.manualValues.Length];
			for (int i = 0; i < this.manualValues.Length; i++)
			{
				array[i] = this.manualValues[i].ToString() + " {manually defined}";
			}
			return array;
		}

		private static NORVOLIO.Debugging.Logger log = LogManager.GetCurrentClassLogger();

		private uint currentValue;

		private uint[] manualValues;
	}
}
