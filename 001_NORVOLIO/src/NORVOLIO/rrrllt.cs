/*
 * Holds integer-keyed samples (rlrrlt keys to nullable floats) laid on a regular grid and derives
 * analyses from them. The constructor validates the values and builds sorted distinct column and
 * row coordinates. It then requires a uniform step, builds a padded float grid and computes
 * per-row and per-column zero levels, in that order, because the step and sorted coordinates feed
 * every later calculation. rl interpolates bilinearly in the padded grid, and rt traces contour
 * pieces via lttrtr and joins them. AverageInZone averages samples inside fixed fractions of the
 * area, while llr and LogRowPeaks locate maxima with ltrttt fits.
 */
using NORVOLIO.Debugging;
using System;
using System.Collections.Generic;
using System.Linq;

namespace NORVOLIO
{
    internal class rrrllt
    {
        private static NORVOLIO.Debugging.Logger Log = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Source samples; a key maps to null when it has no valid reading. The constructor keeps
        /// this instance as given rather than copying it.
        /// </summary>
        private Dictionary<rlrrlt, float?> values;

        /// <summary>
        /// Distinct gay values of all keys in ascending order; columns[0] is the origin when
        /// coordinates are turned into grid positions.
        /// </summary>
        private int[] columns;

        /// <summary>
        /// Distinct gaz values of all keys, ascending, used the same way as columns.
        /// </summary>
        private int[] rows;

        private rlrrtr gridStep;

        /// <summary>
        /// Sample grid with one extra extrapolated cell on every side, so [c + 1, r + 1] holds the
        /// sample at columns[c], rows[r]; it stays null when any lattice point lacks a value.
        /// </summary>
        private float[,] paddedGrid;

        private float minValue;
        
        private float maxValue;
        
        /// <summary>
        /// Extent of the whole area as given by the caller; AverageInZone and the renderer divide
        /// it into zones and cells.
        /// </summary>
        private rlrrtr areaSize;

        private float rowZeroLevel;

        private float columnZeroLevel;

        /// <summary>
        /// Returns the live dictionary, so edits by a caller change what r and AverageInZone see,
        /// but not columns, rows or the padded grid built at construction.
        /// </summary>
        public Dictionary<rlrrlt, float?> l()
        {
            return values;
        }
        
        /// <summary>
        /// Returns null both for a key that is absent and for one stored with a null value.
        /// </summary>
        public float? r(rlrrlt l)
        {
            if (!values.ContainsKey(l))
                return null;

            return values[l];
        }

        public int[] tt { get => columns; }

        public int[] lll { get => rows; }

        internal rlrrtr fi_ { get => gridStep; }
        
        /// <summary>
        /// True only when BuildPaddedGrid found a value at every column and row crossing; rl
        /// returns null otherwise.
        /// </summary>
        public bool llt { get => paddedGrid != null; }
        
        public float lrl { get => minValue; }
        
        public float lrr { get => maxValue; }
        
        public rlrrtr lrt { get => areaSize; }
        
        public float ltl { get => rowZeroLevel; }

        public float ltr { get => columnZeroLevel; }

        /// <summary>
        /// Throws when every value is null, when there are fewer than two distinct columns or rows,
        /// or when spacing is uneven. A missing lattice point does not throw; it only leaves the
        /// padded grid unset.
        /// </summary>
        public rrrllt(Dictionary<rlrrlt, float?> l, rlrrtr r)
        {
            gridStep = rlrrtr.t;

            areaSize = r;
            values = l;
            // Enumerable.Min over nullable floats skips nulls and yields null only when no entry
            // has a value, so this check covers both empty and all-null input.
            float? min = values.Values.Min();
            if (!min.HasValue)
                throw new Exception("No valid data in data set");
            float? max = values.Values.Max();
            if (!max.HasValue)
                throw new Exception("No valid data in data set");
            

            minValue = min.Value;
            maxValue = max.Value;
            // Both arrays come out sorted, which TryGetGridStep needs because it compares
            // neighbours.
            columns = DistinctColumns(l.Keys.ToArray());
            rows = DistinctRows(l.Keys.ToArray());
            // Two entries per axis are the minimum: the step needs one difference and the padding
            // extrapolates from two neighbours.
            if (columns.Length <= 1 || rows.Length <= 1)
                throw new Exception("Not enough data for DataSet");
            int stepX, stepY;
            bool ok = TryGetGridStep(out stepX, out stepY);
            if (!ok)
                throw new Exception("DataSet can only operate on regular grid");
            gridStep = new rlrrtr(stepX, stepY);
            // The bool from BuildPaddedGrid is not checked; its only effect is that paddedGrid
            // stays null when a point is missing.
            BuildPaddedGrid();
            ComputeZeroLevels();
        }

