/*
 * Detect turns the image into an equally weighted gray copy and reads its overall value into mean.
 * It then runs ScanRow in parallel over bands of TileSize rows: each tile is levelled toward mean,
 * and qualifying tiles become entries grouped into Cluster objects by position. Each cluster then
 * collapses to one DetectionEntry, and a second parallel pass, MeasureEntry, sets each entry's
 * Contrast from a window around it. The clusters bag and the progress counters are shared by both
 * passes and reset by each call to Detect, so calls on one instance must not overlap. Draw,
 * CropAround and the rtt/tll pairs render, cut out and serialize the result.
 */
using NORVOLIO.Debugging;
using NORVOLIO.Drawing;

namespace NORVOLIO
{
    class BlobDetector
    {
        static Logger logger = LogManager.GetCurrentClassLogger()!;
        const int TileSize = 20;

        System.Collections.Concurrent.ConcurrentBag<Cluster> clusters = null!;
        readonly object clusterLock = new();

        /// <summary>
        /// Scans linearly and returns the first cluster whose Bounds.lt(point) is true, or null.
        /// ConcurrentBag enumerates in no defined order, so when bounds overlap, which cluster gets
        /// the point is not fixed.
        /// </summary>
        Cluster? FindCluster(rlrrlt point)
        {
            foreach (var item in clusters)
            {
                if (item.Bounds.lt(point))
                {
                    return item;
                }
            }
            return null;
        }

        int processedRows;
        int processedEntries;
        /// <summary>
        /// Scans one band of tiles. Only tiles with enough spread after brightness levelling become
        /// entries. Runs in parallel over rows; cluster lookup and creation are done together
        /// under one lock.
        /// </summary>
        void ScanRow(int y, ttrlt image, double mean)
        {
            for (int x = 0; x < image.rr; x += TileSize)
            {
                // When image.rr is 105, x runs 0, 20, 40, 60 and 80. The step to 100 is then
                // pulled back to 85, so the last tile ends at 105 and overlaps the previous one by
                // 15. The next step reaches 105 and ends the loop.
                if (x + TileSize > image.rr)
                    x = image.rr - TileSize;
                if (y + TileSize > image.rt)
                    y = image.rt - TileSize;
                lrrrll crop = new(new rlrrrr(x, y, TileSize, TileSize));
                var tile = crop.tltt(image);

                var before = new trttt(tile);
                double tileMean = before.llr.rt;

                // Passes llrlrl the truncated difference between mean and tileMean and applies it
                // to tile before adjusted is taken. For example, 120.0 - 97.6 = 22.4 gives 22.
                new llrlrl((int)(mean - tileMean)).trll(tile);

                var adjusted = new trttt(tile);

                if (adjusted.llr.tl > 1.6)
                {
                    new llrltt().trll(tile);
                    new lllttr(128).trll(tile);

                    var thresholded = new trttt(tile);

                    // A thresholded.llr.rt of 10 gives darkness 1 - 10/255 ≈ 0.961. The tile
                    // counts as dark and its entry Size is about 0.961 * 400 ≈ 384.
                    double darkness = 1 - thresholded.llr.rt / 255;
                    bool isDark = (darkness > 0.95) && thresholded.llr.rt < 100;

                    // Cluster lookup uses the tile's center, e.g. (90, 30) for the tile at (80,
                    // 20), while the entry keeps the top-left corner with Contrast 0.
                    rlrrlt center = new(x + TileSize / 2, y + TileSize / 2);
                    DetectionEntry entry = new(new rlrrlt(x, y), darkness * 400, 0, isDark);
                    // Without this lock, two threads handling neighbouring tiles could both miss
                    // in FindCluster and add two clusters for one spot.
                    lock (clusterLock)
                    {
                        var cluster = FindCluster(center);
                        if (cluster != null)
                        {
                            cluster.Add(entry);
                        }
                        else
                        {
                            cluster = new Cluster();
                            clusters.Add(cluster);
                            cluster.Add(entry);
                        }
                    }
                }
                tile.Dispose();
            }
            processedRows += 1;
        }

