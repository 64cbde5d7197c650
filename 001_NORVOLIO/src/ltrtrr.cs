using System;

/// <summary>
/// Least-squares curve fitter (Levenberg-Marquardt with a forward-difference Jacobian). t fits the
/// n parameters of a model to m points, starting from and writing back into the parameter array,
/// and reports how the search ended: codes below 4 mean it converged (1 cost, 2 step, 3 gradient
/// small enough), 4 means the iteration limit was reached and 5 that no step could lower the cost.
/// </summary>
internal class ltrtrr
{
    /// <summary>
    /// The model: y for x under the given parameters.
    /// </summary>
    public delegate double ajc(double x, double[] parameters);

    /// <summary>
    /// Search limits: the most iterations and the relative change counted as converged.
    /// </summary>
    public struct aja
    {
        public int MaxIterations;
        public double Tolerance;
    }

    /// <summary>
    /// How the search ended (t, see the class summary) and how many iterations it took.
    /// </summary>
    public struct ajb
    {
        public int t;
        public int Iterations;
    }

    public static readonly aja fnp = new aja { MaxIterations = 1000, Tolerance = 1e-10 };

    public static readonly aja fnq = new aja { MaxIterations = 400, Tolerance = 1e-8 };

    public void t(int n, ref double[] parameters, int m, double[] x, double[] y, ajc model, ref aja settings, ref ajb report)
    {
        double[] p = (double[])parameters.Clone();
        double lambda = 1e-3;
        double cost = Cost(p, m, x, y, model);
        report = new ajb { t = 4 };
        for (int iteration = 1; iteration <= settings.MaxIterations; iteration++)
        {
            report.Iterations = iteration;
            double[,] jacobian = Jacobian(p, n, m, x, model);
            double[] residual = new double[m];
            for (int i = 0; i < m; i++)
            {
                residual[i] = y[i] - model(x[i], p);
            }
            double[,] normal = new double[n, n];
            double[] gradient = new double[n];
            for (int a = 0; a < n; a++)
            {
                for (int i = 0; i < m; i++)
                {
                    gradient[a] += jacobian[i, a] * residual[i];
                }
                for (int b = 0; b < n; b++)
                {
                    for (int i = 0; i < m; i++)
                    {
                        normal[a, b] += jacobian[i, a] * jacobian[i, b];
                    }
                }
            }
            double largestGradient = 0;
            foreach (double g in gradient)
            {
                largestGradient = Math.Max(largestGradient, Math.Abs(g));
            }
            if (largestGradient <= settings.Tolerance)
            {
                report.t = 3;
                break;
            }
            bool improved = false;
            while (lambda < 1e12)
            {
                double[,] damped = (double[,])normal.Clone();
                for (int a = 0; a < n; a++)
                {
                    damped[a, a] += lambda * Math.Max(normal[a, a], 1e-12);
                }
                double[] step = Solve(damped, gradient, n);
                if (step == null)
                {
                    lambda *= 10;
                    continue;
                }
                double[] trial = new double[n];
                double stepSize = 0, size = 0;
                for (int a = 0; a < n; a++)
                {
                    trial[a] = p[a] + step[a];
                    stepSize += step[a] * step[a];
                    size += p[a] * p[a];
                }
                double trialCost = Cost(trial, m, x, y, model);
                if (!double.IsNaN(trialCost) && trialCost < cost)
                {
                    double drop = cost - trialCost;
                    p = trial;
                    lambda = Math.Max(lambda / 10, 1e-12);
                    improved = true;
                    if (drop <= settings.Tolerance * Math.Max(cost, 1e-300))
                    {
                        report.t = 1;
                    }
                    else if (Math.Sqrt(stepSize) <= settings.Tolerance * (Math.Sqrt(size) + settings.Tolerance))
                    {
                        report.t = 2;
                    }
                    cost = trialCost;
                    break;
                }
                lambda *= 10;
            }
            if (!improved)
            {
                report.t = 5;
                break;
            }
            if (report.t < 4)
            {
                break;
            }
        }
        parameters = p;
    }

    private static double Cost(double[] p, int m, double[] x, double[] y, ajc model)
    {
        double sum = 0;
        for (int i = 0; i < m; i++)
        {
            double r = y[i] - model(x[i], p);
            sum += r * r;
        }
        return sum;
    }

    private static double[,] Jacobian(double[] p, int n, int m, double[] x, ajc model)
    {
        double[,] jacobian = new double[m, n];
        for (int a = 0; a < n; a++)
        {
            double h = 1e-7 * Math.Max(Math.Abs(p[a]), 1.0);
            double[] shifted = (double[])p.Clone();
            shifted[a] += h;
            for (int i = 0; i < m; i++)
            {
                jacobian[i, a] = (model(x[i], shifted) - model(x[i], p)) / h;
            }
        }
        return jacobian;
    }

    /// <summary>
    /// Gaussian elimination with partial pivoting; null when the matrix is singular.
    /// </summary>
    private static double[] Solve(double[,] a, double[] b, int n)
    {
        double[,] matrix = (double[,])a.Clone();
        double[] rhs = (double[])b.Clone();
        for (int col = 0; col < n; col++)
        {
            int pivot = col;
            for (int row = col + 1; row < n; row++)
            {
                if (Math.Abs(matrix[row, col]) > Math.Abs(matrix[pivot, col]))
                {
                    pivot = row;
                }
            }
            if (Math.Abs(matrix[pivot, col]) < 1e-300)
            {
                return null;
            }
            for (int k = 0; k < n; k++)
            {
                (matrix[col, k], matrix[pivot, k]) = (matrix[pivot, k], matrix[col, k]);
            }
            (rhs[col], rhs[pivot]) = (rhs[pivot], rhs[col]);
            for (int row = col + 1; row < n; row++)
            {
                double factor = matrix[row, col] / matrix[col, col];
                for (int k = col; k < n; k++)
                {
                    matrix[row, k] -= factor * matrix[col, k];
                }
                rhs[row] -= factor * rhs[col];
            }
        }
        double[] result = new double[n];
        for (int row = n - 1; row >= 0; row--)
        {
            double sum = rhs[row];
            for (int k = row + 1; k < n; k++)
            {
                sum -= matrix[row, k] * result[k];
            }
            result[row] = sum / matrix[row, row];
        }
        return result;
    }
}
