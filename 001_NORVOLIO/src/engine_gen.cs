/*
 * Decodes JPEG Huffman-coded difference values from an entropy-coded byte stream.
 * HuffmanTable.Build turns the per-length code counts and symbol values into canonical codes,
 * per-length MinCode/MaxCode/ValuePointer arrays, an 8-bit ByteLookup and, if requested, a 14-bit
 * FastTable. DecodeDifference then reads bits from the shared BitStream: it tries FastTable, then
 * ByteLookup, then a bit-by-bit search, and sign-extends the difference bits that follow the code.
 * JpegBitPump supplies those bits, drops the stuffed zero after 0xFF, and feeds zeros once a
 * marker or the end of data is reached. CodeCounts, Values and BitStream must be set before Build
 * and decoding.
 */
using System;
using System.IO;
using System.Linq;

internal class HuffmanTable {
	public BitPump BitStream;

	public bool UseFastLookup;

	public bool ConsumeBitsFor16;
	private bool initialized = false;

	/// <summary>
	/// Indexed by code length 1..16, and entry 0 is unused; the constructor fills it with
	/// uint.MaxValue, so the caller must set every count before Build.
	/// </summary>
	public uint[] CodeCounts = new uint[17];

	/// <summary>
	/// Symbols in code order; when decoding, each is the bit length of the difference that follows,
	/// and 16 stands for short.MinValue.
	/// </summary>
	public uint[] Values = new uint[256];

	/// <summary>
	/// Each entry's low byte is the number of bits to skip, with 255 meaning fall back to the
	/// slower paths; the bits above it hold the signed difference, read back with an arithmetic
	/// shift by 8.
	/// </summary>
	protected int[] FastTable = null;

	public int MaxCodeLength;
	public bool IsInitialized
	{
		get
		{
			return initialized;
		}
		set
		{
			initialized = value;
		}
	}

	/// <summary>
	/// For each length: first code, last code (-1 when the length has none) and the index of its
	/// first symbol in Values.
	/// </summary>
	protected ushort[] MinCode = new ushort[17];

	protected int[] MaxCode = new int[18];

	protected short[] ValuePointer = new short[17];

	/// <summary>
	/// Indexed by the next 8 stream bits: a nonzero low nibble is the code length and the bits from
	/// 4 up are the symbol; 0 means the code is longer than 8 bits.
	/// </summary>
	protected uint[] ByteLookup = new uint[256];

	/// <summary>
	/// BitMasks[n] has its low 32-n bits set, so BitMasks[24+length] covers the 8-length bits after
	/// a short code.
	/// </summary>
	protected static uint[] BitMasks = new uint[32]
	{
		4294967295u, 2147483647u, 1073741823u, 536870911u, 268435455u, 134217727u, 67108863u, 33554431u, 16777215u, 8388607u,
		4194303u, 2097151u, 1048575u, 524287u, 262143u, 131071u, 65535u, 32767u, 16383u, 8191u,
		4095u, 2047u, 1023u, 511u, 255u, 127u, 63u, 31u, 15u, 7u,
		3u, 1u
	};

	public HuffmanTable(bool consumeBitsFor16, bool useFastLookup)
	{
		UseFastLookup = useFastLookup;
		ConsumeBitsFor16 = consumeBitsFor16;
		CodeCounts = Enumerable.ToArray(Enumerable.Repeat(uint.MaxValue, 17));
		Values = Enumerable.ToArray(Enumerable.Repeat(uint.MaxValue, 256));
		MinCode = Enumerable.ToArray(Enumerable.Repeat((ushort)65535, 17));
		MaxCode = Enumerable.ToArray(Enumerable.Repeat(int.MinValue, 18));
		ValuePointer = Enumerable.ToArray(Enumerable.Repeat((short)32767, 17));
	}

