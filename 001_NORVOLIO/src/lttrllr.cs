using System;

/// <summary>
/// Thrown by the JPEG/Huffman decoding code when the image data is corrupt or cannot be decoded.
/// </summary>
internal class lttrllr : Exception
{
	public lttrllr(string message) : base(message)
	{
	}
}