        /// <summary>
        /// Copies every lattice value into the interior and returns false on the first absent or
        /// null point, before paddedGrid is assigned. Edges are then extrapolated linearly: a
        /// border cell is 2 × nearest − next, so a column whose first two values are 5 and 7 gets 3
        /// above it.
        /// </summary>
        private bool BuildPaddedGrid()
        {
            float[,] grid = new float[columns.Length + 2, rows.Length + 2];
            for (int row = 0; row < rows.Length; row++)
            {
                for (int col = 0; col < columns.Length; col++)
                {
                    rlrrlt point = new rlrrlt(columns[col], rows[row]);
                    if (values.ContainsKey(point))
                    {
                        if (values[point].HasValue)
                        {
                            grid[col + 1, row + 1] = values[point].Value;
                            continue;
                        }
                    }
                    return false;
                }
            }
            paddedGrid = grid;

            // fill in extra rows
            int lastRow = paddedGrid.GetLength(1) - 1;
            // Border rows are filled only for interior columns; corners come last because they are
            // built from these new border cells.
            for (int col = 1; col < columns.Length + 1; col++)
            {
                paddedGrid[col, 0] = paddedGrid[col, 1] - (paddedGrid[col, 2] - paddedGrid[col, 1]);
                paddedGrid[col, lastRow] = paddedGrid[col, lastRow - 1] - (paddedGrid[col, lastRow - 2] - paddedGrid[col, lastRow - 1]);
            }

            // fill in extra columns
            int lastCol = paddedGrid.GetLength(0) - 1;
            for (int row = 1; row < rows.Length + 1; row++)
            {
                paddedGrid[0, row] = paddedGrid[1, row] - (paddedGrid[2, row] - paddedGrid[1, row]);
                paddedGrid[lastCol, row] = paddedGrid[lastCol - 1, row] - (paddedGrid[lastCol - 2, row] - paddedGrid[lastCol - 1, row]);
            }

            // fill in corners
            float topLeftRowNear = paddedGrid[1, 0];
            float topLeftRowFar = paddedGrid[2, 0];
            float topLeftColNear = paddedGrid[0, 1];
            float topLeftColFar = paddedGrid[0, 2];
            // Each corner averages two extrapolations, one along the new border row and one along
            // the new border column. With row values 3 then 4 and column values 2 then 4, these
            // give 2 and 0, so the corner is 1.
            paddedGrid[0, 0] = ((topLeftRowNear - (topLeftRowFar - topLeftRowNear)) + (topLeftColNear - (topLeftColFar - topLeftColNear))) / 2.0f;

            float topRightRowNear = paddedGrid[lastCol - 1, 0];
            float topRightRowFar = paddedGrid[lastCol - 2, 0];
            float topRightColNear = paddedGrid[lastCol, 1];
            float topRightColFar = paddedGrid[lastCol, 2];
            paddedGrid[lastCol, 0] = ((topRightRowNear - (topRightRowFar - topRightRowNear)) + (topRightColNear - (topRightColFar - topRightColNear))) / 2.0f;

            float bottomLeftRowNear = paddedGrid[1, lastRow];
            float bottomLeftRowFar = paddedGrid[2, lastRow];
            float bottomLeftColNear = paddedGrid[0, lastRow - 1];
            float bottomLeftColFar = paddedGrid[0, lastRow - 2];
            paddedGrid[0, lastRow] = ((bottomLeftRowNear - (bottomLeftRowFar - bottomLeftRowNear)) + (bottomLeftColNear - (bottomLeftColFar - bottomLeftColNear))) / 2.0f;

            float bottomRightRowNear = paddedGrid[lastCol - 1, lastRow];
            float bottomRightRowFar = paddedGrid[lastCol - 2, lastRow];
            float bottomRightColNear = paddedGrid[lastCol, lastRow - 1];
            float bottomRightColFar = paddedGrid[lastCol, lastRow - 2];
            paddedGrid[lastCol, lastRow] = ((bottomRightRowNear - (bottomRightRowFar - bottomRightRowNear)) + (bottomRightColNear - (bottomRightColFar - bottomRightColNear))) / 2.0f;

            return true;
        }
        
