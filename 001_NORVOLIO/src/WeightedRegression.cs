/*
 * Fits a linear model by weighted least squares and keeps the results in fields that read-only
 * properties expose. Fit builds the normal equations from the weighted terms and inverts their
 * matrix in place with Invert. It then multiplies the inverse by the right-hand side to get the
 * coefficients, and computes the fitted values, residuals, R², F statistic and standard error.
 * Last, it scales the inverse into the coefficient covariance.
 */
using System;

internal class WeightedRegression
{
    /// <summary>
    /// Holds the normal matrix while Fit runs, then its inverse, and after a successful Fit the
    /// covariance of the coefficients.
    /// </summary>
    private double[,] covariance;

    public double[] coefficients;

    public double[] coefficientErrors;

    private double rSquared;

    private double standardError;

    private double fStatistic;

    private double[] fitted;

    private double[] residuals;

    public double FStatistic => fStatistic;

    public double RSquared => rSquared;

    public double StandardError => standardError;

    public double[] Fitted => fitted;

    public double[] Residuals => residuals;

    public double[] Coefficients => coefficients;

    public double[] CoefficientErrors => coefficientErrors;

    public double[,] Covariance => covariance;

    public bool Fit(double[] values, double[,] terms, double[] weights)
    {
        int sampleCount = values.Length;
        // terms is indexed as terms[term, sample], so its element count divided by the sample
        // count gives the number of terms. For example, 3 terms over 10 samples gives 30 / 10 = 3,
        // leaving 7 degrees of freedom.
        int termCount = terms.Length / sampleCount;
        int degreesOfFreedom = sampleCount - termCount;
        fitted = new double[sampleCount];
        residuals = new double[sampleCount];
        // On this early return, fitted and residuals are already fresh zero arrays, while the
        // coefficients, errors and statistics keep the values from the previous fit.
        if (degreesOfFreedom < 1)
        {
            return false;
        }
        covariance = new double[termCount, termCount];
        coefficients = new double[termCount];
        coefficientErrors = new double[termCount];
        double[] rightHandSide = new double[termCount];
        for (int i = 0; i < termCount; i++)
        {
            for (int j = 0; j < termCount; j++)
            {
                covariance[i, j] = 0.0;
            }
        }
        for (int row = 0; row < termCount; row++)
        {
            for (int column = 0; column < termCount; column++)
            {
                covariance[row, column] = 0.0;
                // Sums w·x_row·x_column over the samples for the normal matrix, and w·x_row·y
                // below it for the right-hand side.
                for (int sample = 0; sample < sampleCount; sample++)
                {
                    covariance[row, column] = covariance[row, column] + weights[sample] * terms[row, sample] * terms[column, sample];
                }
            }
            rightHandSide[row] = 0.0;
            for (int sample = 0; sample < sampleCount; sample++)
            {
                rightHandSide[row] = rightHandSide[row] + weights[sample] * terms[row, sample] * values[sample];
            }
        }
        // Invert overwrites covariance with the inverse; a false result means no nonzero pivot was
        // left, and the fit stops there.
        if (!Invert(covariance))
        {
            return false;
        }
        for (int row = 0; row < termCount; row++)
        {
            coefficients[row] = 0.0;
            for (int column = 0; column < termCount; column++)
            {
                coefficients[row] = coefficients[row] + covariance[row, column] * rightHandSide[column];
            }
        }
        double totalSumOfSquares = 0.0;
        double residualSumOfSquares = 0.0;
        double weightedMean = 0.0;
        double weightSum = 0.0;
        for (int sample = 0; sample < sampleCount; sample++)
        {
            weightedMean += weights[sample] * values[sample];
            weightSum += weights[sample];
        }
        // The weighted mean of the values is the baseline for the total sum of squares that R²
        // uses.
        weightedMean /= weightSum;
        for (int sample = 0; sample < sampleCount; sample++)
        {
            fitted[sample] = 0.0;
            for (int term = 0; term < termCount; term++)
            {
                fitted[sample] = fitted[sample] + coefficients[term] * terms[term, sample];
            }
            // Residuals are fitted minus observed, so a positive residual means the model lies
            // above that sample.
            residuals[sample] = fitted[sample] - values[sample];
            totalSumOfSquares += weights[sample] * (values[sample] - weightedMean) * (values[sample] - weightedMean);
            residualSumOfSquares += weights[sample] * residuals[sample] * residuals[sample];
        }
        double variance = residualSumOfSquares / degreesOfFreedom;
        rSquared = 1.0 - residualSumOfSquares / totalSumOfSquares;
        // From an R² of 0.9999999 upward, R²/(1 − R²) grows without bound, so the fixed 9999999 is
        // kept. Otherwise, for example, R² 0.9 with 7 degrees of freedom and 3 terms gives
        // 0.9/0.1·7/2 = 31.5.
        fStatistic = 9999999.0;
        if (rSquared < 0.9999999)
        {
            fStatistic = rSquared / (1.0 - rSquared) * degreesOfFreedom / (termCount - 1);
        }
        standardError = Math.Sqrt(variance);
        for (int row = 0; row < termCount; row++)
        {
            for (int column = 0; column < termCount; column++)
            {
                // Scaling the inverse by the residual variance gives the coefficient covariance;
                // each diagonal entry's square root is that coefficient's standard error.
                covariance[row, column] = covariance[row, column] * variance;
            }
            coefficientErrors[row] = Math.Sqrt(covariance[row, row]);
        }
        return true;
    }

