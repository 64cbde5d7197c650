/*
 * Parses a length-prefixed stream of lens records, each a uint32 serial number followed by a
 * 64-byte name, into entries; tttlr returns this list itself. Parsing stops at the end of the data
 * or at a serial of 0xFFFFFFFF. tttrr accepts only the header 1 followed by 0. tttrt lists each
 * name with its serial in eight hex digits.
 */
global using llrtttr = NORVOLIO.LensExchangeHistoryProperty;
using NORVOLIO;
using NORVOLIO.Debugging;
using System;
using System.Collections.Generic;
using System.Text;

namespace NORVOLIO
{
	internal class LensExchangeHistoryProperty : llrttlt
	{
		public LensExchangeHistoryProperty(lltlltt ttl) : base(ttl)
		{
		}

		public override object tttlr()
		{
			return this.entries;
		}

		public override object tttlt()
		{
			throw new NotSupportedException();
		}

		public override void tttrl(byte[] data)
		{
			LensExchangeHistoryProperty.log.Debug(rrllltl.t(data));
			rlllllr reader = new rlllllr(data);
			uint num = reader.ReadUInt32();
			// The first word must equal the whole data length.
			if ((long)data.Length != (long)num)
			{
				LensExchangeHistoryProperty.log.Error(string.Format("Unexpected length for Lens Exchange History.  Reported is {0}, but data is {1}", num, data.Length));
				throw new Exception("Invalid LEH data length");
			}
			// The second word is read only to move past it; its value is not used.
			reader.ReadUInt32();
			this.entries = new List<LensExchangeHistoryProperty.LensEntry>();
			while (true)
			{
				if (reader.Remaining == 0)
				{
					LensExchangeHistoryProperty.log.Debug("Reached end of LHE stream");
					break;
				}
				LensExchangeHistoryProperty.LensEntry entry = LensExchangeHistoryProperty.LensEntry.Read(reader);
				// The 0xFFFFFFFF record marks the end and is not added to entries.
				if (entry.SerialNumber == uint.MaxValue)
				{
					LensExchangeHistoryProperty.log.Debug("LHE serial number indicates end of data");
					break;
				}
				this.entries.Add(entry);
			}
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
		/// Returns "No Entries" until tttrl has run. Entries are joined with no separator, and a
		/// null Name appends nothing.
		/// </summary>
		public override string tttrt()
		{
			if (this.entries == null)
			{
				return "No Entries";
			}
			StringBuilder stringBuilder = new StringBuilder();
			foreach (LensExchangeHistoryProperty.LensEntry entry in this.entries)
			{
				stringBuilder.Append(entry.Name);
				stringBuilder.Append(" (");
				stringBuilder.Append(entry.SerialNumber.ToString("X8"));
				stringBuilder.Append(")");
			}
			return stringBuilder.ToString();
		}

		private List<LensExchangeHistoryProperty.LensEntry> entries;

		private static readonly NORVOLIO.Debugging.Logger log = LogManager.GetCurrentClassLogger();

		public class LensEntry
		{
			public static LensExchangeHistoryProperty.LensEntry Read(rlllllr reader)
			{
				LensExchangeHistoryProperty.LensEntry entry = new LensExchangeHistoryProperty.LensEntry();
				entry.SerialNumber = reader.ReadUInt32();
				// With fewer than 64 bytes left, Name stays null and those bytes are not consumed
				// here; the next loop pass reads them as another serial.
				if (reader.Remaining >= 64)
				{
					entry.Name = llrttlt.ll(reader.ReadBytes(64));
				}
				else
				{
					LensExchangeHistoryProperty.log.Warning("Not reading LHE name as not enough data available");
				}
				return entry;
			}

			public uint SerialNumber;

			public string Name;
		}
	}
}