        /// <summary>
        /// Columns and rows are sorted and distinct, so every step is positive and the −1 start
        /// value cannot match a real step. Returns false, logging the pair, at the first difference
        /// that disagrees with the first one; columns 0, 10, 25 fail between 1 and 2.
        /// </summary>
        private bool TryGetGridStep(out int stepX, out int stepY)
        {
            stepX = -1;
            stepY = -1;
            for (int i = 1; i < columns.Length; i++)
            {
                int step = columns[i] - columns[i - 1];
                if (stepX == -1)
                {
                    stepX = step;
                } else if (step != stepX)
                {
                    Log.Info("Unexpected grid step size between columns " + (i - 1) + " and " + i);
                    return false;
                }
            }
            for (int i = 1; i < rows.Length; i++)
            {
                int step = rows[i] - rows[i - 1];
                if (stepY == -1)
                {
                    stepY = step;
                } else if (step != stepY)
                {
                    Log.Info("Unexpected grid step size between rows " + (i - 1) + " and " + i);
                    return false;
                }
            }
            return true;
        }
        
        /// <summary>
        /// Collects each distinct gay value and sorts ascending; DistinctRows does the same with
        /// gaz.
        /// </summary>
        private int[] DistinctColumns(rlrrlt[] points)
        {
            HashSet<int> set = new HashSet<int>();
            foreach (rlrrlt p in points)
            {
                if (!set.Contains(p.gay))
                    set.Add(p.gay);
            }
            List<int> lst = set.ToList();
            lst.Sort();
            return lst.ToArray();
        }
        
        private int[] DistinctRows(rlrrlt[] points)
        {
            HashSet<int> set = new HashSet<int>();
            foreach (rlrrlt p in points)
            {
                if (!set.Contains(p.gaz))
                    set.Add(p.gaz);
            }
            List<int> lst = set.ToList();
            lst.Sort();
            return lst.ToArray();
        }
        
        /// <summary>
        /// Converts coordinates to fractional grid positions relative to the first column and row:
        /// with columns starting at 100 and gbp 20, l = 130 gives 1.5, halfway between the second
        /// and third columns.
        /// </summary>
        public float? rl(int l, int r)
        {
            if (!llt)
                return null;
            float gridX = (l - columns[0]) / (float)gridStep.gbp;
            float gridY = (r - rows[0]) / (float)gridStep.r;
            return Interpolate(gridX, gridY, paddedGrid);
        }
        
