/*
 * Holds one uint32 value and the array of allowed values read by tttrr; tttlr returns the value
 * and tttlt returns the array. The field tl is declared with new and hides the base member of the
 * same name, so this.tl here is the value, while base.tl in the log messages refers to the base
 * class member.
 */
global using lltlllr = NORVOLIO.UInt32EnumProperty;
using NORVOLIO;
using NORVOLIO.Debugging;
using System;

namespace NORVOLIO
{
	internal class UInt32EnumProperty : llrttlt
	{
		public override object tttlr()
		{
			return this.tl;
		}

		public override object tttlt()
		{
			return this.lrr;
		}

		public UInt32EnumProperty(lltlltt ttl) : base(ttl)
		{
		}

		public override void tttrl(byte[] data)
		{
			// A single byte is taken as the value directly; any other length is converted by
			// base.t.
			if (data.Length == 1)
			{
				this.tl = (uint)data[0];
			}
			else
			{
				this.tl = base.t(data);
			}
			UInt32EnumProperty.log.Info("Property value updated for " + lltlltl.l(base.tl) + " to " + this.tl.ToString("X"));
			base.l(false);
		}

		public override void tttrr(byte[] data)
		{
			rlllllr reader = new rlllllr(data);
			uint num = reader.ReadUInt32();
			this.rl = ((num & 2U) == 0U);
			// Headers 1 and 3 share one layout: a count followed by that many uint32 values. For
			// 1, rl becomes true; for 3, rl becomes false.
			switch (num)
			{
			case 1U:
			case 3U:
			{
				uint num2 = reader.ReadUInt32();
				this.lrr = new uint[num2];
				for (int i = 0; i < num2; i++)
				{
					this.lrr[i] = reader.ReadUInt32();
				}
				// An empty array with rl false forces rl to true, as the warning states.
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
			return this.tl.ToString() + " {raw}";
		}

		/// <summary>
		/// Returns null until tttrr has filled lrr.
		/// </summary>
		public override string[] ttttl()
		{
			if (this.lrr == null)
			{
				return null;
			}
			string[] array = new string[this.lrr.Length];
			for (int i = 0; i < this.lrr.Length; i++)
			{
				array[i] = this.lrr[i].ToString() + " {raw}";
			}
			return array;
		}

		private static NORVOLIO.Debugging.Logger log = LogManager.GetCurrentClassLogger();

		protected new uint tl;

		protected uint[] lrr;
	}
}