	/// <summary>
	/// Assigns canonical codes as JPEG does: codes of one length are consecutive, and each step to
	/// a longer length doubles the code. Counts 0,2,1 for lengths 1..3 give codes 00, 01 and 100.
	/// </summary>
	public virtual void Build(int maxCodeLength)
	{
		byte[] codeLengths = new byte[257];
		ushort[] codes = new ushort[257];
		MaxCodeLength = maxCodeLength;
		int index = 0;
		for (int length = 1; length <= 16; length++)
		{
			for (int count = 1; count <= CodeCounts[length]; count++)
			{
				codeLengths[index++] = (byte)length;
				if (index > 256)
				{
					throw new lttrllr("Code length too long. Corrupt data.");
				}
			}
		}
		// The zero terminator is what ends the code-assignment loop.
		codeLengths[index] = 0;
		int codeTotal = index;
		ushort code = 0;
		int currentLength = codeLengths[0];
		index = 0;
		while (true)
		{
			while (codeLengths[index] != currentLength)
			{
				code <<= 1;
				currentLength++;
				if (index > 256)
				{
					throw new lttrllr("Code length too long. Corrupt data.");
				}
			}
			codes[index++] = code;
			code++;
			if (codeLengths[index] == 0)
			{
				break;
			}
		}
		MinCode[0] = 0;
		MaxCode[0] = 0;
		index = 0;
		for (int length = 1; length <= 16; length++)
		{
			if (CodeCounts[length] != 0)
			{
				ValuePointer[length] = (short)index;
				MinCode[length] = codes[index];
				index += (int)CodeCounts[length];
				MaxCode[length] = codes[index - 1];
			}
			else
			{
				// 255 marks a length with no codes; decoding rejects any code that ends at such a
				// length.
				ValuePointer[length] = byte.MaxValue;
				MaxCode[length] = -1;
			}
			if (index > 256)
			{
				throw new lttrllr("createHuffmanTable: Code length too long. Corrupt data.");
			}
		}
		// Sentinel: the search loop always stops at length 17, and the length checks then reject
		// the code.
		MaxCode[17] = 1048575;
		for (index = 0; index < codeTotal; index++)
		{
			int length = codeLengths[index];
			if (length > 8)
			{
				continue;
			}
			int value = (int)Values[index];
			ushort entryCode = codes[index];
			// Fills every byte slot that starts with the code. Code 101 of length 3 fills slots
			// 160 through 191.
			int first = entryCode << 8 - length;
			int last = ((length < 8) ? (first | (int)BitMasks[24 + length]) : first);
			if (last >= ByteLookup.Length || first > last)
			{
				throw new lttrllr("Code length too long. Corrupt data.");
			}
			for (int slot = first; slot <= last; slot++)
			{
				ByteLookup[slot] = (uint)(length | (value << 4));
			}
		}
		if (UseFastLookup)
		{
			BuildFastTable();
		}
		IsInitialized = true;
	}

