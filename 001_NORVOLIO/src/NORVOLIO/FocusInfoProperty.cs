/*
 * Keeps a private copy of the latest focus-info bytes and decodes it on demand through trtrll.r,
 * after checking that the leading length word matches. BuildSelectionData returns a modified copy
 * in which one point's bit is set in the selection mask. tttrr only checks its two header words.
 * rawData must have been filled by tttrl before GetFocusInfo, BuildSelectionData or tttrt is
 * called.
 */
global using llrttrt = NORVOLIO.FocusInfoProperty;
using NORVOLIO;
using NORVOLIO.Debugging;
using System;

namespace NORVOLIO
{
	internal class FocusInfoProperty : llrttlt
	{
		public FocusInfoProperty(lltlltt ttl) : base(ttl)
		{
		}

		public override object tttlr()
		{
			return this;
		}

		public override object tttlt()
		{
			throw new NotSupportedException();
		}

		public override void tttrl(byte[] data)
		{
			this.rawData = new byte[data.Length];
			data.CopyTo(this.rawData, 0);
			base.l(true);
		}

		public override void tttrr(byte[] data)
		{
			rlllllr reader = new rlllllr(data);
			uint num = reader.ReadUInt32();
			uint num2 = reader.ReadUInt32();
			this.rl = ((num & 2U) == 0U);
			if (num == 7U && num2 == 0U)
			{
				base.r();
				return;
			}
			throw new NotImplementedException();
		}

		private tltllr.FocusInfo Parse(byte[] data)
		{
			rlllllr reader = new rlllllr(data);
			uint num = reader.ReadUInt32();
			if ((long)data.Length != (long)num)
			{
				throw new Exception("Invalid FI data");
			}
			// Passes everything after the length word to trtrll.r.
			return trtrll.r(reader.ReadRemainder());
		}

		public tltllr.FocusInfo GetFocusInfo()
		{
			return this.Parse(this.rawData);
		}

		/// <summary>
		/// Skips four uint16 fields after the length; the third gives the point count n. The mask
		/// starts at byte 20 + n*8 and is (n+15)/16*2 bytes long. Example: with n = 45, the mask is
		/// 6 bytes at byte 380, and focusPoint 10 sets bit 2 of mask byte 1. The whole mask is
		/// overwritten, so only the chosen point stays set.
		/// </summary>
		public byte[] BuildSelectionData(int focusPoint)
		{
			rlllllr reader = new rlllllr(this.rawData);
			uint num = reader.ReadUInt32();
			if ((long)this.rawData.Length != (long)num)
			{
				throw new Exception("Invalid length");
			}
			reader.ReadUInt16();
			reader.ReadUInt16();
			int num2 = (int)reader.ReadUInt16();
			reader.ReadUInt16();
			int num3 = 20 + num2 * 2 * 4;
			int num4 = (num2 + 15) / 16 * 2;
			int num5 = num3 + num4;
			byte[] array = new byte[num4];
			int index = focusPoint / 8;
			int num6 = focusPoint % 8;
			array[index] |= (byte)(1 << num6);
			byte[] array2 = new byte[this.rawData.Length];
			this.rawData.CopyTo(array2, 0);
			for (int i = 0; i < array.Length; i++)
			{
				if (lltlrtr.rlt(lltlrtr.DebugLevels.FocusInfo))
				{
					FocusInfoProperty.log.WriteText2("CMV_FI", string.Concat(new string[]
					{
						"newData[",
						(i + num5).ToString(),
						"] was ",
						array2[i + num5].ToString(),
						" and will now be ",
						array[i].ToString()
					}));
				}
				array2[i + num5] = array[i];
			}
			return array2;
		}

		public override string tttrt()
		{
			return this.GetFocusInfo().ToString();
		}

		private byte[] rawData;

		private static NORVOLIO.Debugging.Logger log = LogManager.GetCurrentClassLogger();
	}
}
