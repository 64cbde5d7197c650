using System.Collections.Generic;
using System.IO;
using System.Reflection;

internal sealed class StringTable {
    private sealed class ResourceReader {
        private static readonly StringDecoder decoder;
        public static readonly ResourceReader Instance;
        private Dictionary<int, string> strings;
        static ResourceReader() {
            decoder = DecodeString;
            Instance = new ResourceReader();
        }
        private ResourceReader() {
            // The resource name comes from DecodeString with key 0. The whole table loads once, on
            // the first Lookup.
            Stream stream = trlt.rrrt(Assembly.GetExecutingAssembly().GetManifestResourceStream(decoder(0)));
            long length = stream.Length;
            BinaryReader binaryReader = new BinaryReader(stream);
            strings = new Dictionary<int, string>();
            while (stream.Position < length) {
                // Keys are derived from each string's byte offset, so the numbers used by callers
                // stay valid only while the resource layout is unchanged.
                strings.Add(((int)stream.Position + 95) ^ 23860, binaryReader.ReadString());
            }
        }
        public string GetString(int key) {
            // An unknown key throws KeyNotFoundException instead of returning null.
            return strings[key];
        }
    }
    private delegate string StringDecoder(int key);
    public static string Lookup(int key) {
        return ResourceReader.Instance.GetString(key);
    }

    public static string DecodeString(int key) {
        char[] array = "\t(\u00140\u0015".ToCharArray();
        int num = array.Length;
        while ((num -= 1) >= 0) {
            array[num] = (char)((array[num] ^ 0x60) ^ key);
        }
        return new string(array);
    }
}