	/// <summary>
	/// Precomputes the result for every 14-bit prefix, using the same byte-table and MaxCode search
	/// as DecodeDifference but taking bits from the index instead of the stream. Prefixes with an
	/// invalid code, or whose code and difference exceed 14 bits, get 255.
	/// </summary>
	public void BuildFastTable()
	{
		uint lookupBits = 14u;
		uint tableSize = 1u << (int)lookupBits;
		int diffLength = 0;
		if (FastTable == null)
		{
			FastTable = new int[(int)tableSize];
		}
		if (FastTable == null)
		{
			throw new lttrllr("Out of memory, failed to allocate " + (tableSize * 4).ToString() + " bytes");
		}
		uint codeLength;
		for (uint entry = 0u; entry < tableSize; entry++)
		{
			// Places the 14 index bits at the top of a 16-bit word, so bits>>8 equals what
			// PeekBits(8) would return.
			ushort bits = (ushort)(entry << 2);
			int code = bits >> 8;
			uint lookup = ByteLookup[code];
			codeLength = lookup & 0xFu;
			int nextBit;
			if (codeLength != 0)
			{
				diffLength = (int)(lookup >> 4);
			}
			else
			{
				codeLength = 8u;
				while (code > MaxCode[(int)codeLength])
				{
					// Takes bit number codeLength counted from the top of the 16-bit word, the
					// next bit after the current code.
					nextBit = (bits >> (int)(15 - codeLength)) & 1;
					code = (code << 1) | nextBit;
					codeLength++;
				}
				if (codeLength > MaxCodeLength || codeLength >= ValuePointer.Length || ValuePointer[(int)codeLength] == byte.MaxValue)
				{
					FastTable[(int)entry] = byte.MaxValue;
					continue;
				}
				int valueIndex = ValuePointer[(int)codeLength] + code - MinCode[(int)codeLength];
				if (valueIndex < 0 || valueIndex >= Values.Length)
				{
					FastTable[(int)entry] = byte.MaxValue;
					continue;
				}
				diffLength = (int)Values[valueIndex];
			}
			switch (diffLength)
			{
			case 16:
				if (ConsumeBitsFor16)
				{
					// -8388608 is 0xFF800000, so entry >> 8 gives short.MinValue; the low byte
					// counts the code, plus the 16 raw bits when ConsumeBitsFor16 is set.
					FastTable[(int)entry] = -8388608 | (16 + (int)codeLength);
				}
				else
				{
					FastTable[(int)entry] = -8388608 | (int)codeLength;
				}
				continue;
			}
			if (diffLength + codeLength > lookupBits)
			{
				FastTable[(int)entry] = byte.MaxValue;
			}
			else if (diffLength != 0)
			{
				// Extracts the diffLength bits just after the code; with codeLength 3 and
				// diffLength 4 it shifts by 9 and masks with 15.
				int difference = (bits >> (int)((ulong)(16 - codeLength) - (ulong)diffLength)) & ((1 << diffLength) - 1);
				// JPEG sign extension: a leading 0 bit means negative. With diffLength 3, bits 010
				// give 2 - 7 = -5, while 110 stays 6.
				if ((difference & (1 << diffLength - 1)) == 0)
				{
					difference -= (1 << diffLength) - 1;
				}
				FastTable[(int)entry] = (difference << 8) | ((int)codeLength + diffLength);
			}
			else
			{
				FastTable[(int)entry] = (int)codeLength;
			}
		}
	}

	/// <summary>
	/// Reads one code and its difference bits from BitStream. Fill comes first so that the 14-bit
	/// peek has data. A FastTable hit consumes code and difference in a single skip.
	/// </summary>
	public virtual int DecodeDifference()
	{
		BitStream.Fill();
		int code = (int)BitStream.PeekBits(14);
		if (FastTable != null)
		{
			int entry = FastTable[code];
			if ((entry & 0xFF) != 255)
			{
				BitStream.SkipBits(entry & 0xFF);
				return entry >> 8;
			}
		}
		int diffLength = 0;
		// Keeps the top 8 of the 14 peeked bits as the ByteLookup index.
		code >>= 6;
		int lookup = (int)ByteLookup[code];
		int codeLength = lookup & 0xF;
		if (codeLength != 0)
		{
			BitStream.SkipBits(codeLength);
			diffLength = lookup >> 4;
		}
		else
		{
			BitStream.SkipBits(8);
			codeLength = 8;
			// Extends the code one stream bit at a time until it is no larger than the last code
			// of its length.
			while (code > MaxCode[codeLength])
			{
				int bit = BitStream.GetBit();
				code = (code << 1) | bit;
				codeLength++;
			}
			if (codeLength > MaxCodeLength || codeLength >= ValuePointer.Length || ValuePointer[codeLength] == byte.MaxValue)
			{
				throw new lttrllr("Corrupt JPEG data: bad Huffman code:" + codeLength);
			}
			int valueIndex = ValuePointer[codeLength] + code - MinCode[codeLength];
			if (valueIndex < 0 || valueIndex >= Values.Length)
			{
				throw new lttrllr("Corrupt JPEG data: bad Huffman code:" + codeLength);
			}
			diffLength = (int)Values[valueIndex];
		}
		if (diffLength == 16)
		{
			if (ConsumeBitsFor16)
			{
				BitStream.SkipBits(16);
			}
			return short.MinValue;
		}
		// GetBits does not refill, so long requests need a refill after the code has been skipped.
		if (diffLength + codeLength > 24)
		{
			if (diffLength > 16)
			{
				throw new lttrllr("Corrupt JPEG data: Too many bits requested.");
			}
			BitStream.Fill();
		}
		if (diffLength != 0)
		{
			int difference = (int)BitStream.GetBits(diffLength);
			if ((difference & (1 << diffLength - 1)) == 0)
			{
				difference -= (1 << diffLength) - 1;
			}
			return difference;
		}
		return 0;
	}
}
internal class BasicHuffmanTable : HuffmanTable
{
	public BasicHuffmanTable()
		: base(consumeBitsFor16: false, useFastLookup: false)
	{
	}