        void MeasureEntry(int index, DetectionResult result, ttrlt image)
        {
            // Entry is a class instance, so setting its Contrast updates result.Entries directly.
            // Each index is handled by exactly one iteration, so no lock is needed.
            var entry = result.Entries[index];
            // Builds a 2*TileSize square starting TileSize before Position, e.g. Position (100,
            // 60) gives a 40 by 40 window from (80, 40).
            rlrrrr area = new(entry.Position.gay - TileSize, entry.Position.gaz - TileSize, TileSize * 2, TileSize * 2);
            // Negative starts become 0. A window whose rt or tr passes the image's rr or rt is
            // moved back by that excess. No step changes the 40 by 40 extent.
            if (area.gbc < 0)
            {
                area.gbc = 0;
            }
            if (area.gbd < 0)
            {
                area.gbd = 0;
            }
            if (area.rt > image.rr)
            {
                area.gbc -= area.rt - image.rr;
            }
            if (area.tr > image.rt)
            {
                area.gbd -= area.tr - image.rt;
            }
            lrrrll crop = new(area);
            var cropped = crop.tltt(image);
            trttt statistics = new(cropped);
            // An lrt.tt of 30 and lrt.rt of 120 give 1 - 30/120 = 0.75. A zero lrt.rt makes the
            // double division yield infinity or NaN instead of throwing.
            entry.Contrast = 1 - statistics.lrt.tt / statistics.lrt.rt;
            processedEntries += 1;
        }

        public delegate void ProgressCallback(int percent);
        public DetectionResult Detect(rlrlll image, double value, ref bool running, int maxThreads, ProgressCallback progress)
        {
            DetectionResult result = new DetectionResult
            {
                Value = value,
                ImageSize = image.lrt
            };

            logger.Info("Identificeren objecten in beeld.");
            ttrlt source = image.llt;

            clusters = new System.Collections.Concurrent.ConcurrentBag<BlobDetector.Cluster>();

            // Both parallel passes read this gray image, so it is disposed only after the second
            // pass.
            ttrlt gray = new llrrrl(0.3333, 0.3333, 0.3333)
            .tltt(source);
            trttt statistics = new(gray);
            double mean = statistics.llr.rt;
            logger.Info("Filteren randvoorwaarden." + mean.ToString());

            object progressLock = new object();
            var options = ParallelOptionsHelper.Create(maxThreads);
            int lastReport = 0;
            processedRows = 0;
            // Uses integer division, so a source.rt of 105 gives 5 bands starting at 0 through 80.
            // Anything under TileSize gives 0, and Parallel.For then runs nothing.
            int rows = source.rt / TileSize;

            System.Threading.Tasks.Parallel.For(0, rows, options, (row) =>
            {
                ScanRow(row * TileSize, gray, mean);
                // Reports at most about every 100 ms of TickCount and maps the scan to 0-90%, e.g.
                // 25 of 50 rows gives 45.
                if (System.Environment.TickCount - lastReport > 100)
                {
                    lastReport = Environment.TickCount;
                    lock (progressLock)
                    {
                        progress?.Invoke(processedRows * 90 / rows);
                    }
                }
            });

            {
                // Each cluster becomes one entry at its Center with the summed Size,
                // AverageContrast and majority IsDark. MeasureEntry then replaces the contrast set
                // here.
                List<DetectionEntry> entries = [];

                foreach (var cluster in clusters)
                {
                    DetectionEntry entry = new(cluster.Center, cluster.TotalSize, cluster.AverageContrast, cluster.IsDark);
                    entries.Add(entry);
                }

                result.Entries = entries;
            }
            processedEntries = 0;

            // With no entries the body never runs, so the division by result.Entries.Count below
            // never sees zero.
            System.Threading.Tasks.Parallel.For(0, result.Entries.Count, options, (index) =>
            {
                MeasureEntry(index, result, gray);
                if (System.Environment.TickCount - lastReport > 100)
                {
                    lastReport = Environment.TickCount;
                    lock (progressLock)
                    {
                        // Maps the second pass to 90-100%, e.g. 3 of 12 gives 90 + 30/12 = 92 by
                        // integer division.
                        var percent = 90 + processedEntries * 10 / result.Entries.Count;
                        progress?.Invoke(percent);
                    }
                }
            });
            gray.Dispose();

            // Sent unconditionally, so progress ends on 100 even when the throttle skipped the
            // last updates.
            progress?.Invoke(100);

            return result;
        }