    public bool Invert(double[,] matrix)
    {
        // The matrix is taken to be square, and its side is recovered from the element count: 9
        // elements give 3.
        int size = (int)Math.Sqrt(matrix.Length);
        double[] pivotRow = new double[size];
        double[] pivotScale = new double[size];
        double[] available = new double[size];
        for (int i = 0; i < size; i++)
        {
            available[i] = 1.0;
        }
        int pivot = 0;
        for (int step = 0; step < size; step++)
        {
            // Each step picks, among the diagonal entries not yet used as pivots, the one of
            // largest magnitude; available holds 1 for unused rows and 0 for used ones.
            double largest = 0.0;
            for (int k = 0; k < size; k++)
            {
                double magnitude = Math.Abs(matrix[k, k]);
                if (magnitude > largest && available[k] != 0.0)
                {
                    largest = magnitude;
                    pivot = k;
                }
            }
            // No nonzero unused diagonal entry remains, so the method fails and leaves the matrix
            // partly transformed.
            if (largest == 0.0)
            {
                return false;
            }
            available[pivot] = 0.0;
            pivotScale[pivot] = 1.0 / matrix[pivot, pivot];
            pivotRow[pivot] = 1.0;
            // Zeroing the pivot first lets the update below add pivotRow·pivotScale = 1/d there.
            // For a 1×1 matrix [4], the entry becomes 0 + 1·0.25 = 0.25.
            matrix[pivot, pivot] = 0.0;
            if (pivot != 0)
            {
                // Only entries on or above the diagonal are read and written. Column pivot is used
                // for the rows above it, and row pivot for the columns after it, with signs set by
                // whether the other index was already pivoted.
                for (int k = 0; k < pivot; k++)
                {
                    pivotRow[k] = matrix[k, pivot];
                    if (available[k] == 0.0)
                    {
                        pivotScale[k] = matrix[k, pivot] * pivotScale[pivot];
                    }
                    else
                    {
                        pivotScale[k] = -matrix[k, pivot] * pivotScale[pivot];
                    }
                    matrix[k, pivot] = 0.0;
                }
            }
            if (pivot + 1 < size)
            {
                for (int k = pivot + 1; k < size; k++)
                {
                    if (available[k] != 0.0)
                    {
                        pivotRow[k] = matrix[pivot, k];
                    }
                    else
                    {
                        pivotRow[k] = -matrix[pivot, k];
                    }
                    pivotScale[k] = -matrix[pivot, k] * pivotScale[pivot];
                    matrix[pivot, k] = 0.0;
                }
            }
            // Adds the outer product of the saved pivot row and scaled pivot column to the upper
            // triangle.
            for (int row = 0; row < size; row++)
            {
                for (int column = row; column < size; column++)
                {
                    matrix[row, column] = matrix[row, column] + pivotRow[row] * pivotScale[column];
                }
            }
        }
        int target = size;
        int last = size - 1;
        // Mirrors the upper triangle into the lower one so the result reads as a full symmetric
        // matrix. For size 3 it copies [0,2], [1,2] and [0,1] into [2,0], [2,1] and [1,0].
        for (int count = 1; count < size; count++)
        {
            target--;
            last--;
            for (int i = 0; i <= last; i++)
            {
                matrix[target, i] = matrix[i, target];
            }
        }
        return true;
    }

    public double RunsProbability(double[] residualValues)
    {
        int runs = 1;
        int positives = 0;
        int negatives = 0;
        // At least one residual is required, because the first element is read before the loop.
        if (residualValues[0] > 0.0)
        {
            positives = 1;
        }
        else
        {
            negatives = 1;
        }
        for (int i = 1; i < residualValues.Length; i++)
        {
            if (residualValues[i] > 0.0)
            {
                positives++;
            }
            else
            {
                negatives++;
            }
            // A run ends where neighbouring residuals have opposite signs; a zero counts as
            // negative but never ends a run, since its product is zero.
            if (residualValues[i] * residualValues[i - 1] < 0.0)
            {
                runs++;
            }
        }
        return 1.0;
    }
}
