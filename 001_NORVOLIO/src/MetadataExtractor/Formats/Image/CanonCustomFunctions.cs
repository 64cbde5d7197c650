using System;
using System.Collections.Generic;

namespace MetadataExtractor.Formats.Image
{
    /// <summary>
    /// Canon's custom functions record (makernote tag CustomFunctions2), 32-bit words: size, group count, then
    /// per group its number, byte length and function count, and per function its id, value count and values.
    /// </summary>
    internal class CanonCustomFunctions
    {
        /// <summary>Each function's values by its id; a short or damaged record keeps what was read before it.</summary>
        public readonly Dictionary<int, int[]> Functions = new Dictionary<int, int[]>();

        public CanonCustomFunctions(byte[] bytes)
        {
            int words = bytes.Length / 4;
            int Word(int index) => BitConverter.ToInt32(bytes, index * 4);
            if (words < 2)
                return;
            int pos = 2;
            for (int group = Word(1); group > 0 && pos + 3 <= words; group--)
            {
                int end = pos + 3 + (Word(pos + 1) - 8) / 4;
                int count = Word(pos + 2);
                pos += 3;
                for (; count > 0 && pos + 2 <= words; count--)
                {
                    int id = Word(pos), values = Word(pos + 1);
                    if (values < 0 || pos + 2 + values > words)
                        return;
                    var list = new int[values];
                    for (int i = 0; i < values; i++)
                        list[i] = Word(pos + 2 + i);
                    Functions[id] = list;
                    pos += 2 + values;
                }
                pos = Math.Max(pos, end);
            }
        }
    }
}
