/// <summary>
/// Each byte is XORed with a key byte built from its index and a running state. The state starts
/// from slices of the buffer length and is updated at every step by XORing it with itself shifted
/// left by 3. ScrambleInPlace overwrites the caller's array, while Scramble returns a new array and
/// returns null for null input. The keystream depends only on length and index, so applying either
/// method twice gives back the input.
/// </summary>
internal class ByteScrambler
{
	public static void ScrambleInPlace(ref byte[] buffer)
	{
		byte b = (byte)(buffer.Length & 0xFF);
		byte b2 = (byte)((buffer.Length >> 5) & 0xAE);
		byte b3 = (byte)((buffer.Length >> 9) & 0xFF);
		byte b4 = (byte)(b ^ b2 ^ b3);
		for (int i = 0; i < buffer.Length; i++)
		{
			// For example, with length 3 the state starts at 3, so byte 0 uses key 3; the state
			// then becomes 27, and byte 1 uses key 1^27 = 26.
			byte b5 = (byte)((i & 0xFF) ^ b4);
			buffer[i] = (byte)(buffer[i] ^ b5);
			b = b4;
			b4 = (byte)((b4 << 3) ^ b);
		}
	}

	public static byte[] Scramble(byte[] buffer)
	{
		if (buffer == null)
		{
			return null;
		}
		byte b = (byte)(buffer.Length & 0xFF);
		byte b2 = (byte)((buffer.Length >> 5) & 0xAE);
		byte b3 = (byte)((buffer.Length >> 9) & 0xFF);
		byte b4 = (byte)(b ^ b2 ^ b3);
		byte[] array = new byte[buffer.Length];
		for (int i = 0; i < buffer.Length; i++)
		{
			byte b5 = (byte)((i & 0xFF) ^ b4);
			array[i] = (byte)(buffer[i] ^ b5);
			b = b4;
			b4 = (byte)((b4 << 3) ^ b);
		}
		return array;
	}
}
