/*
 * XOR-masks byte arrays with a key stream seeded from the array length. The key starts as the XOR
 * of length bits 0-7, 5-12 and 11-18. Each byte is XORed with its index's low byte XOR the key,
 * and the key then becomes (key << 5) ^ key cut to a byte. Both static methods build the same
 * stream for the same length, so applying either one twice returns the input.
 */
global using rrlllr = NORVOLIO.FoCal.Core.X.rrlllr;
namespace NORVOLIO.FoCal.Core.X;

internal class rrlllr
{
    private byte[] data;
    private byte key;
    private int position;

    /// <summary>
    /// Example for length 10: the key is 10, so byte 0 is XORed with 10; the key becomes (320 ^ 10)
    /// &amp; 0xFF = 74, so byte 1 is XORed with 1 ^ 74 = 75.
    /// </summary>
    public static void l(ref byte[] data)
    {
        byte lengthLow = (byte)(data.Length & 0xFF);
        byte lengthMid = (byte)((data.Length >> 5) & 0xFF);
        byte lengthHigh = (byte)((data.Length >> 11) & 0xFF);

        byte key = (byte)(lengthLow ^ lengthMid ^ lengthHigh);

        for (int c = 0; c < data.Length; c++)
        {
            byte mask = (byte)((c & 0xFF) ^ key);
            data[c] = (byte)(data[c] ^ mask);

            lengthLow = key;

            key = (byte)((key << 5) ^ lengthLow);
        }
    }

    public static byte[]? r(byte[]? data)
    {
        if (data is null) { return null; }

        byte lengthLow = (byte)(data.Length & 0xFF);
        byte lengthMid = (byte)((data.Length >> 5) & 0xFF);
        byte lengthHigh = (byte)((data.Length >> 11) & 0xFF);

        byte key = (byte)(lengthLow ^ lengthMid ^ lengthHigh);

        var ret = new byte[data.Length];
        for (int c = 0; c < data.Length; c++)
        {
            byte mask = (byte)((c & 0xFF) ^ key);
            ret[c] = (byte)(data[c] ^ mask);

            lengthLow = key;

            key = (byte)((key << 5) ^ lengthLow);
        }

        return ret;
    }

    public rrlllr(byte[] data)
    {
        this.data = data;

        byte l = (byte)(data.Length & 0xFF);
        byte r = (byte)((data.Length >> 5) & 0xFF);
        byte t = (byte)((data.Length >> 11) & 0xFF);

        this.key = (byte)(l ^ r ^ t);

        this.position = 0;
    }

    /// <summary>
    /// Returns the next unmasked byte and throws IndexOutOfRangeException once every byte has been
    /// read.
    /// </summary>
    public byte t()
    {
        byte l = (byte)((this.position & 0xFF) ^ this.key);
        byte ret = (byte)(this.data[this.position] ^ l);

        byte r = this.key;

        this.key = (byte)((this.key << 5) ^ r);

        this.position++;

        return ret;
    }
}
