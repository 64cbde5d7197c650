using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace NORVOLIO.FoCal
{
    /// <summary>
    /// Reads the raw (CFA) images of an uncompressed DNG, as the DNG converter writes them with -u.
    /// lltltt loads one raw image into iyq.jdh, lltrll reads the black and white levels into iyq,
    /// and iyq.lr sorts the mosaic samples into their colour planes.
    /// </summary>
    internal class ltrtrrl
    {
        private readonly Stream stream;
        private readonly bool bigEndian;
        private readonly List<Dictionary<int, double[]>> rawIfds = new List<Dictionary<int, double[]>>();
        private Dictionary<int, double[]> current;

        public Image iyq { get; } = new Image();

        public ltrtrrl(Stream stream)
        {
            this.stream = stream;
            byte[] header = ReadAt(0, 8);
            if (header[0] == 'I' && header[1] == 'I') bigEndian = false;
            else if (header[0] == 'M' && header[1] == 'M') bigEndian = true;
            else throw new Exception("Not a DNG/TIFF file");
            if (U16(header, 2) != 42) throw new Exception("Not a DNG/TIFF file");

            // The raw images sit in SubIFDs of IFD0 (or in the main chain); each is marked as a
            // full-resolution image (NewSubFileType 0) with CFA photometric interpretation.
            var visited = new HashSet<long>();
            long offset = U32(header, 4);
            while (offset != 0 && visited.Add(offset))
            {
                offset = WalkIfd(offset, visited);
            }

            if (rawIfds.Count == 0) throw new Exception("No raw image in DNG file");
        }

        /// <summary>Selects raw image plane (0 = first) and loads its mosaic data.</summary>
        public void lltltt(int plane)
        {
            if (plane < 0 || plane >= rawIfds.Count) throw new ArgumentOutOfRangeException(nameof(plane));
            current = rawIfds[plane];

            int width = (int)Tag(256, 0);
            int height = (int)Tag(257, 0);
            int bits = (int)Tag(258, 16);
            if (Tag(259, 1) != 1) throw new Exception("Compressed DNG data is not supported - convert uncompressed");
            if (Tag(277, 1) != 1) throw new Exception("Only one sample per pixel is supported");
            if (bits != 8 && bits != 16) throw new Exception("Unsupported DNG bit depth " + bits);

            ushort[] data = new ushort[width * height];
            int bytesPerSample = bits / 8;
            if (current.ContainsKey(324))
            {
                int tileWidth = (int)Tag(322, 0);
                int tileHeight = (int)Tag(323, 0);
                double[] offsets = current[324];
                int across = (width + tileWidth - 1) / tileWidth;
                for (int tile = 0; tile < offsets.Length; tile++)
                {
                    byte[] bytes = ReadAt((long)offsets[tile], tileWidth * tileHeight * bytesPerSample);
                    int top = (tile / across) * tileHeight;
                    int left = (tile % across) * tileWidth;
                    for (int y = 0; y < tileHeight && top + y < height; y++)
                    {
                        for (int x = 0; x < tileWidth && left + x < width; x++)
                        {
                            data[(top + y) * width + left + x] = Sample(bytes, (y * tileWidth + x) * bytesPerSample, bytesPerSample);
                        }
                    }
                }
            }
            else
            {
                double[] offsets = current[273];
                int rowsPerStrip = (int)Math.Min(Tag(278, height), height);
                for (int strip = 0; strip < offsets.Length; strip++)
                {
                    int top = strip * rowsPerStrip;
                    int rows = Math.Min(rowsPerStrip, height - top);
                    if (rows <= 0) break;
                    byte[] bytes = ReadAt((long)offsets[strip], rows * width * bytesPerSample);
                    for (int i = 0; i < rows * width; i++)
                    {
                        data[top * width + i] = Sample(bytes, i * bytesPerSample, bytesPerSample);
                    }
                }
            }

            double[] dim = current.TryGetValue(33421, out var d) ? d : new double[] { 2, 2 };
            double[] pattern = current.TryGetValue(33422, out var p) ? p : new double[] { 0, 1, 1, 2 };
            iyq.jdh = new Plane
            {
                rt = rawIfds.Count,
                ll = data,
                lt = new Size { jdl = width, jdm = height },
                CfaRows = (int)dim[0],
                CfaColumns = (int)dim[1],
                Cfa = pattern.Select(v => (int)v).ToArray(),
            };
        }

        /// <summary>Reads the selected image's black and white levels.</summary>
        public void lltrll()
        {
            int bits = (int)Tag(258, 16);
            iyq.tt = current.TryGetValue(50714, out var black) && black.Length > 0 ? (long)Math.Round(black.Average()) : 0;
            iyq.tr = (long)Tag(50717, (1L << bits) - 1);
        }

        private double Tag(int tag, double fallback)
        {
            return current.TryGetValue(tag, out var values) && values.Length > 0 ? values[0] : fallback;
        }

        private ushort Sample(byte[] bytes, int index, int size)
        {
            if (size == 1) return bytes[index];
            return U16(bytes, index);
        }

        private long WalkIfd(long offset, HashSet<long> visited)
        {
            int count = U16(ReadAt(offset, 2), 0);
            byte[] entries = ReadAt(offset + 2, count * 12 + 4);
            var tags = new Dictionary<int, double[]>();
            for (int i = 0; i < count; i++)
            {
                int e = i * 12;
                int type = U16(entries, e + 2);
                long n = U32(entries, e + 4);
                int size = type switch { 1 or 2 or 6 or 7 => 1, 3 or 8 => 2, 4 or 9 or 11 or 13 => 4, 5 or 10 or 12 => 8, _ => 0 };
                if (size == 0 || n == 0 || n > 1 << 24) continue;
                byte[] raw = size * n <= 4 ? entries.Skip(e + 8).Take(4).ToArray() : ReadAt(U32(entries, e + 8), (int)(size * n));
                double[] values = new double[n];
                for (int j = 0; j < n; j++)
                {
                    int o = j * size;
                    values[j] = type switch
                    {
                        3 => U16(raw, o),
                        8 => (short)U16(raw, o),
                        4 or 13 => U32(raw, o),
                        9 => (int)U32(raw, o),
                        5 => U32(raw, o + 4) == 0 ? 0 : (double)U32(raw, o) / U32(raw, o + 4),
                        10 => (int)U32(raw, o + 4) == 0 ? 0 : (double)(int)U32(raw, o) / (int)U32(raw, o + 4),
                        11 => BitConverter.ToSingle(Ordered(raw, o, 4), 0),
                        12 => BitConverter.ToDouble(Ordered(raw, o, 8), 0),
                        6 => (sbyte)raw[o],
                        _ => raw[o],
                    };
                }
                tags[U16(entries, e)] = values;
            }

            bool fullImage = !tags.TryGetValue(254, out var kind) || kind[0] == 0;
            if (fullImage && tags.TryGetValue(262, out var photometric) && photometric[0] == 32803) rawIfds.Add(tags);

            if (tags.TryGetValue(330, out var subIfds))
            {
                foreach (double sub in subIfds)
                {
                    if (visited.Add((long)sub)) WalkIfd((long)sub, visited);
                }
            }

            return U32(entries, count * 12);
        }

        private byte[] Ordered(byte[] raw, int offset, int size)
        {
            byte[] bytes = new byte[size];
            Array.Copy(raw, offset, bytes, 0, size);
            if (bigEndian == BitConverter.IsLittleEndian) Array.Reverse(bytes);
            return bytes;
        }

        private ushort U16(byte[] b, int o) => bigEndian ? (ushort)(b[o] << 8 | b[o + 1]) : (ushort)(b[o] | b[o + 1] << 8);

        private uint U32(byte[] b, int o) => bigEndian
            ? (uint)(b[o] << 24 | b[o + 1] << 16 | b[o + 2] << 8 | b[o + 3])
            : (uint)(b[o] | b[o + 1] << 8 | b[o + 2] << 16 | b[o + 3] << 24);

        private byte[] ReadAt(long offset, int count)
        {
            stream.Seek(offset, SeekOrigin.Begin);
            byte[] buffer = new byte[count];
            int read = 0;
            while (read < count)
            {
                int n = stream.Read(buffer, read, count - read);
                if (n <= 0) throw new EndOfStreamException("DNG file is truncated");
                read += n;
            }
            return buffer;
        }

        /// <summary>File-level levels (tt black, tr white) and the loaded image plane.</summary>
        internal class Image
        {
            public Plane jdh;
            public long tr;
            public long tt;

            /// <summary>
            /// Sorts each mosaic sample into its colour plane (jdi red, t green, r blue), leaving
            /// the other planes' values at that pixel 0 for lttltlr to fill.
            /// </summary>
            public void lr()
            {
                int count = jdh.ll.Length;
                jdh.jdi = new ushort[count];
                jdh.t = new ushort[count];
                jdh.r = new ushort[count];
                for (int y = 0; y < jdh.lt.jdm; y++)
                {
                    for (int x = 0; x < jdh.lt.jdl; x++)
                    {
                        int i = y * jdh.lt.jdl + x;
                        jdh.Channel(jdh.ColourAt(x, y))[i] = jdh.ll[i];
                    }
                }
            }
        }

        /// <summary>One raw image: rt planes in the file, ll the mosaic samples, lt the size.</summary>
        internal class Plane
        {
            public int rt;
            public ushort[] ll;
            public Size lt;
            public ushort[] jdi;
            public ushort[] t;
            public ushort[] r;
            public int CfaRows;
            public int CfaColumns;
            public int[] Cfa;

            /// <summary>CFA colour at a pixel: 0 red, 1 green, 2 blue.</summary>
            public int ColourAt(int x, int y) => Cfa[(y % CfaRows) * CfaColumns + (x % CfaColumns)];

            public ushort[] Channel(int colour) => colour == 0 ? jdi : colour == 1 ? t : r;
        }

        internal class Size
        {
            public int jdl;
            public int jdm;
        }
    }
}
