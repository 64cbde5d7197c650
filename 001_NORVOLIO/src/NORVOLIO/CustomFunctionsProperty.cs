/*
 * Keeps parsed blocks of custom-function entries. Each block is keyed by its message id and maps
 * function ids to arrays of uint32 values, plus the byte offset of each entry inside the block's
 * own raw copy. tttrl parses incoming bytes into a CustomFunctionBlock and stores it under the
 * mutex. GetValues, Contains and BuildSetData take the same mutex and search the blocks in
 * dictionary enumeration order, so the first block holding an id answers. BuildSetData uses the
 * stored offsets to patch a copy of the raw bytes, and tttrt renders every block and entry as
 * HTML.
 */
global using llrttrr = NORVOLIO.CustomFunctionsProperty;
using NORVOLIO;
using NORVOLIO.Debugging;
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;

namespace NORVOLIO
{
	internal class CustomFunctionsProperty : llrttlt
	{
		public CustomFunctionsProperty(lltlltt ttl) : base(ttl)
		{
		}

		/// <summary>
		/// Waits at most 1000 ms for the mutex and throws on timeout instead of blocking forever. A
		/// Mutex belongs to the thread that acquired it, so each call must be matched by
		/// ReleaseLock on the same thread.
		/// </summary>
		private void AcquireLock()
		{
			if (!this.accessLock.WaitOne(1000))
			{
				throw new Exception("Failed to get exclusive access to CFNM!");
			}
		}

		private void ReleaseLock()
		{
			this.accessLock.ReleaseMutex();
		}

		public uint[] GetValues(uint id)
		{
			this.AcquireLock();
			try
			{
				// Different blocks may hold the same function id; only the first block found in
				// enumeration order is used.
				foreach (CustomFunctionsProperty.CustomFunctionBlock block in this.blocks.Values)
				{
					uint[] array;
					if (block.Values.TryGetValue(id, out array))
					{
						// Hands out a clone, so a caller changing the returned array does not
						// change the cached values.
						return (uint[])array.Clone();
					}
				}
				// Thrown inside the try, so the finally still releases the mutex.
				throw new Exception("CFN Not Found");
			}
			finally
			{
				this.ReleaseLock();
			}
		}

		public bool Contains(uint id)
		{
			this.AcquireLock();
			try
			{
				foreach (CustomFunctionsProperty.CustomFunctionBlock block in this.blocks.Values)
				{
					if (block.Values.ContainsKey(id))
					{
						return true;
					}
				}
			}
			finally
			{
				this.ReleaseLock();
			}
			return false;
		}

		/// <summary>
		/// Returns a full copy of the raw bytes of the block holding id, with that entry's values
		/// overwritten; the stored block itself is not changed. The count of new values must equal
		/// the stored count, because the values are written in place over the old ones without
		/// moving any other bytes.
		/// </summary>
		public byte[] BuildSetData(uint id, uint[] values)
		{
			this.AcquireLock();
			try
			{
				foreach (CustomFunctionsProperty.CustomFunctionBlock block in this.blocks.Values)
				{
					if (block.Values.ContainsKey(id))
					{
						// Offsets points at the entry's function id word, so the reader re-reads
						// the id and count there to confirm the offset still describes this entry.
						int num = block.Offsets[id];
						byte[] array = new byte[block.RawData.Length];
						block.RawData.CopyTo(array, 0);
						rlllllr reader = new rlllllr(array)
						{
							Position = num
						};
						uint num2 = reader.ReadUInt32();
						uint num3 = reader.ReadUInt32();
						if (num2 != id || (long)num3 != (long)values.Length)
						{
							throw new Exception("Invalid CFN data for set");
						}
						// Skips the 8 bytes of id and count. Example: an offset of 20 puts the
						// first value at bytes 28 to 31, the second at 32 to 35, each written low
						// byte first.
						num += 8;
						for (int i = 0; i < values.Length; i++)
						{
							array[num++] = (byte)(values[i] & 255U);
							array[num++] = (byte)((values[i] >> 8) & 255U);
							array[num++] = (byte)((values[i] >> 16) & 255U);
							array[num++] = (byte)((values[i] >> 24) & 255U);
						}
						return array;
					}
				}
				throw new Exception("CFN Not Found");
			}
			finally
			{
				this.ReleaseLock();
			}
		}