        /// <summary>
        /// Shifts by one past the padding cell, then blends the four surrounding cells. Accepted
        /// positions run from one step before the first sample up to, but not including, one step
        /// past the last, using extrapolated border values there. A shifted x of 2.5 weights padded
        /// columns 2 and 3 equally.
        /// </summary>
        private float? Interpolate(float x, float y, float[,] grid)
        {
            x++;
            y++;

            int col = (int)Math.Floor(x);
            int row = (int)Math.Floor(y);
            float fracX = x - col;
            float fracY = y - row;
            int maxCol = grid.GetLength(0) - 1;
            int maxRow = grid.GetLength(1) - 1;
            // Exactly x == maxCol or y == maxRow is rejected, since col + 1 would index past
            // the array end.
            if (x < 0 || x >= maxCol ||
                y < 0 || y >= maxRow)
                return null;
            
            float v00 = grid[col, row];
            float v01 = grid[col, row + 1];
            float v10 = grid[col + 1, row];
            float v11 = grid[col + 1, row + 1];
            // Blends along y within each of the two columns first, then along x between those two
            // results.
            return (1 - fracX) * ((1 - fracY) * v00 + fracY * v01) +
                      fracX * ((1 - fracY) * v10 + fracY * v11);
        }

        /// <summary>
        /// Produces contour polylines for each level in l, keyed by level. With a padded grid the
        /// coordinates start one step early, so padded index 0 lies at columns[0] − gbp. Without
        /// one the raw lattice is used, and the method returns null at the first missing value.
        /// </summary>
        public Dictionary<double, List<List<rlrrrl>>> rt(aop l)
        {
            double[,] grid;
            double[] xs;
            double[] ys;
            if (paddedGrid == null)
            {
                grid = new double[columns.Length, rows.Length];
                for (int j = 0; j < rows.Length; j++)
                {
                    for (int i = 0; i < columns.Length; i++)
                    {
                        rlrrlt point = new rlrrlt(columns[i], rows[j]);
                        if (values.ContainsKey(point) && values[point].HasValue)
                        {
                            grid[i, j] = values[point].Value;
                        } else
                        {
                            Log.Info("WARNING: non complete data set, cannot build contour data");
                            return null;
                        }
                    }
                }
                xs = new double[grid.GetLength(0)];
                for (int i = 0; i < grid.GetLength(0); i++)
                {
                    xs[i] = columns[0] + i * gridStep.gbp;
                }
                ys = new double[grid.GetLength(1)];
                for (int i = 0; i < grid.GetLength(1); i++)
                {
                    ys[i] = rows[0] + i * gridStep.r;
                }
            } else
            {
                grid = new double[paddedGrid.GetLength(0), paddedGrid.GetLength(1)];
                for (int j = 0; j < paddedGrid.GetLength(1); j++)
                {
                    for (int i = 0; i < paddedGrid.GetLength(0); i++)
                    {
                        grid[i, j] = paddedGrid[i, j];
                    }
                }
                xs = new double[grid.GetLength(0)];
                for (int i = 0; i < grid.GetLength(0); i++)
                {
                    xs[i] = columns[0] + (i - 1) * gridStep.gbp;
                }
                ys = new double[grid.GetLength(1)];
                for (int i = 0; i < grid.GetLength(1); i++)
                {
                    ys[i] = rows[0] + (i - 1) * gridStep.r;
                }
            }


            // lttrtr.l is given AddSegment and this dictionary; AddSegment reads the dictionary
            // back from its state argument.
            Dictionary<double, List<Segment>> segments = new Dictionary<double, List<Segment>>();
            lttrtr.l(grid, xs, ys, l.l(), new lttrtr.amj(AddSegment), segments);

            Dictionary<double, List<List<rlrrrl>>> result = new Dictionary<double, List<List<rlrrrl>>>();
            foreach (KeyValuePair<double, List<Segment>> p in segments)
            {
                // Only levels that received at least one segment appear in the result.
                List<List<rlrrrl>> lines = JoinSegments(p.Value);
                result.Add(p.Key, lines);
            }
            return result;
        }

        /// <summary>
        /// Creates a level's list on its first segment, so every list that reaches JoinSegments has
        /// at least one entry. Levels are matched by exact double equality.
        /// </summary>
        private void AddSegment(double x1, double y1, double x2, double y2, double level, object state)
        {
            Dictionary<double, List<Segment>> dic = state as Dictionary<double, List<Segment>>;
            if (!dic.ContainsKey(level))
                dic.Add(level, new List<Segment>());
            dic[level].Add(new Segment(x1, y1, x2, y2));
        }

