/*
 * Holds the current zone id and signed minute offset, taken from a 12-byte length-prefixed record,
 * and the selectable zones kept as raw 12-byte records. tttrr fills the list, tttrl sets the
 * current values, and TryGetEntryForOffset returns the stored record whose offset matches.
 * tltrrl.l supplies the text shown before the minute count for both the current value and each
 * listed entry.
 */
global using lltllll = NORVOLIO.TimeZoneProperty;
using NORVOLIO;
using System;
using System.Collections.Generic;
using System.Text;

namespace NORVOLIO
{
	internal class TimeZoneProperty : llrttlt
	{
		/// <summary>
		/// Throws while tr is false, instead of returning the default offset of 0.
		/// </summary>
		public int GetOffsetMinutes()
		{
			if (!this.tr)
			{
				throw new Exception("No value for property " + lltlltl.l(this.tl));
			}
			return this.offsetMinutes;
		}

		public override object tttlr()
		{
			return this;
		}

		public override object tttlt()
		{
			throw new NotSupportedException();
		}

		public TimeZoneProperty(lltlltt ttl) : base(ttl)
		{
		}

		public override void tttrl(byte[] data)
		{
			rlllllr reader = new rlllllr(data);
			uint num = reader.ReadUInt32();
			// The length word must equal the data length, for example 12 for the length, id and
			// offset words.
			if ((long)data.Length != (long)num)
			{
				throw new Exception("Unexpected data for TZ");
			}
			this.timeZoneId = reader.ReadUInt32();
			// Read as a signed value, so negative offsets keep their sign.
			this.offsetMinutes = reader.ReadInt32();
			base.l(true);
		}

		public override void tttrr(byte[] data)
		{
			rlllllr reader = new rlllllr(data);
			uint num = reader.ReadUInt32();
			this.rl = ((num & 2U) == 0U);
			if (num != 3U)
			{
				throw new Exception("Incorrect description for property type (" + lltlltl.l(this.tl) + ")");
			}
			uint num2 = reader.ReadUInt32();
			// The remainder must be exactly count records of 12 bytes. Example: a count of 3 needs
			// 36 bytes after the two header words.
			if (reader.Remaining != (long)(num2 * 12U))
			{
				throw new Exception("Unexpected data length for property type (" + lltlltl.l(this.tl) + ")");
			}
			this.timeZoneEntries = new List<byte[]>();
			for (int i = 0; i < num2; i++)
			{
				this.timeZoneEntries.Add(reader.ReadBytes(12));
			}
			base.r();
		}

		/// <summary>
		/// Re-parses every stored record on each call and returns the first one whose offset equals
		/// the given minutes. The out array is the stored instance itself. timeZoneEntries must
		/// already be filled by tttrr.
		/// </summary>
		internal bool TryGetEntryForOffset(int offset, out byte[] values)
		{
			values = null;
			foreach (byte[] data in this.timeZoneEntries)
			{
				if (TimeZoneProperty.TimeZoneEntry.Parse(data).OffsetMinutes == offset)
				{
					values = data;
					return true;
				}
			}
			return false;
		}

		public override string tttrt()
		{
			StringBuilder stringBuilder = new StringBuilder();
			string text = tltrrl.l(this.timeZoneId, this.offsetMinutes);
			stringBuilder.Append(text);
			stringBuilder.Append("  (");
			stringBuilder.Append(this.offsetMinutes);
			stringBuilder.Append("minutes)");
			return stringBuilder.ToString();
		}

		public override string[] ttttl()
		{
			List<string> list = new List<string>();
			foreach (byte[] data in this.timeZoneEntries)
			{
				TimeZoneProperty.TimeZoneEntry entry = TimeZoneProperty.TimeZoneEntry.Parse(data);
				list.Add(entry.ToString());
			}
			return list.ToArray();
		}

		private uint timeZoneId;

		private int offsetMinutes;

		private List<byte[]> timeZoneEntries;

		internal class TimeZoneEntry
		{
			/// <summary>
			/// Each record must start with the length 12, followed by the zone id and the signed
			/// offset.
			/// </summary>
			public static TimeZoneProperty.TimeZoneEntry Parse(byte[] data)
			{
				rlllllr reader = new rlllllr(data);
				if (reader.ReadUInt32() != 12U)
				{
					throw new Exception("Unknown length for TimeInfo");
				}
				return new TimeZoneProperty.TimeZoneEntry
				{
					ZoneId = reader.ReadUInt32(),
					OffsetMinutes = reader.ReadInt32()
				};
			}

			public override string ToString()
			{
				StringBuilder stringBuilder = new StringBuilder();
				string text = tltrrl.l(this.ZoneId, this.OffsetMinutes);
				stringBuilder.Append(text);
				stringBuilder.Append("  (");
				stringBuilder.Append(this.OffsetMinutes);
				stringBuilder.Append("minutes)");
				return stringBuilder.ToString();
			}

			public uint ZoneId;

			public int OffsetMinutes;
		}
	}
}
