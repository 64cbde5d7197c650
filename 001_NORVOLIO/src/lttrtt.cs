using System;

/// <summary>
/// Cubic spline through the points (x, y), evaluated at xs. A NaN end slope leaves that end
/// natural (no curvature); a number fixes the curve's slope there.
/// </summary>
internal class lttrtt
{
    public float[] ll(float[] x, float[] y, float[] xs, float startSlope, float endSlope)
    {
        if (x.Length != y.Length) throw new ArgumentException("x and y must have the same length");
        int n = x.Length;
        float[] px = (float[])x.Clone();
        float[] py = (float[])y.Clone();
        Array.Sort(px, py);

        // Second derivatives at the points, from the tridiagonal system of the spline conditions.
        float[] m = new float[n];
        if (n > 2 || (n == 2 && !(float.IsNaN(startSlope) && float.IsNaN(endSlope))))
        {
            var matrix = new NORVOLIO.Drawing.TridiagonalMatrix(n);
            float[] d = new float[n];
            for (int i = 1; i < n - 1; i++)
            {
                float h0 = px[i] - px[i - 1];
                float h1 = px[i + 1] - px[i];
                matrix.A[i] = h0;
                matrix.B[i] = 2 * (h0 + h1);
                matrix.C[i] = h1;
                d[i] = 6 * ((py[i + 1] - py[i]) / h1 - (py[i] - py[i - 1]) / h0);
            }

            float first = px[1] - px[0];
            if (float.IsNaN(startSlope)) { matrix.B[0] = 1; }
            else { matrix.B[0] = 2 * first; matrix.C[0] = first; d[0] = 6 * ((py[1] - py[0]) / first - startSlope); }

            float last = px[n - 1] - px[n - 2];
            if (float.IsNaN(endSlope)) { matrix.B[n - 1] = 1; }
            else { matrix.A[n - 1] = last; matrix.B[n - 1] = 2 * last; d[n - 1] = 6 * (endSlope - (py[n - 1] - py[n - 2]) / last); }

            m = matrix.Solve(d);
        }

        float[] result = new float[xs.Length];
        for (int j = 0; j < xs.Length; j++)
        {
            if (n == 1) { result[j] = py[0]; continue; }
            // The interval holding xs[j]; values beyond the ends continue the end intervals.
            int i = 0;
            while (i < n - 2 && xs[j] > px[i + 1]) i++;
            float h = px[i + 1] - px[i];
            float a = (px[i + 1] - xs[j]) / h;
            float b = (xs[j] - px[i]) / h;
            result[j] = a * py[i] + b * py[i + 1] + ((a * a * a - a) * m[i] + (b * b * b - b) * m[i + 1]) * h * h / 6;
        }
        return result;
    }
}