		public override object tttlr()
		{
			return this;
		}

		public override object tttlt()
		{
			throw new NotSupportedException();
		}

		/// <summary>
		/// The block is parsed before the mutex is taken, so malformed data throws and leaves the
		/// stored blocks unchanged. A block with an existing MessageId replaces the earlier one.
		/// </summary>
		public override void tttrl(byte[] data)
		{
			CustomFunctionsProperty.CustomFunctionBlock item = new CustomFunctionsProperty.CustomFunctionBlock(data);
			this.AcquireLock();
			if (this.blocks.ContainsKey(item.MessageId))
			{
				this.blocks[item.MessageId] = item;
			}
			else
			{
				this.blocks.Add(item.MessageId, item);
			}
			this.ReleaseLock();
			base.l(true);
		}

		public override void tttrr(byte[] data)
		{
			rlllllr reader = new rlllllr(data);
			uint num = reader.ReadUInt32();
			uint num2 = reader.ReadUInt32();
			// rl is true when the bit with value 2 is clear. With a first word of 7, 7 & 2 = 2, so
			// rl becomes false.
			this.rl = ((num & 2U) == 0U);
			// Only a first word of 7 followed by 0 is accepted. Any other pair throws
			// NotImplementedException after rl has already been set.
			if (num == 7U && num2 == 0U)
			{
				base.r();
				return;
			}
			throw new NotImplementedException();
		}

		public override string tttrt()
		{
			StringBuilder stringBuilder = new StringBuilder();
			foreach (KeyValuePair<uint, CustomFunctionsProperty.CustomFunctionBlock> keyValuePair in this.blocks)
			{
				stringBuilder.Append("<h3>Message Number ");
				stringBuilder.Append(keyValuePair.Key);
				stringBuilder.Append("</h3>");
				foreach (KeyValuePair<uint, uint[]> keyValuePair2 in keyValuePair.Value.Values)
				{
					stringBuilder.Append("<p>CFN [<i>");
					stringBuilder.Append(lltlrrt.rr(keyValuePair2.Key));
					stringBuilder.Append("</i>]: ");
					foreach (uint value in keyValuePair2.Value)
					{
						stringBuilder.Append(value.ToString());
						stringBuilder.Append(" ");
					}
					stringBuilder.Append("</p>");
				}
			}
			return stringBuilder.ToString();
		}

		/// <summary>
		/// Keyed by CustomFunctionBlock.MessageId. It is filled only by tttrl and read by the
		/// lookup methods under accessLock.
		/// </summary>
		private Dictionary<uint, CustomFunctionsProperty.CustomFunctionBlock> blocks = new Dictionary<uint, CustomFunctionsProperty.CustomFunctionBlock>();

		private Mutex accessLock = new Mutex();

		private static NORVOLIO.Debugging.Logger log = LogManager.GetCurrentClassLogger();