        /// <summary>
        /// Greedily chains segments into polylines by exact endpoint equality. Starting from the
        /// first remaining segment, it scans for one whose start or end equals either end of the
        /// line and prepends or appends the other endpoint. When a scan finds none, the line is
        /// closed and a new one begins. (0,0)-(1,0) then (1,1)-(1,0) joins into (0,0),(1,0),(1,1).
        /// Work grows with the square of the segment count.
        /// </summary>
        private List<List<rlrrrl>> JoinSegments(List<Segment> segments)
        {
            List<List<rlrrrl>> lines = new List<List<rlrrrl>>();
            List<Segment> remaining = new List<Segment>(segments);
            List<rlrrrl> line = new List<rlrrrl>();

            // Reads remaining[0] without a check, relying on the non-empty lists AddSegment
            // builds.
            line.Add(remaining[0].Start);
            line.Add(remaining[0].End);
            remaining.RemoveAt(0);

            while (true)
            {
                Segment match = null;
                foreach (Segment s in remaining)
                {
                    rlrrrl first = line[0];
                    rlrrrl last = line[line.Count - 1];
                    if (s.Start == first)
                    {
                        line.Insert(0, s.End);
                        match = s;
                        break;
                    }
                    if (s.End == first)
                    {
                        line.Insert(0, s.Start);
                        match = s;
                        break;
                    }
                    if (s.Start == last)
                    {
                        line.Add(s.End);
                        match = s;
                        break;
                    }
                    if (s.End == last)
                    {
                        line.Add(s.Start);
                        match = s;
                        break;
                    }
                }
                if (match != null)
                {
                    remaining.Remove(match);
                } else
                {
                    lines.Add(line);
                    if (remaining.Count <= 0)
                    {
                        break;
                    }
                    line = new List<rlrrrl>();
                    line.Add(remaining[0].Start);
                    line.Add(remaining[0].End);
                    remaining.RemoveAt(0);
                }
            }
            return lines;
        }
        
        /// <summary>
        /// Builds zones from fractions of areaSize: fifths for the centre and corners, quarters for
        /// edge strips. It then averages every non-null value whose key zone.lt accepts. With gbp
        /// 500, x is 100 and the centre zone starts from (500 − 100) / 2 = 200. A value counts once
        /// per accepting zone. Returns null when nothing matches, including for an aoq value with
        /// no case.
        /// </summary>
        public double? AverageInZone(aoq l)
        {
            List<rlrrrr> lst = new List<rlrrrr>();
            switch (l)
            {
                case aoq.l:
                // center center
                {
                    int x = areaSize.gbp / 5;
                    int y = areaSize.r / 5;
                    lst.Add(new rlrrrr((areaSize.gbp - x) / 2, (areaSize.r - y) / 2, x, y));
                }
                break;
                case aoq.r:
                // the four corners
                {
                    int x = areaSize.gbp / 5;
                    int y = areaSize.r / 5;
                    lst.Add(new rlrrrr(0, 0, x, y));
                    lst.Add(new rlrrrr(areaSize.gbp - x, 0, x, y));
                    lst.Add(new rlrrrr(0, areaSize.r - y, x, y));
                    lst.Add(new rlrrrr(areaSize.gbp - x, areaSize.r - y, x, y));
                }
                break;
                case aoq.rl:
                // corner top left
                {
                    int x = areaSize.gbp / 5;
                    int y = areaSize.r / 5;
                    lst.Add(new rlrrrr(0, 0, x, y));
                }
                break;
                case aoq.rr:
                // corner top right
                {
                    int x = areaSize.gbp / 5;
                    int y = areaSize.r / 5;
                    lst.Add(new rlrrrr(areaSize.gbp - x, 0, x, y));
                }
                break;
                case aoq.rt:
                // corner bottom left
                {
                    int x = areaSize.gbp / 5;
                    int y = areaSize.r / 5;
                    lst.Add(new rlrrrr(0, areaSize.r - y, x, y));
                }
                break;
                case aoq.tl:
                // corner bottom right
                {
                    int x = areaSize.gbp / 5;
                    int y = areaSize.r / 5;
                    lst.Add(new rlrrrr(areaSize.gbp - x, areaSize.r - y, x, y));
                }
                break;
                case aoq.t:
                // left vertical quarter
                {
                    int x = areaSize.gbp / 4;
                    lst.Add(new rlrrrr(0, 0, x, areaSize.r));
                }
                break;
                case aoq.ll:
                // right vertical quarter
                {
                    int x = areaSize.gbp / 4;
                    lst.Add(new rlrrrr(areaSize.gbp - x, 0, x, areaSize.r));
                }
                break;
                case aoq.lr:
                // top horizontal quarter
                {
                    int yr = areaSize.r / 4;
                    lst.Add(new rlrrrr(0, 0, areaSize.gbp, yr));
                }
                break;
                case aoq.lt:
                // bottom horizontal quarter
                {
                    int yb = areaSize.r / 4;
                    lst.Add(new rlrrrr(0, areaSize.r - yb, areaSize.gbp, yb));
                }
                break;
            }
            List<double> zoneValues = new List<double>();
            foreach (KeyValuePair<rlrrlt, float?> kvp in values)
            {
                foreach (rlrrrr zone in lst)
                {
                    if (zone.lt(kvp.Key))
                    {
                        if (kvp.Value != null)
                        {
                            zoneValues.Add(kvp.Value.Value);
                        }
                    }
                }
            }
            if (zoneValues.Count > 1)
                return zoneValues.Average();
            else if (zoneValues.Count == 1)
                return zoneValues[0];
            return null;
        }
        
