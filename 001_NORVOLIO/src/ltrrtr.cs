using NORVOLIO.Drawing;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

/// <summary>A heatmap layer.</summary>
internal class ltrrtr : rltrrtl
{
    /// <summary>The heatmap size.</summary>
    private rlrrtr size;

    /// <summary>The layer modifier at each position.</summary>
    private ltrtll<ltrltr.aia> modifiers;

    /// <summary>Maximum serialisation version.</summary>
    private const int MaxVersion = 2;

    /// <summary>Gets the heatmap size.</summary>
    /// <value>The heatmap size.</value>
    public rlrrtr lr
    {
        get
        {
            return size;
        }

        private set
        {
            size = value;
        }
    }

    /// <summary>The default constructor.</summary>
    public ltrrtr()
    {
    }

    /// <summary>Serialises the data to a byte array.</summary>
    /// <returns>The serialised data.</returns>
    public byte[] rtt()
    {
        rltrrrt writer = new rltrrrl(2);
        writer.lrrltr(lr);
        writer.lrrrll(modifiers);
        return writer.lrrlrt(true);
    }

    /// <summary>Deserialises the data.</summary>
    /// <param name="data">The serialised data.</param>
    public void tll(byte[] data)
    {
        rltrrrl reader = new(data, out byte version);
        if (version != 2)
            throw new Exception(rrlrrlt.l(25218));
        lr = reader.lrttrl<rlrrtr>();
        modifiers = reader.lrttrt<ltrtll<ltrltr.aia>>();
        reader.Dispose();
    }

    /// <summary>Creates a heatmap.</summary>
    /// <param name="modifiers">The layer modifiers.</param>
    /// <param name="size">The heatmap size.</param>
    internal ltrrtr(ltrtll<ltrltr.aia> modifiers, rlrrtr size)
    {
        lr = size;
        this.modifiers = modifiers;
    }

    /// <summary>The colour scheme.</summary>
    public enum ait
    {
        /// <summary>Height map</summary>
        l,
        /// <summary>Heat map</summary>
        r,
        /// <summary>Temperature map</summary>
        t,
        /// <summary>Temperature box map</summary>
        ll
    }