        /// <summary>
        /// Multiplies all four fields and truncates each toward zero, e.g. 105 * 0.5 = 52.5 becomes
        /// 52.
        /// </summary>
        private static rlrrrr Scale(rlrrrr rectangle, float factor)
        {
            return new rlrrrr(
                (int)(rectangle.gbc * factor),
                (int)(rectangle.gbd * factor),
                (int)(rectangle.gbe * factor),
                (int)(rectangle.gbf * factor));
        }

        public static void Draw(
            ref rlrlll image,
            DetectionResult result,
            Color background,
            Color circleColor,
            bool drawOption,
            bool hideLabel)
        {
            using rlrllr canvas = new(image, drawOption);
            // factor is image.lrr over result.ImageSize.gbp. For example, 2000 / 1000 gives 2 and
            // doubles every rectangle passed through Scale.
            float factor = (float)image.lrr / (float)result.ImageSize.gbp;
            canvas.ltll(background, new rlrrrr(new rlrrlt(0, 0), image.lrt));
            #region tekenen inputcirkels
            foreach (var entry in result.Entries)
            {
                rlrrrr circle = new rlrrrr(entry.Position, new rlrrtr(1, 1));
                if (!entry.IsDark)
                {
                    // A Size of 384 gives 192 here, while the second pass uses sqrt(384) ≈ 19 for
                    // the same entry.
                    int radius = (int)entry.Size / 2;
                    circle.rl(new rlrrtr(radius, radius));
                    // level falls from 1 at Contrast 0 to 0 at Contrast 0.05 and stays 0 above
                    // that, e.g. 0.03 gives 0.4.
                    double level = Math.Max(0, 1 - entry.Contrast * 20);
                    Color gradient = new ltttlt().lrllt((float)level);
                    canvas.lrtt(Color.rl(192, gradient), (rlrrrt)Scale(circle, factor));
                    continue;
                }
                circle.rl(new rlrrtr(128, 128));
                canvas.lrtt(Color.rl(192, Color.Blue), (rlrrrt)Scale(circle, factor));
            }
            #endregion

            #region tekenen uitkomstcirkels
            foreach (var entry in result.Entries)
            {
                rlrrrr circle = new rlrrrr(entry.Position, new rlrrtr(1, 1));
                if (!entry.IsDark)
                {
                    int radius = (int)Math.Sqrt(entry.Size);
                    circle.rl(new rlrrtr(radius, radius));
                    canvas.lrtt(circleColor, (rlrrrt)Scale(circle, factor));
                    continue;
                }
                circle.rl(new rlrrtr(16, 16));
                canvas.lrtt(Color.rl(192, Color.Red), (rlrrrt)Scale(circle, factor));
            }
            #endregion

            if (!hideLabel)
                canvas.lrrl($"{result.Value}", 12f, true, Color.White, new rlrrlt(10, 10));

        }

        public static rlrlll CropAround(
            rlrlll image,
            DetectionEntry entry,
            rlrrtr size)
        {
            // Centers size on Position, e.g. 64 by 48 at (100, 100) starts at (68, 76).
            int left = entry.Position.gay - size.gbp / 2;
            int top = entry.Position.gaz - size.r / 2;
            lrrrll crop = new(new rlrrrr(left, top, size.gbp, size.r));
            return new rlrlll(crop.tltt(image.llt), false);
        }

        public class DetectionResult : rltrrtl
        {
            public rlrrtr ImageSize;
            public double Value;
            public List<DetectionEntry> Entries;
            public bool Marked;
            const int FormatVersion = 3;
            public override string ToString()
            {
                var text = new System.Text.StringBuilder();

                text.AppendLine("> count: " + this.Entries.Count);

                foreach (var item in this.Entries)
                {
                    text.AppendLine(item.ToString());
                }

                return text.ToString();
            }

            public byte[] rtt()
            {
                // Writes ImageSize, Value and Entries in this order, which tll must read back in
                // the same order. Marked is not written.
                rltrrrl writer = new(FormatVersion);

                writer.lrrltr(this.ImageSize);
                writer.lrrltl(this.Value);
                writer.lrrrlr(this.Entries);

                return writer.lrrlrt(true);
            }

            public void tll(byte[] data)
            {
                var reader = new rltrrrl(data, out byte version);

                if (version != FormatVersion)
                    throw new Exception("Geen geldige databufer.");

                this.ImageSize = reader.lrttrl<rlrrtr>();
                this.Value = reader.lrrtlr();
                this.Entries = reader.lrtttl<DetectionEntry>();
                reader.Dispose();
            }
        }