        /// <summary>
        /// For every row, fits the (gay, value) pairs with ltrttt (arguments 5 and false) and logs
        /// the maximum it finds. The return value is always rlrrlt.t, whatever the rows contain.
        /// </summary>
        public rlrrlt LogRowPeaks()
        {
            for (int row = 0; row < rows.Length; row++)
            {
                List<rlrrrl> lst = new List<rlrrrl>();
                for (int col = 0; col < columns.Length; col++)
                {
                    rlrrlt point = new rlrrlt(columns[col], rows[row]);
                    if (values.ContainsKey(point))
                    {
                        float? value = values[point];
                        if (value != null)
                        {
                            lst.Add(new rlrrrl(point.gay, (float)value));
                        }
                    }
                }
                ltrttt fit = new ltrttt(lst, 5, false);
                if (fit.IsFitted)
                {
                    double peak;
                    double peakX;

                    bool found = fit.FindMaximum(out peak, out peakX);
                    if (found)
                    {
                        Log.Info("Y=" + rows[row] + ": Peak is " + peak + " at X=" + peakX);
                    } else
                    {
                        Log.Info("Y=" + rows[row] + ", No peak info for SCF");
                    }
                } else
                {
                    Log.Info("Y=" + rows[row] + ", No result for SCF");
                }
            }
            return rlrrlt.t;
        }

