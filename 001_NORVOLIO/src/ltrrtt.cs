using System;
using System.Threading;
using System.Threading.Tasks;

/// <summary>A multi-thread heat map generator.</summary>
internal class ltrrtt
{
    /// <summary>The progress callback.</summary>
    private Action<int> progress;

    /// <summary>The parallel options.</summary>
    private readonly ParallelOptions options;
    /// <summary>The logger.</summary>
    private static readonly NORVOLIO.Debugging.Logger logger = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger();

    /// <summary>Creates a multi-thread heat map generator.</summary>
    /// <param name="progress">The progress callback.</param>
    /// <param name="threads">The number of threads to use.</param>
    public ltrrtt(Action<int> progress, int threads)
    {
        this.progress = progress;
        options = NORVOLIO.ParallelOptionsHelper.Create(threads);
    }

    /// <summary>Builds a heat map from the specified image.</summary>
    /// <param name="image">The image to build a heat map for.</param>
    /// <returns>The heat map layer.</returns>
    public ltrrtr l(rlrlll image)
    {
        TileRowBuilder builder = new()
        {
            image = image,
            owner = this,
            layer = new ltrtll<ltrltr.aia>()
        };
        rlrrtr size = image.lrt;
        builder.tileWidth = 256;
        builder.tileHeight = 256;
        // Only whole 256 pixel tiles are measured; with a 1000 pixel width there are 3 tiles per
        // row.
        builder.tilesPerRow = size.gbp / builder.tileWidth;
        // The leftover pixels are split evenly on both sides, centring the tiles; 1000 minus 768
        // leaves 232, giving an offset of 116.
        builder.offsetX = (size.gbp - (builder.tilesPerRow * builder.tileWidth)) / 2;
        int rows = size.r / builder.tileHeight;
        builder.offsetY = (size.r - (rows * builder.tileHeight)) / 2;
        builder.total = rows * builder.tilesPerRow;
        builder.processed = 0;
        builder.syncRoot = new object();

        // Rows run in parallel, so the layer and the processed count must tolerate concurrent
        // updates.
        Parallel.For(0, rows, options, builder.BuildRow);

        return new ltrrtr(builder.layer, size);
    }

    /// <summary>Measures the tiles of one row.</summary>
    private sealed class TileRowBuilder
    {
        /// <summary>The horizontal offset of the first tile.</summary>
        public int offsetX;

        /// <summary>The tile width.</summary>
        public int tileWidth;

        /// <summary>The vertical offset of the first tile.</summary>
        public int offsetY;

        /// <summary>The tile height.</summary>
        public int tileHeight;

        /// <summary>The source image.</summary>
        public rlrlll image;

        /// <summary>The last tile image returned by the measurement.</summary>
        public rlrlll lastTile;

        /// <summary>The resulting layer.</summary>
        public ltrtll<ltrltr.aia> layer;

        /// <summary>The number of processed tiles.</summary>
        public int processed;

        /// <summary>The total number of tiles.</summary>
        public int total;

        /// <summary>The progress lock.</summary>
        public object syncRoot;

        /// <summary>The generator this object belongs to.</summary>
        public ltrrtt owner;

        /// <summary>The number of tiles per row.</summary>
        public int tilesPerRow;

        /// <summary>Measures the tiles of a row.</summary>
        /// <param name="row">The row index.</param>
        internal void BuildRow(int row)
        {
            for (int column = 0; column < tilesPerRow; column++)
            {
                int x = offsetX + (column * tileWidth);
                int y = offsetY + (row * tileHeight);

                rlrrrr area = new(x, y, 256, 256);
                rlrlll tile = image.tr(area);
                // lastTile is shared by all rows, so after a parallel run it holds whichever tile
                // was measured last.
                ltrltr.aia modifier = ltrltr.ll(tile, out lastTile);
                // Tiles are keyed by the position returned from the area, which the heat map
                // treats as the tile centre.
                layer.Add(area.Center(), modifier);
                tile.Dispose();

                // The increment is atomic, but callbacks may arrive out of order, so a lower
                // percentage can follow a higher one.
                int done = Interlocked.Increment(ref processed);
                int percent = done * 100 / total;
                // The lock means the progress callback is never invoked by two threads at once.
                lock (syncRoot)
                {
                    owner.progress?.Invoke(percent);
                }
            }
        }
    }
}
