/*
 * Traces level lines through a 2D grid of sampled values. For each cell it first rejects the cell
 * if no level falls within its value range. For each level it does cross, it shifts the four
 * corner values by the level, adds an averaged center point, and splits the cell into four
 * triangles. Each triangle's sign pattern selects a segment, which is passed to the caller's
 * callback along with the level and an opaque state object. The CellCorners instance and the sign
 * array are reused for every cell and level.
 */
using System;

/// <summary>
/// Traces level lines through a rectangular grid of values. Every cell is split into
/// four triangles around its center, and each level crossing is reported as a line segment.
/// </summary>
internal class lttrtr {
    public delegate void amj(double x1, double y1, double x2, double y2, double level, object state);
    /// <summary>
    /// xCoords is indexed by the first dimension of values and yCoords by the second, using the
    /// same indices, so each must reach the array's upper bound. A non-empty grid with an empty
    /// levels array makes levels[0] throw.
    /// </summary>
    public static void l(double[,] values, double[] xCoords, double[] yCoords, double[] levels, amj segmentCallback, object state) {
        CellCorners cell = new CellCorners();
        double x1 = 0;
        double x2 = 0;
        double y1 = 0;
        double y2 = 0;

        // Slot 0 holds the cell center. Slots 1 to 4 hold the corners, taken in the order of the
        // offset tables below, so each consecutive pair and the pair 4 and 1 form an edge of the
        // cell.
        cell.Values = new double[5];
        int[] signs = new int[5];
        cell.X = new double[5];
        cell.Y = new double[5];

        int xLow = values.GetLowerBound(0);
        int xHigh = values.GetUpperBound(0);
        int yLow = values.GetLowerBound(1);
        int yHigh = values.GetUpperBound(1);
        int levelCount = levels.Length;

        int[] cornerOffsetX = { 0, 1, 1, 0 };
        int[] cornerOffsetY = { 0, 0, 1, 1 };

        // translates from 3x3x3 values of signs to index into triangle list
        int[,,] triangleCase = { { { 0, 0, 8 }, { 0, 2, 5 }, { 7, 6, 9 }, },
            { { 0, 3, 4 }, { 1, 3, 1 }, { 4, 3, 0 }, },
            { { 9, 6, 7 }, { 5, 2, 0 }, { 8, 0, 0 } } };

        // These delegates are bound to this cell instance, so they read whatever corner data was
        // loaded most recently.
        System.Func<int, int, double> interpolateX = cell.InterpolateX;
        System.Func<int, int, double> interpolateY = cell.InterpolateY;

        // Each cell is named by its lowest corner index (i, j). Rows are visited from the highest
        // index down to the lowest.
        for (int j = yHigh - 1; j >= yLow; --j) {
            // Look at the 4 corners of the current cell
            // and calculate the min/max range of values that the cell covers

            for (int i = xLow; i <= xHigh - 1; ++i) {
                // Within the cell's value range, look for the levels that
                // the cell straddles

                double minLeft = Math.Min(values[i, j], values[i, j + 1]);
                // The variable right holds the minimum of the right column here and is reused for
                // the maximum below.
                double right = Math.Min(values[i + 1, j], values[i + 1, j + 1]);
                double cellMin = Math.Min(minLeft, right);

                double maxLeft = Math.Max(values[i, j], values[i, j + 1]);
                right = Math.Max(values[i + 1, j], values[i + 1, j + 1]);
                double cellMax = Math.Max(maxLeft, right);

                // This quick rejection test treats levels[0] as the lowest level and the last
                // entry as the highest, so the levels are expected in ascending order.
                if (cellMax >= levels[0] && cellMin <= levels[levelCount - 1]) {
                    for (int p = 0; p < levelCount; p++) {
                        if (levels[p] >= cellMin && levels[p] <= cellMax) {
                            // This is a cell within the range & crossed by a level line
                            int q = 4;
                            // The loop counts down on purpose: corners 4 to 1 must be filled
                            // before q reaches 0, where the center averages them. Example: corners
                            // 1, 3, 5 and 7 at level 4 are stored as -3, -1, 1 and 3, which puts
                            // the center at 0.
                            for (; q >= 0; q--) {
                                if (q > 0) {
                                    cell.Values[q] = values[i + cornerOffsetX[q - 1], j + cornerOffsetY[q - 1]] - levels[p];
                                    cell.X[q] = xCoords[i + cornerOffsetX[q - 1]];
                                    cell.Y[q] = yCoords[j + cornerOffsetY[q - 1]];
                                } else {
                                    cell.Values[0] = 0.25f * (cell.Values[1] + cell.Values[2] + cell.Values[3] + cell.Values[4]);
                                    cell.X[0] = 0.5f * (xCoords[i] + xCoords[i + 1]);
                                    cell.Y[0] = 0.5f * (yCoords[j] + yCoords[j + 1]);
                                }

                                // Because values are stored relative to the level, a sign of zero
                                // means that point lies exactly on the level line.
                                if (cell.Values[q] > 0) {
                                    signs[q] = 1;
                                } else if (cell.Values[q] < 0) {
                                    signs[q] = -1;
                                } else {
                                    signs[q] = 0;
                                }
                            }

                            // And then draw the triangles formed with the corners of the
                            // cell and the value on the center of the cell (cross over)
                            // to create a complete grid
                            q = 1;
                            // Triangle q uses corner q, the center and the next corner. Corner 4
                            // wraps around to corner 1.
                            for (; q <= 4; q++) {
                                int first = q;
                                int center = 0;
                                int second;
                                if (q != 4) {
                                    second = q + 1;
                                } else {
                                    second = 1;
                                }

                                // Each sign from -1 to 1 is shifted to an index from 0 to 2. Case
                                // 0 draws nothing. Cases 1 to 3 draw along a triangle edge whose
                                // two ends are both on the level. Cases 4 to 6 run from a vertex
                                // on the level to a crossing on the opposite edge. Cases 7 to 9
                                // join crossings on two edges.
                                switch (triangleCase[signs[first] + 1, signs[center] + 1, signs[second] + 1]) {
                                // continue skips the callback, so triangles the level does not
                                // cross emit no segment.
                                case 0: continue;
                                case 1:
                                    x1 = cell.X[first];
                                    y1 = cell.Y[first];
                                    x2 = cell.X[center];
                                    y2 = cell.Y[center];
                                    break;
                                case 2:
                                    x1 = cell.X[center];
                                    y1 = cell.Y[center];
                                    x2 = cell.X[second];
                                    y2 = cell.Y[second];
                                    break;
                                case 3:
                                    x1 = cell.X[second];
                                    y1 = cell.Y[second];
                                    x2 = cell.X[first];
                                    y2 = cell.Y[first];
                                    break;
                                case 4:
                                    x1 = cell.X[first];
                                    y1 = cell.Y[first];
                                    x2 = interpolateX(center, second);
                                    y2 = interpolateY(center, second);
                                    break;
                                case 5:
                                    x1 = cell.X[center];
                                    y1 = cell.Y[center];
                                    x2 = interpolateX(second, first);
                                    y2 = interpolateY(second, first);
                                    break;
                                case 6:
                                    x1 = cell.X[second];
                                    y1 = cell.Y[second];
                                    x2 = interpolateX(first, center);
                                    y2 = interpolateY(first, center);
                                    break;
                                case 7:
                                    x1 = interpolateX(first, center);
                                    y1 = interpolateY(first, center);
                                    x2 = interpolateX(center, second);
                                    y2 = interpolateY(center, second);
                                    break;
                                case 8:
                                    x1 = interpolateX(center, second);
                                    y1 = interpolateY(center, second);
                                    x2 = interpolateX(second, first);
                                    y2 = interpolateY(second, first);
                                    break;
                                case 9:
                                    x1 = interpolateX(second, first);
                                    y1 = interpolateY(second, first);
                                    x2 = interpolateX(first, center);
                                    y2 = interpolateY(first, center);
                                    break;
                                }
                                // The callback runs once for each triangle with a non-zero case,
                                // so one cell can emit up to four segments per level.
                                segmentCallback(x1, y1, x2, y2, levels[p], state);
                            }
                        }
                    }
                }
            }
        }
    }

    private sealed class CellCorners {
        public double[] Values;
        public double[] X;
        public double[] Y;

        /// <summary>
        /// This finds where the linear interpolation between two points reaches zero. Example: a
        /// value of -1 at x=0 and 3 at x=4 gives (3*0 - (-1)*4) / 4 = 1, a quarter of the way
        /// along.
        /// </summary>
        internal double InterpolateX(int from, int to) {
            return (Values[to] * X[from] - Values[from] * X[to]) / (Values[to] - Values[from]);
        }
        internal double InterpolateY(int from, int to) {
            return (Values[to] * Y[from] - Values[from] * Y[to]) / (Values[to] - Values[from]);
        }
    } /* class */
} /* class */