        /// <summary>
        /// Estimates the position of the highest value between grid points and returns it in key
        /// coordinates, truncated to int. It locates the highest sample by grid index and fits the
        /// row through it to get a fractional column. It then evaluates fits of nearby rows at that
        /// column and fits those results to get a fractional row.
        /// </summary>
        public rlrrlt llr()
        {
            float?[,] grid = new float?[columns.Length, rows.Length];
            for (int y = 0; y < rows.Length; y++)
            {
                for (int x = 0; x < columns.Length; x++)
                {
                    rlrrlt point = new rlrrlt(columns[x], rows[y]);
                    if (values.ContainsKey(point))
                    {
                        grid[x, y] = values[point];
                    }
                }
            }

            // find highest value
            float? highest = null;
            // Strict > keeps the first maximum in row-major order on ties. The constructor
            // guaranteed a non-null value and every key lies on the lattice, so max is always set
            // below.
            rlrrlt? max = null;
            for (int row = 0; row < grid.GetLength(1); row++)
            {
                for (int col = 0; col < grid.GetLength(0); col++)
                {
                    float? v = grid[col, row];
                    if (v != null)
                    {

                        if (highest == null || v.Value > highest.Value)
                        {
                            highest = v.Value;
                            max = new rlrrlt(col, row);
                        }
                    }
                }
            }
            // take a look around max to fit a quadratic function
            // We need 4 x and y values to be able to do the quadratic fit
            int startCol = max.Value.gay - 1;
            int startRow = max.Value.gaz - 1;

            // clamp so that up to four points fit inside the grid
            if (startCol < 0)
                startCol = 0;
            if (startRow < 0)
                startRow = 0;
            if (startCol > columns.Length - 4)
                startCol = Math.Max(0, columns.Length - 4);
            if (startRow > rows.Length - 4)
                startRow = Math.Max(0, rows.Length - 4);

            // fit the row through the highest value
            List<rlrrrl> lst = new List<rlrrrl>();
            // Fit x values are grid indices, not key coordinates, so peakX comes out as a
            // fractional column index.
            for (int x = startCol; x < startCol + 4 && x < columns.Length; x++)
            {
                float? u = grid[x, max.Value.gaz];
                if (u != null)
                {
                    lst.Add(new rlrrrl(x, u.Value));
                } else
                {
                    Log.Info("WARNING: missing points for curve fitting!");
                }
            }
            // one pass only
            ltrttt fit = new ltrttt(lst, 3, false);

            // find the X of the peak
            float? peakX = null;
            double rowPeak;

            double rowPeakX;
            if (fit.IsFitted)
            {
                bool found = fit.FindMaximum(out rowPeak, out rowPeakX);
                if (found)
                {
                    Log.Info("Y=" + rowPeak + ", xOfPeak=" + rowPeakX);
                    peakX = (float)rowPeakX;
                }
            }
            // Falls back to the maximum's integer column when the row fit failed or found no peak.
            if (!peakX.HasValue)
                peakX = max.Value.gay;

            // take the value at the peak X for every row
            List<rlrrrl> peakValues = new List<rlrrrl>();
            // Each row in the window is evaluated at the same peakX, and the (row index, value)
            // pairs feed the final fit; rows whose fit fails are left out.
            for (int y = startRow; y < startRow + 4 && y < rows.Length; y++)
            {
                lst = new List<rlrrrl>();
                for (int x = startCol; x < startCol + 4 && x < columns.Length; x++)
                {
                    float? u = grid[x, y];
                    if (u != null)
                    {
                        lst.Add(new rlrrrl(x, u.Value));
                    } else
                    {
                        Log.Info("WARNING: missing points for curve fitting!");
                    }
                }
                fit = new ltrttt(lst, 3, false);
                if (fit.IsFitted)
                {
                    // peakX falls back to the highest sample column when the row fit found no peak.
                    float yOfPeak = fit.Evaluate(peakX.Value);
                    Log.Info("y at peak X=" + yOfPeak);
                    peakValues.Add(new rlrrrl(y, yOfPeak));
                }
            }

            // fit this data and get fractional row number at peak
            fit = new ltrttt(peakValues, 3, false);
            float? peakY = null;
            if (fit.IsFitted)
            {
                double peak, peakRow;
                fit.FindMaximum(out peak, out peakRow);
                peakY = (float)peakRow;
                Log.Info("Peak is " + peakX.Value + ", "+ peakY.ToString());
            }

            // Falls back to the maximum's integer row when the fit across rows failed.
            if (!peakY.HasValue)
                peakY = max.Value.gaz;
            // map the fractional grid position back into data set coordinates
            float resultX = peakX.Value * gridStep.gbp + columns[0];
            float resultY = peakY.Value * gridStep.r + rows[0];
            return new rlrrlt((int)resultX, (int)resultY);
        }

