using System;

/// <summary>The ids of a result's test points as the results database's Metadata table keeps them (column UID).</summary>
internal static class rrrlt
{
    /// <summary>Ids l, four bytes each in the machine's order, one after another.</summary>
    public static byte[] l(int[] l)
    {
        byte[] bytes = new byte[l.Length * sizeof(int)];
        Buffer.BlockCopy(l, 0, bytes, 0, bytes.Length);
        return bytes;
    }
}
