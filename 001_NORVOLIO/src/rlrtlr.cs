/*
 * Stores a byte array in a file and reads it back. l draws a random 16-byte IV and 32-byte key,
 * passes them with the data to rllrlr.tl, and writes the IV, the result, then the key; r splits a
 * file the same way and passes the parts to rllrlr.tt.
 */
using System.IO;
using System.Security.Cryptography;
internal static class rlrtlr
{
	public static void l(string l, byte[] r)
	{
		byte[] iv = new byte[16];
		byte[] key = new byte[32];
		RandomNumberGenerator.Create().GetBytes(iv);
		RandomNumberGenerator.Create().GetBytes(key);
		byte[] buffer = rllrlr.tl(r, key, iv);
		using (FileStream fileStream = File.Create(l))
		{
			fileStream.Write(iv, 0, iv.Length);
			fileStream.Write(buffer, 0, buffer.Length);
			fileStream.Write(key, 0, key.Length);
		}
	}
	public static byte[] r(string l)
	{
		byte[] iv = new byte[16];
		byte[] key = new byte[32];
		byte[] fileBytes = File.ReadAllBytes(l);
		for (int i = 0; i < iv.Length; i++)
		{
			iv[i] = fileBytes[i];
		}
		for (int j = 0; j < key.Length; j++)
		{
			key[j] = fileBytes[fileBytes.Length - key.Length + j];
		}
		// The middle part is whatever remains after the 16-byte IV and the 32-byte key, so a file
		// shorter than 48 bytes throws here or in the loops above.
		int num = fileBytes.Length - key.Length - iv.Length;
		byte[] payload = new byte[num];
		for (int k = 0; k < num; k++)
		{
			payload[k] = fileBytes[k + iv.Length];
		}
		return rllrlr.tt(payload, key, iv);
	}
}