    /// <summary>Generates an interpolated heat map image.</summary>
    /// <param name="scheme">The colour scheme.</param>
    /// <param name="resultType">The layer result type.</param>
    /// <param name="resolution">The required imagery resolution.</param>
    /// <param name="interpolation">The interpolation parameter.</param>
    /// <param name="options">Parallel options.</param>
    /// <param name="minimum">Optional defined minimum temperature limit.</param>
    /// <param name="maximum">Optional defined maximum temperature limit.</param>
    /// <returns>The heatmap image.</returns>
    private rlrlll GenerateSmooth(ait scheme, ltrltr.aia.ResultType resultType, int resolution, int interpolation, ParallelOptions options, double? minimum = null, double? maximum = null)
    {
        var interpolator = new GridInterpolator
        {
            owner = this,
            resultType = resultType,
            interpolation = interpolation
        };
        // The scale maps heat map pixels to output pixels so the output width is about the
        // requested resolution; for a 4000 pixel wide map at resolution 1000 the scale is 4,
        // giving a 1000 pixel wide image.
        float scale = (float)lr.gbp / resolution;
        rlrrtr outputSize = new((int)(lr.gbp / scale), (int)(lr.r / scale));
        int[] rows = modifiers.t().ToArray();
        interpolator.columns = modifiers.r().ToArray();
        interpolator.rowInterpolators = new ConcurrentDictionary<int, ltrttt>();
        // Row interpolators must all exist before any column is interpolated, since each column
        // reads every row interpolator.
        _ = Parallel.ForEach(rows, options, interpolator.InterpolateRow);
        // The grid step is never below 10 heat map pixels, so small scales do not produce an
        // excessive number of grid cells.
        interpolator.step = Math.Max(10, (int)scale);
        int halfStep = interpolator.step / 2;
        interpolator.values = new ConcurrentDictionary<rlrrlt, double>();
        // Only whole steps across the width are covered; any remainder narrower than one step at
        // the right edge gets no column.
        _ = Parallel.For(0, lr.gbp / interpolator.step, options, interpolator.InterpolateColumn);
        // First throws if no grid value was produced, so at least one column must yield a value.
        var first = interpolator.values.First();
        double minimumValue = first.Value;
        double maximumValue = minimumValue;
        foreach (var entry in interpolator.values)
        {
            minimumValue = Math.Min(minimumValue, entry.Value);
            maximumValue = Math.Max(maximumValue, entry.Value);
        }
        // When every value is equal the range is zero, and the relative scheme then gives level 0.
        double range = maximumValue - minimumValue;
        rlrlll image = new(outputSize.gbp, outputSize.r);
        using (var graphics = new rlrllr(image, true))
        {
            foreach (var entry in interpolator.values)
            {
                double value = entry.Value;
                double level = 0;
                switch (scheme)
                {
                    case ait.l:
                        level = range > 0 ? (value - minimumValue) / range : 0;
                        break;
                    case ait.r:
                        level = value / maximumValue;
                        break;
                    case ait.t:
                        // The fixed limits scheme needs both minimum and maximum; the public entry
                        // point passes neither, so selecting this scheme there throws.
                        level = (value - minimum.Value) / (maximum.Value - minimum.Value);
                        if (level < 0)
                            level = 0;
                        if (level > 1)
                            level = 1;
                        break;
                }
                // Clamping here also covers the heat scheme, where negative values or a
                // non-positive maximum would leave the 0 to 1 range.
                level = Math.Min(1, level);
                level = Math.Max(0, level);
                Color colour = ltttrl.r(level);
                // Each grid value is centred on its grid point and fills one step square, so
                // neighbouring cells meet without gaps.
                rlrrrr area = new(entry.Key.gay - halfStep, entry.Key.gaz - halfStep, interpolator.step, interpolator.step);
                rlrrrt target = new(area.gbc / scale, area.gbd / scale, area.gbe / scale, area.gbf / scale);
                // Growing the target by one pixel in each direction hides seams caused by rounding
                // when cells are scaled down.
                target.lr(new rlrrtt(1, 1));
                graphics.ltr(colour, target);
            }
        }

        return image;
    }

    /// <summary>Generates a heat map image.</summary>
    /// <param name="scheme">The colour scheme.</param>
    /// <param name="resultType">The layer result type.</param>
    /// <param name="resolution">The required imagery resolution.</param>
    /// <param name="threads">The used threads.</param>
    /// <returns>The heatmap image.</returns>
    public rlrlll t(ait scheme, ltrltr.aia.ResultType resultType, int resolution, int threads)
    {
        ParallelOptions options = NORVOLIO.ParallelOptionsHelper.Create(threads);
        // The interpolation parameter is always 3 on this path.
        return GenerateSmooth(scheme, resultType, resolution, 3, options);
    }

    /// <summary>The logger.</summary>
    private static readonly NORVOLIO.Debugging.Logger logger = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger();