        /// <summary>
        /// For every row, fits the (gay, value) pairs with ltrttt (arguments 1 and false) and keeps
        /// Coefficients[0], skipping rows whose fit fails. The sorted list goes to ltttltr.lr,
        /// whose result becomes rowZeroLevel. Columns follow the same pattern with gaz as the fit
        /// variable.
        /// </summary>
        private void ComputeZeroLevels()
        {
            // curve min-max all zero level
            List<float> rowLevels = new List<float>();
            for (int y = 0; y < rows.Length; y++)
            {
                List<rlrrrl> points = new List<rlrrrl>();
                for (int x = 0; x < columns.Length; x++)
                {
                    rlrrlt v = new rlrrlt(columns[x], rows[y]);
                    if (values.ContainsKey(v))
                    {
                        if (values[v].HasValue)
                        {
                            points.Add(new rlrrrl(v.gay, values[v].Value));
                        }
                    }
                }
                ltrttt fit = new ltrttt(points, 1, false);
                if (fit.IsFitted)
                {
                    rowLevels.Add((float)fit.Coefficients[0]);
                }
            }
            rowLevels.Sort();
            rowZeroLevel = ltttltr.lr(rowLevels);


            // curve min-max all zero level
            List<float> columnLevels = new List<float>();
            for (int x = 0; x < columns.Length; x++)
            {
                List<rlrrrl> points = new List<rlrrrl>();
                for (int y = 0; y < rows.Length; y++)
                {
                    rlrrlt v = new rlrrlt(columns[x], rows[y]);
                    if (values.ContainsKey(v))
                    {
                        if (values[v].HasValue)
                        {
                            points.Add(new rlrrrl(v.gaz, values[v].Value));
                        }
                    }
                }
                ltrttt fit = new ltrttt(points, 1, false);
                if (fit.IsFitted)
                {
                    columnLevels.Add((float)fit.Coefficients[0]);
                }
            }
            columnLevels.Sort();
            columnZeroLevel = ltttltr.lr(columnLevels);
        }

        /// <summary>
        /// One contour piece. Endpoints are stored as rlrrrl floats, so the double constructor
        /// narrows its input, and JoinSegments compares these floats exactly.
        /// </summary>
        private class Segment
        {
            public rlrrrl Start;

            public rlrrrl End;

            public Segment(float x1, float y1, float x2, float y2)
            {
                this.Start = new rlrrrl(x1, y1);
                this.End = new rlrrrl(x2, y2);
            }

            public Segment(double x1, double y1, double x2, double y2)
            {
                this.Start = new rlrrrl((float)x1, (float)y1);
                this.End = new rlrrrl((float)x2, (float)y2);
            }

            public override string ToString()
            {
                return "{" + this.Start.gba + "," + this.Start.gbb + "}-{" + this.End.gba + "," + this.End.gbb + "}";
            }
        }

        /// <summary>
        /// Zone choices for AverageInZone; each case there carries a comment naming its region.
        /// </summary>
        internal enum aoq
        {
            l = 0,
            r = 1,
            t = 2,
            ll = 3,
            lr = 4,
            lt = 5,
            rl = 6,
            rr = 7,
            rt = 8,
            tl = 9
        }

        /// <summary>
        /// Sequence of contour levels handed to rt.
        /// </summary>
        internal class aop
        {
            private List<double> levels;

            /// <summary>
            /// Copies and sorts the array; duplicates are kept.
            /// </summary>
            public aop(double[] l)
            {
                levels = new List<double>(l);
                levels.Sort();
            }

            /// <summary>
            /// Adds l, l + t and so on while the level is at most r: (10, 50, 10) gives 10, 20, 30,
            /// 40, 50. t must be positive for the loop to end. Unlike the array constructor,
            /// nothing is sorted.
            /// </summary>
            public aop(double l, double r, double t)
            {
                levels = new List<double>();
                for (double i = l; i <= r; i += t)
                {
                    levels.Add(i);
                }
            }

            public double[] l()
            {
                return levels.ToArray();
            }
        }
    }
}
