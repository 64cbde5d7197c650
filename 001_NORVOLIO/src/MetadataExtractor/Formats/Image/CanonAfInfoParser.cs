using System;

namespace MetadataExtractor.Formats.Image
{
    /// <summary>
    /// Reads Canon's AFInfo2 record: 16-bit words (size, area mode, point count, valid points, Canon image
    /// width/height, AF image width/height), then per point the widths, heights, X and Y centres (signed,
    /// from the AF image centre, Y upwards), then the in-focus and the selected bit masks.
    /// </summary>
    internal static class CanonAfInfoParser
    {
        public static CanonAfInfo.AfInfo2 Parse(byte[] bytes)
        {
            int Word(int index) => BitConverter.ToUInt16(bytes, index * 2);
            int Signed(int index) => BitConverter.ToInt16(bytes, index * 2);
            int count = Word(2);
            int maskWords = (count + 15) / 16;
            if (bytes.Length < (8 + 4 * count + 2 * maskWords) * 2)
                return null;
            var info = new CanonAfInfo.AfInfo2
            {
                AFAreaMode = ToAreaMode(Word(1)),
                ImageSize = new System.Drawing.Size(Word(6), Word(7)),
            };
            for (int i = 0; i < count; i++)
            {
                int width = Word(8 + i), height = Word(8 + count + i);
                int x = Signed(8 + 2 * count + i), y = Signed(8 + 3 * count + i);
                info.Points.Add(new CanonAfInfo.AfPoint
                {
                    Index = i,
                    Bounds = new rlrrrr(info.ImageSize.Width / 2 + x - width / 2, info.ImageSize.Height / 2 - y - height / 2, width, height),
                    InFocus = (Word(8 + 4 * count + i / 16) & (1 << (i % 16))) != 0,
                    Selected = (Word(8 + 4 * count + maskWords + i / 16) & (1 << (i % 16))) != 0,
                });
            }
            return info;
        }

        /// <summary>
        /// Canon's codes: 0 manual focus, 2 single point, 9 spot, 13 Flexizone single; 1, 8, 10 point expansion;
        /// 4, 5, 6, 11, 12 auto, face and multi-point; 7, 14-19 zones.
        /// </summary>
        private static tltllr.FocusInfo.AreaMode ToAreaMode(int code)
        {
            switch (code)
            {
                case 0: return tltllr.FocusInfo.AreaMode.Mode0;
                case 2: case 13: return tltllr.FocusInfo.AreaMode.Mode1;
                case 9: return tltllr.FocusInfo.AreaMode.Mode3;
                case 1: case 4: case 5: case 6: case 8: case 10: case 11: case 12: return tltllr.FocusInfo.AreaMode.Mode4;
                case 7: case 14: case 15: case 16: case 17: case 18: case 19: return tltllr.FocusInfo.AreaMode.Mode6;
                default: return tltllr.FocusInfo.AreaMode.Mode0;
            }
        }
    }
}