		/// <summary>
		/// Expected layout in uint32 words: total size, message count, then per message an id, a
		/// size and an entry count, followed by entries of function id, value count and that many
		/// values.
		/// </summary>
		public class CustomFunctionBlock
		{
			public CustomFunctionBlock(byte[] data)
			{
				// Works on a private copy, so later changes to the caller's array cannot alter
				// RawData or invalidate Offsets.
				this.RawData = new byte[data.Length];
				data.CopyTo(this.RawData, 0);
				if (lltlrtr.rlt(lltlrtr.DebugLevels.CustomFunctions))
				{
					StringBuilder stringBuilder = new StringBuilder();
					stringBuilder.Append("Processing CFn Data: ");
					foreach (byte b in this.RawData)
					{
						stringBuilder.Append(b.ToString("X2") + " ");
					}
					CustomFunctionsProperty.log.WriteText2("", stringBuilder.ToString());
					rlllllr dumpReader = new rlllllr(this.RawData);
					stringBuilder.Clear();
					for (int j = 0; j < this.RawData.Length / 4; j++)
					{
						stringBuilder.Append(dumpReader.ReadUInt32().ToString("X") + " ");
					}
					CustomFunctionsProperty.log.Info("U32: " + stringBuilder.ToString());
				}
				// Every field is a 4-byte word, so any length that is not a multiple of 4 is
				// rejected before parsing.
				if (this.RawData.Length % 4 != 0)
				{
					throw new ArgumentException("Invalid length for CFN data");
				}
				rlllllr reader = new rlllllr(this.RawData);
				uint totalSize = reader.ReadUInt32();
				// The first word must equal the whole data length; for example, 64 bytes of data
				// must begin with 64.
				if ((long)totalSize != (long)this.RawData.Length)
				{
					CustomFunctionsProperty.log.Error("Complete Data Size is specified as " + totalSize.ToString() + " but only " + this.RawData.Length.ToString() + " bytes in data.");
					throw new ArgumentException("Invalid data");
				}
				uint messageCount = reader.ReadUInt32();
				this.Values = new Dictionary<uint, uint[]>();
				this.Offsets = new Dictionary<uint, int>();
				for (int k = 0; k < messageCount; k++)
				{
					uint messageId = reader.ReadUInt32();
					if (lltlrtr.rlt(lltlrtr.DebugLevels.CustomFunctions))
					{
						CustomFunctionsProperty.log.Info("CFn Message ID is " + messageId.ToString());
					}
					// With several messages, MessageId ends up holding the last id read, and that
					// is the key tttrl stores the block under.
					this.MessageId = messageId;
					uint messageSize = reader.ReadUInt32();
					// Compares Remaining with messageSize minus 4 in uint arithmetic. A
					// messageSize below 4 wraps to a very large value and fails this check.
					if (reader.Remaining < (long)(messageSize - 4U))
					{
						CustomFunctionsProperty.log.WriteText2("CMV_CFN", "ERROR: Remaining expected data size is  " + messageSize.ToString() + " but only " + reader.Remaining.ToString() + " bytes left.");
						throw new ArgumentException("Invalid data");
					}
					uint entryCount = reader.ReadUInt32();
					if (lltlrtr.rlt(lltlrtr.DebugLevels.CustomFunctions))
					{
						CustomFunctionsProperty.log.WriteText2("CMV_CFN", "Message entry count is " + entryCount.ToString());
					}
					for (int l = 0; l < entryCount; l++)
					{
						if (reader.Remaining < 8)
						{
							CustomFunctionsProperty.log.WriteText2("CMV_CFN", "ERROR: Need at least 8 bytes for CFn data parsing but only " + reader.Remaining.ToString() + " left!");
							throw new InvalidOperationException("Not enough CFN data remaning");
						}
						uint functionId = reader.ReadUInt32();
						// Stores the position of the function id word, which is the Position after
						// reading it minus 4. A repeated function id makes Dictionary.Add throw
						// ArgumentException.
						this.Offsets.Add(functionId, reader.Position - 4);
						uint valueCount = reader.ReadUInt32();
						// Each value needs 4 bytes, so, for example, 3 values need at least 12
						// bytes left.
						if (reader.Remaining < (long)(valueCount * 4U))
						{
							CustomFunctionsProperty.log.WriteText2("CMV_CFN", "ERROR: CFn[" + lltlrrt.rr(functionId) + "], length=" + valueCount.ToString() + ", but only " + reader.Remaining.ToString() + " bytes left!");
							throw new InvalidOperationException("Not enough CFN data remaning");
						}
						uint[] values = new uint[valueCount];
						for (int m = 0; m < valueCount; m++)
						{
							values[m] = reader.ReadUInt32();
						}
						this.Values.Add(functionId, values);
						if (lltlrtr.rlt(lltlrtr.DebugLevels.CustomFunctions))
						{
							StringBuilder stringBuilder2 = new StringBuilder();
							stringBuilder2.Append("CFn[");
							stringBuilder2.Append(lltlrrt.rr(functionId));
							stringBuilder2.Append("], length=");
							stringBuilder2.Append(valueCount);
							stringBuilder2.Append(", data: ");
							// The log shows at most the first 256 values of an entry.
							for (int n = 0; n < Math.Min(256U, valueCount); n++)
							{
								stringBuilder2.Append(values[n].ToString("X2") + " ");
							}
							CustomFunctionsProperty.log.WriteText2("CMV_CFN", stringBuilder2.ToString());
						}
						// Stops reading entries as soon as the data is used up, even when
						// entryCount announced more.
						if (reader.Remaining == 0)
						{
							break;
						}
					}
				}
			}

			public byte[] RawData;

			public uint MessageId;

			public Dictionary<uint, uint[]> Values;

			public Dictionary<uint, int> Offsets;
		}
	}
}