	/// <summary>
	/// Follows the base path, but indexes FastTable without a null check, so BuildFastTable must
	/// have run. It checks only for codes over 16 bits, rejects difference lengths outside 0..16,
	/// and never consumes extra bits after a 16.
	/// </summary>
	public override int DecodeDifference()
	{
		BitStream.Fill();
		uint code = BitStream.PeekBits(14);
		int entry = FastTable[code];
		if ((entry & 0xFF) != 255)
		{
			BitStream.SkipBits(entry & 0xFF);
			return entry >> 8;
		}
		int diffLength = 0;
		code = BitStream.PeekBits(8);
		entry = (int)ByteLookup[code];
		int codeLength = entry & 0xF;
		if (codeLength != 0)
		{
			BitStream.SkipBits(codeLength);
			diffLength = entry >> 4;
		}
		else
		{
			BitStream.SkipBits(8);
			codeLength = 8;
			while ((long)code > MaxCode[codeLength])
			{
				code = (code << 1) | (uint)BitStream.GetBit();
				codeLength++;
			}
			if (codeLength > 16)
			{
				throw new lttrllr("Corrupt JPEG data: bad Huffman code:" + codeLength);
			}
			int valueIndex = ValuePointer[codeLength] + ((int)code - MinCode[codeLength]);
			if (valueIndex < 0 || valueIndex >= Values.Length)
			{
				throw new lttrllr("Corrupt JPEG data: bad Huffman code:" + codeLength);
			}
			diffLength = (int)Values[valueIndex];
		}
		if (diffLength == 16)
		{
			return short.MinValue;
		}
		if (diffLength < 0 || diffLength > 16)
		{
			throw new lttrllr("Corrupt JPEG data: Too many bits requested.");
		}
		if (diffLength + codeLength > 24)
		{
			BitStream.Fill();
		}
		if (diffLength != 0)
		{
			int difference = (int)BitStream.GetBits(diffLength);
			if ((difference & (1 << diffLength - 1)) == 0)
			{
				difference -= (1 << diffLength) - 1;
			}
			return difference;
		}
		return 0;
	}
}
internal abstract class BitPump
{
	protected static int WordBits = 32;

	protected static int BufferBits = 64;

	protected byte[] Data;

	protected long Size;

	protected int Offset;

	protected int MaxBits;

	protected int BitsLeft;

	protected int Spare;

	public abstract int CurrentOffset { get; set; }

	public abstract void Fill();

	public abstract int PeekBit();

	public abstract int GetBit();

	public abstract void SkipBits(int count);

	public abstract uint GetBits(int count);

	public abstract uint PeekBits(int count);
}
/// <summary>
/// The buffer holds the oldest byte at the highest index. BitsLeft counts unread bits, and the next
/// bit is bit BitsLeft-1, counted from the low bit of buffer[0].
/// </summary>
internal class JpegBitPump : BitPump
{
	private int stuffedBytes;

	private byte[] buffer = new byte[24];

	public override int CurrentOffset
	{
		get
		{
			// Offset less the whole buffered bytes, plus the zero bytes supplied at markers or
			// past the end.
			return Offset - (BitsLeft >> 3) + stuffedBytes;
		}
		set
		{
			// Drops the buffered bits and refills from the new offset.
			if (value >= Size)
			{
				throw new IOException("Offset set out of buffer");
			}
			BitsLeft = 0;
			Offset = value;
			Fill();
		}
	}

	public JpegBitPump(lttlttl reader)
		: this(reader, (uint)reader.r, (uint)reader.BaseStream.Length)
	{
	}

