using System.IO;
using System.IO.Compression;

namespace NORVOLIO
{
    /// <summary>
    /// Deflate compression of byte blocks.
    /// </summary>
    internal static class Compression
    {
        /// <summary>
        /// optimal picks the smallest output over speed.
        /// </summary>
        public static byte[] Compress(byte[] data, bool optimal)
        {
            using var output = new MemoryStream();
            using (var deflate = new DeflateStream(output, optimal ? CompressionLevel.Optimal : CompressionLevel.Fastest))
                deflate.Write(data, 0, data.Length);
            return output.ToArray();
        }

        public static byte[] Decompress(byte[] data)
        {
            using var output = new MemoryStream();
            using (var deflate = new DeflateStream(new MemoryStream(data), CompressionMode.Decompress))
                deflate.CopyTo(output);
            return output.ToArray();
        }
    }

    /// <summary>
    /// Enums written to and read from binary streams as their 32-bit value.
    /// </summary>
    internal static class BinaryEnumExtensions
    {
        public static void WriteEnum(this BinaryWriter writer, System.Enum value) => writer.Write(System.Convert.ToInt32(value));

        public static T ReadEnum<T>(this BinaryReader reader) where T : struct, System.Enum => (T)System.Enum.ToObject(typeof(T), reader.ReadInt32());
    }
}