        public class DetectionEntry : rltrrtl
        {
            const int FormatVersion = 2;
            public rlrrlt Position;
            public double Size;
            public double Contrast;
            public bool IsDark;
            public DetectionEntry(rlrrlt position, double size, double contrast, bool isDark)
            {
                this.Position = position;
                this.Size = size;
                this.Contrast = contrast;
                this.IsDark = isDark;
            }

            public override string ToString()
            {
                return "> " + this.Position.ToString() + " " + this.Size.ToString("0.00") + " " + this.Contrast.ToString("0.00") + " " + this.IsDark.ToString() + " ";
            }

            public DetectionEntry()
            {
            }

            /// <summary>
            /// Gives the diameter of a circle whose area is Size, e.g. Size 314.16 gives about 20.
            /// </summary>
            public float Diameter => (float)(2 * Math.Sqrt(this.Size / Math.PI));

            public byte[] rtt()
            {
                rltrrrl msg = new(FormatVersion);
                msg.lrrltr(this.Position);
                // Size and Contrast are cast to float, so after tll they keep only single
                // precision.
                msg.lrrltl((float)this.Size);
                msg.lrrltl((float)this.Contrast);
                msg.lrrltl(this.IsDark);
                return msg.lrrlrt(true);
            }

            public void tll(byte[] data)
            {
                byte version = 0;
                var msg = new rltrrrl(data, out version);
                if (version != FormatVersion) throw new Exception("Geen geldige databufer.");
                this.Position = msg.lrttrl<rlrrlt>();
                this.Size = msg.lrrtrl();
                this.Contrast = msg.lrrtrl();
                this.IsDark = msg.lrrtrt();
                msg.Dispose();
            }
        }

        /// <summary>
        /// Bounds grows as entries are added, and FindCluster tests new tile centers against it.
        /// </summary>
        private class Cluster
        {
            private List<DetectionEntry> entries = [];
            public double TotalSize
            { get { double total = 0; foreach (var item in entries) { total += item.Size; } return total; } }
            /// <summary>
            /// Average throws on an empty list, but ScanRow adds an entry to each new Cluster right
            /// after creating it. Entries from ScanRow carry Contrast 0, so this is 0 for them.
            /// </summary>
            public double AverageContrast
            { get { List<double> values = []; foreach (var item in entries) { values.Add(item.Contrast); } return values.Average(); } }
            public rlrrlt Center
            { get => new rlrrlt(this.Bounds.rr + this.Bounds.gbe / 2,
                this.Bounds.tl + this.Bounds.gbf / 2); }
            public rlrrrr Bounds;
            /// <summary>
            /// True only for a strict majority, so two dark entries out of four give 0.5 and thus
            /// false.
            /// </summary>
            public bool IsDark
            {
                get
                {
                    List<double> values = [];
                    foreach (var item in entries)
                    {
                        values.Add(item.IsDark ? 1 : 0);
                    }
                    return values.Average() > 0.5;
                }
            }
            readonly object sync = new();
            public void Add(DetectionEntry entry)
            {
                {
                    lock (sync)
                    {
                        {
                            var minX = int.MaxValue;
                            {
                                var maxX = int.MinValue;
                                {
                                    var minY = int.MaxValue;
                                    {
                                        var maxY = int.MinValue;
                                        entries.Add(entry);
                                        foreach (var item in entries)
                                        {
                                            minX = Math.Min(minX, item.Position.gay);
                                            maxX = Math.Max(maxX, item.Position.gay);
                                            minY = Math.Min(minY, item.Position.gaz);
                                            maxY = Math.Max(maxY, item.Position.gaz);
                                        }
                                        // Bounds start TileSize before the smallest gay and gaz
                                        // and span the coordinate range plus 3*TileSize. One entry
                                        // at (40, 60) covers 20..80 by 40..100, so the center (70,
                                        // 70) of the tile to its right falls inside.
                                        this.Bounds = new rlrrrr(minX - TileSize, minY - TileSize, maxX - minX + TileSize * 3, maxY - minY + TileSize * 3);
                                    }
                                }
                            }
                        }
                    }
                }
            }

            public override string ToString()
            {
                return "> " + entries.Count + " " + this.Bounds + " "
                    + Environment.NewLine;
            }
        }
    }
}
