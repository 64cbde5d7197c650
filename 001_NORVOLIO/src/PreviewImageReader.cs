/// <summary>
/// Finds the JPEG previews a camera embeds in its image files (raw files carry one or more) and
/// gives the one that suits a wanted size: the smallest whose longer side reaches the size, else
/// the largest. Lossless JPEG data (raw sensor data in some formats) is not a preview and is passed
/// over.
/// </summary>
internal class PreviewImageReader
{
	private readonly byte[] data;

	public PreviewImageReader(Stream stream)
	{
		using (var memory = new MemoryStream())
		{
			stream.CopyTo(memory);
			this.data = memory.ToArray();
		}
	}

	/// <summary>Null when the file holds no JPEG preview.</summary>
	public byte[] Read(int size)
	{
		int bestStart = -1, bestLength = 0, bestSide = 0;
		int i = 0;
		while (i + 3 < this.data.Length)
		{
			if (this.data[i] == 0xFF && this.data[i + 1] == 0xD8 && this.data[i + 2] == 0xFF && this.TryMeasure(i, out int length, out int side))
			{
				// A preview that reaches the size beats one that doesn't; among those that do the
				// smaller wins, among those that don't the larger.
				bool reaches = side >= size, bestReaches = bestSide >= size;
				if (bestStart < 0 || (reaches && (!bestReaches || side < bestSide)) || (!reaches && !bestReaches && side > bestSide))
				{
					bestStart = i;
					bestLength = length;
					bestSide = side;
				}
				i += length;
				continue;
			}
			i++;
		}
		if (bestStart < 0)
			return null;
		var preview = new byte[bestLength];
		Array.Copy(this.data, bestStart, preview, 0, bestLength);
		return preview;
	}

	/// <summary>
	/// Walks the JPEG's segments from its start marker to its end marker: gives its byte length and
	/// the longer side of its frame. False when the bytes there are no complete baseline or
	/// progressive JPEG.
	/// </summary>
	private bool TryMeasure(int start, out int length, out int side)
	{
		length = 0;
		side = 0;
		int p = start + 2;
		bool framed = false;
		while (p + 1 < this.data.Length)
		{
			if (this.data[p] != 0xFF)
				return false;
			while (p + 1 < this.data.Length && this.data[p + 1] == 0xFF)
				p++;
			if (p + 1 >= this.data.Length)
				return false;
			byte marker = this.data[p + 1];
			p += 2;
			if (marker == 0xD9)
			{
				length = p - start;
				return framed;
			}
			if (marker == 0x01 || (marker >= 0xD0 && marker <= 0xD7))
				continue;
			if (p + 1 >= this.data.Length)
				return false;
			int segment = (this.data[p] << 8) | this.data[p + 1];
			if (segment < 2 || p + segment > this.data.Length)
				return false;
			if (marker >= 0xC0 && marker <= 0xCF && marker != 0xC4 && marker != 0xC8 && marker != 0xCC)
			{
				// Only baseline, extended and progressive Huffman frames are pictures to show.
				if (marker > 0xC2 || segment < 7)
					return false;
				int height = (this.data[p + 3] << 8) | this.data[p + 4];
				int width = (this.data[p + 5] << 8) | this.data[p + 6];
				side = Math.Max(width, height);
				framed = true;
			}
			p += segment;
			if (marker == 0xDA)
			{
				// Entropy-coded data runs to the next marker other than a stuffed zero or a restart.
				while (p + 1 < this.data.Length && !(this.data[p] == 0xFF && this.data[p + 1] != 0x00 && (this.data[p + 1] < 0xD0 || this.data[p + 1] > 0xD7)))
					p++;
			}
		}
		return false;
	}
}
