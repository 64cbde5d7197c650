using NORVOLIO;
using NORVOLIO.Debugging;
using System;

namespace NORVOLIO
{
	/// <summary>
	/// Holds one 32-bit value plus the list of values the camera allows.
	/// </summary>
	internal class UInt32EnumProperty : llrttlt
	{
		public override object tttlr()
		{
			return this.currentValue;
		}

		public override object tttlt()
		{
			return this.allowedValues;
		}

		public UInt32EnumProperty(lltlltt ttl) : base(ttl)
		{
		}

		public override void tttrl(byte[] data)
		{
			// A one-byte update is read as that byte alone.
			if (data.Length == 1)
			{
				this.currentValue = (uint)data[0];
			}
			else
			{
				this.currentValue = base.t(data);
			}
			UInt32EnumProperty.log.Info("Property value updated for " + lltlltl.l(base.tl) + " to " + this.currentValue.ToString("X"));
			base.l(false);
		}

		public override void tttrr(byte[] data)
		{
			rlllllr reader = new rlllllr(data);
			uint num = reader.ReadUInt32();
			this.rl = ((num & 2U) == 0U);
			switch (num)
			{
			case 1U:
			case 3U:
			{
				uint num2 = reader.ReadUInt32();
				this.allowedValues = new uint[num2];
				for (int i = 0; i < num2; i++)
				{
					this.allowedValues[i] = reader.ReadUInt32();
				}
				// A writable property with an empty list is made read-only, as no value could be
				// chosen.
				if (!this.rl && num2 == 0U)
				{
					UInt32EnumProperty.log.Warning("Property flag for " + lltlltl.l(base.tl) + " suggests read/write, but enum is empty so setting to read only.");
					this.rl = true;
				}
				base.r();
				return;
			}
			default:
				throw new Exception("Incorrect description for property type (" + lltlltl.l(base.tl) + ")");
			}
		}

		public override string tttrt()
		{
			return this.currentValue.ToString() + " {raw}";
		}

		public override string[] ttttl()
		{
			if (this.allowedValues == null)
			{
				return null;
			}
			string[] array = new string[this.allowedValues.Length];
			for (int i = 0; i < this.allowedValues.Length; i++)
			{
				array[i] = this.allowedValues[i].ToString() + " {raw}";
			}
			return array;
		}

		private static NORVOLIO.Debugging.Logger log = LogManager.GetCurrentClassLogger();

		protected uint currentValue;

		protected uint[] allowedValues;
	}
}
