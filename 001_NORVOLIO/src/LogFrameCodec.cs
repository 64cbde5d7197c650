/*
 * Wraps a serialized LogFrame in a self-keyed envelope. A random seed is spread over four header
 * bytes, the payload length is XORed into four more, and each payload byte is XORed with the low
 * byte of a keystream. NextKey advances the keystream once per byte, so Decode must take the same
 * steps in the same order to recover the length and payload before rebuilding the frame.
 */
using System;
using System.IO;

internal class LogFrameCodec
{
	private static Random random = new Random();

	public static byte[] Encode(LogFrame obj)
	{
		byte[] array = obj.Serialize();
		int num = random.Next(128562, 134217727);
		byte[] array2 = new byte[array.Length + 8];
		// The seed bytes are stored in the order bits 16–23, 0–7, 8–15, 24–31, and Decode
		// reassembles them in that order.
		array2[0] = (byte)((num >> 16) & 0xFF);
		array2[1] = (byte)(num & 0xFF);
		array2[2] = (byte)((num >> 8) & 0xFF);
		array2[3] = (byte)((num >> 24) & 0xFF);
		int i = NextKey(num);
		array2[4] = (byte)((array.Length & 0xFF) ^ (i & 0xFF));
		i = NextKey(i);
		array2[5] = (byte)(((array.Length >> 8) & 0xFF) ^ (i & 0xFF));
		i = NextKey(i);
		array2[6] = (byte)(((array.Length >> 16) & 0xFF) ^ (i & 0xFF));
		i = NextKey(i);
		array2[7] = (byte)(((array.Length >> 24) & 0xFF) ^ (i & 0xFF));
		int num2 = 8;
		byte[] array3 = array;
		foreach (byte b in array3)
		{
			i = NextKey(i);
			array2[num2++] = (byte)(b ^ (i & 0xFF));
		}
		return array2;
	}

	public static LogFrame Decode(BinaryReader input)
	{
		// The first NextKey of the seed gives the key for the first length byte, as in Encode.
		int num = NextKey((input.ReadByte() << 16) | input.ReadByte() | (input.ReadByte() << 8) | (input.ReadByte() << 24));
		byte b = (byte)(input.ReadByte() ^ (num & 0xFF));
		num = NextKey(num);
		byte b2 = (byte)(input.ReadByte() ^ (num & 0xFF));
		num = NextKey(num);
		byte b3 = (byte)(input.ReadByte() ^ (num & 0xFF));
		num = NextKey(num);
		byte b4 = (byte)(input.ReadByte() ^ (num & 0xFF));
		// The length bytes are recombined least significant first, matching Encode.
		int num2 = b | (b2 << 8) | (b3 << 16) | (b4 << 24);
		byte[] array = new byte[num2];
		for (int i = 0; i < num2; i++)
		{
			num = NextKey(num);
			// ReadByte throws EndOfStreamException on a short stream, and LogFileReader.ReadFrame
			// turns that into null.
			array[i] = (byte)(input.ReadByte() ^ (num & 0xFF));
		}
		return new LogFrame(array);
	}

	private static int NextKey(int value)
	{
		// Masking with 0x7FFFFFFF keeps the value non-negative, so the right shift on the next
		// step brings in no sign bits.
		value ^= value >> 13;
		value ^= value << 18;
		return value & 0x7FFFFFFF;
	}

	public LogFrameCodec()
	{
	}
}