	/// <summary>
	/// Copies reader.t bytes from offset into Data, whose Size is 4 bytes more.
	/// </summary>
	public JpegBitPump(lttlttl reader, uint offset, uint count)
	{
		buffer = new byte[24];
		MaxBits = WordBits - 7;
		Size = (uint)(reader.t + 4);
		Data = new byte[Size];
		reader.BaseStream.Position = offset;
		reader.Read(Data, 0, (int)reader.t);
		Init();
	}

	public JpegBitPump(byte[] data, uint size)
	{
		Data = data;
		Size = size + 4u;
		Init();
	}

	public void Init()
	{
		Fill();
	}

	private byte ByteAt(int index)
	{
		// Out-of-range reads give 0, which pads the stream past Data.
		return (index >= 0 && index < Data.Length) ? Data[index] : (byte)0;
	}

	public override void Fill()
	{
		// 25 bits cover any PeekBits call, which is capped by the 4-byte window.
		if (BitsLeft >= 25)
		{
			return;
		}
		long value;
		if (Offset + 12 < Size)
		{
			// Fewer than 25 unread bits remain, all in buffer[0..3]; copying them to 12..15 keeps
			// them above the 96 new bits.
			buffer[15] = buffer[3];
			buffer[14] = buffer[2];
			buffer[13] = buffer[1];
			buffer[12] = buffer[0];
			for (int i = 0; i < 12; i++)
			{
				value = ByteAt(Offset++);
				// 0xFF00 yields a single 0xFF. Any other byte after 0xFF is a marker: the byte
				// becomes 0 and Offset moves back onto the 0xFF, so later reads give zeros without
				// passing the marker.
				if (value == 255)
				{
					if (ByteAt(Offset) == 0)
					{
						Offset++;
					}
					else
					{
						value = 0;
						Offset--;
						stuffedBytes++;
					}
				}
				buffer[11 - i] = (byte)value;
			}
			BitsLeft += 96;
			return;
		}
		// Near the end of the data, bytes load one at a time, each shift moving older bytes up.
		while (BitsLeft <= 64 && Offset < Size)
		{
			for (int i = BitsLeft >> 3; i >= 0; i--)
			{
				buffer[i + 1] = buffer[i];
			}
			value = ByteAt(Offset++);
			if (value == 255)
			{
				if (ByteAt(Offset) == 0)
				{
					Offset++;
				}
				else
				{
					value = 0;
					Offset--;
					stuffedBytes++;
				}
			}
			buffer[0] = (byte)value;
			BitsLeft += 8;
		}
		// With no data left, zero bits are appended 32 at a time, and stuffedBytes counts them.
		while (BitsLeft < 64)
		{
			for (int i = 11; i >= 4; i--)
			{
				buffer[i] = buffer[i - 4];
			}
			buffer[3] = 0;
			buffer[2] = 0;
			buffer[1] = 0;
			buffer[0] = 0;
			BitsLeft += 32;
			stuffedBytes += 4;
		}
	}

	public override uint PeekBits(int count)
	{
		int position = BitsLeft - count;
		// Reads 4 bytes from the byte holding the lowest wanted bit, then shifts and masks; count
		// must be at most 25 and at most BitsLeft, since nothing is refilled here.
		return (uint)((((uint)((buffer[(position >> 3) + 3] << 24) | (buffer[(position >> 3) + 2] << 16) | (buffer[(position >> 3) + 1] << 8) | buffer[position >> 3]) >>> (position & 7)) & ((1 << count) - 1)));
	}

	public override int GetBit()
	{
		int bit = PeekBit();
		BitsLeft--;
		return bit;
	}

	public override int PeekBit()
	{
		if (BitsLeft == 0)
		{
			Fill();
		}
		return (buffer[(BitsLeft - 1) >> 3] >> ((BitsLeft - 1) & 7)) & 1;
	}

	public override void SkipBits(int count)
	{
		// Refills between steps, so counts larger than the buffered bits work.
		int remaining = count;
		while (remaining != 0)
		{
			Fill();
			int step = Math.Min(remaining, BitsLeft);
			BitsLeft -= step;
			remaining -= step;
		}
	}

	public override uint GetBits(int count)
	{
		// No refill: the caller must make sure count bits are buffered.
		uint result = PeekBits(count);
		BitsLeft -= count;
		return result;
	}
}
