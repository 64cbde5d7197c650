/*
 * Stores the value bytes as a string converted by llrttlt.ll and returns that string from tttlr.
 * tttrr accepts only the header 1 followed by 0, and sets rl from the bit with value 2 before the
 * check.
 */
global using llrtttt = NORVOLIO.TextProperty;
using NORVOLIO;
using System;

namespace NORVOLIO
{
	internal class TextProperty : llrttlt
	{
		public TextProperty(lltlltt ttl) : base(ttl)
		{
		}

		public override object tttlr()
		{
			return this.text;
		}

		public override object tttlt()
		{
			throw new NotSupportedException();
		}

		public override void tttrl(byte[] data)
		{
			this.text = llrttlt.ll(data);
			base.l(true);
		}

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
			throw new NotImplementedException();
		}

		/// <summary>
		/// Until tttrl has run, text is null and this call throws NullReferenceException.
		/// </summary>
		public override string tttrt()
		{
			return this.text.ToString();
		}

		private string text;
	}
}