    /// <summary>Generates a heat map image.</summary>
    /// <param name="scheme">The colour scheme.</param>
    /// <param name="resultType">The layer result type.</param>
    /// <param name="imageSize">The resolution of the imagery in pixels.</param>
    /// <param name="minimum">An optionally defined minimum temperature limit.</param>
    /// <param name="maximum">An optionally defined maximum temperature limit.</param>
    /// <returns>A heatmap image.</returns>
    public rlrlll r(ait scheme, ltrltr.aia.ResultType resultType, rlrrtr imageSize, double? minimum = null, double? maximum = null)
    {
        rlrlll image = new(imageSize.gbp, imageSize.r);
        // Separate horizontal and vertical scales let the image use a different aspect ratio from
        // the heat map.
        float scaleX = (float)size.gbp / imageSize.gbp;
        float scaleY = (float)size.r / imageSize.r;
        // Starting from the opposite extremes ensures the first non-null value sets both limits;
        // with no values the range stays negative and nothing is drawn.
        double minimumValue = double.MaxValue;
        double maximumValue = double.MinValue;
        foreach (var entry in modifiers.l)
        {
            ltrltr.aia modifier = entry.Value;
            // Missing modifiers and missing results are skipped here and below, leaving their
            // tiles undrawn.
            double? value = modifier == null ? null : modifier.r(resultType);
            if (value is not null)
            {
                minimumValue = Math.Min(minimumValue, value.Value);
                maximumValue = Math.Max(maximumValue, value.Value);
            }
        }

        double range = maximumValue - minimumValue;
        using rlrllr graphics = new(image, true);
        foreach (var entry in modifiers.l)
        {
            ltrltr.aia modifier = entry.Value;
            double? value = modifier == null ? null : modifier.r(resultType);
            if (value is not null)
            {
                double level = 0;
                switch (scheme)
                {
                    case ait.l:
                        level = range > 0 ? (value.Value - minimumValue) / range : 0;
                        break;
                    case ait.r:
                        level = value.Value / maximumValue;
                        break;
                    case ait.t:
                        level = (value.Value - minimum.Value) / (maximum.Value - minimum.Value);
                        if (level < 0)
                            level = 0;
                        if (level > 1)
                            level = 1;
                        break;
                }
                Color colour = ltttrl.r(level);
                // Keys are tile centres, so subtracting 128 recovers the 256 pixel tile whose
                // centre is the key.
                rlrrrr area = new(entry.Key.gay - 128, entry.Key.gaz - 128, 256, 256);
                rlrrrt target = new(area.gbc / scaleX, area.gbd / scaleY, area.gbe / scaleX, area.gbf / scaleY);
                target.lr(new rlrrtt(1, 1));
                graphics.ltr(colour, target);
            }
        }

        return image;
    }

    /// <summary>Interpolates the sampled values onto a regular grid.</summary>
    private sealed class GridInterpolator
    {
        /// <summary>The sampled column positions.</summary>
        public int[] columns;

        /// <summary>The heat map this object belongs to.</summary>
        public ltrrtr owner;

        /// <summary>The layer result type.</summary>
        public ltrltr.aia.ResultType resultType;

        /// <summary>The interpolation parameter.</summary>
        public int interpolation;

        /// <summary>The interpolator for each sampled row.</summary>
        public ConcurrentDictionary<int, ltrttt> rowInterpolators;

        /// <summary>The grid step.</summary>
        public int step;

        /// <summary>The interpolated values by position.</summary>
        public ConcurrentDictionary<rlrrlt, double> values;

        /// <summary>Builds the interpolator for a sampled row.</summary>
        /// <param name="row">The row position.</param>
        internal void InterpolateRow(int row)
        {
            List<rlrrrl> points = new();
            foreach (int column in columns)
            {
                ltrltr.aia modifier = owner.modifiers.ll(new rlrrlt(column, row));
                // Every row and column combination must hold a modifier with a result, since
                // neither the modifier nor the value is checked before use.
                double? value = modifier.r(resultType);
                points.Add(new rlrrrl(column, (float)value.Value));
            }

            ltrttt interpolator = new(points, interpolation, false);
            // A failed interpolator is logged and still stored, so the remaining rows are
            // processed.
            if (!interpolator.IsFitted)
                logger.Error(rrlrrlt.l(25388) + row);
            rowInterpolators.TryAdd(row, interpolator);
        }

        /// <summary>Interpolates the values of a grid column.</summary>
        /// <param name="index">The column index.</param>
        internal void InterpolateColumn(int index)
        {
            int x = index * step;
            List<rlrrrl> points = new();
            foreach (var entry in rowInterpolators)
            {
                // Entries come from a concurrent dictionary whose enumeration order is not
                // defined, so the points are not guaranteed to be sorted by row.
                points.Add(new rlrrrl(entry.Key, entry.Value.Evaluate(x)));
            }

            ltrttt interpolator = new(points, interpolation, false);
            if (!interpolator.IsFitted)
                logger.Error(rrlrrlt.l(25582) + x);
            // Only grid positions where the interpolator returns a value are stored, so the grid
            // may have holes.
            for (int y = 0; y < owner.lr.r; y += step)
            {
                double? value = interpolator.Evaluate(y);
                if (value.HasValue)
                {
                    values.TryAdd(new rlrrlt(x, y), value.Value);
                }
            }
        }
    }
}
