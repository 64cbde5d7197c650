using System;
using System.Collections.Generic;

internal class AutoFocusSystem
{
	private static NORVOLIO.Debugging.Logger logger = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger();

    private const double CURVE_MATCH_THRESHOLD = 0.95;

    private CalibrationData_ADS calData;
    private QuadraticResults latestProfileResults;
    private QuadraticResults ADSResults;
    private PolynomialResults CombinedMapperData;

    public AutoFocusSystem(CalibrationData_ADS calData)
    {
        this.calData = calData;
    }

    /// <summary>
    /// Builds the drive mapper from the latest profile and stored calibration. Returns null if the
    /// profile is missing, invalid or a poor shape match, if there is no calibration, or if a fit
    /// fails.
    /// </summary>
    private PolynomialResults calculateCombinedTransform()
    {
        // Make sure latest profile results are valid (this internally makes sure it's a valid shaped curve, e.g. can't be too low below)
        if (latestProfileResults == null || !latestProfileResults.ResultsAreValid)
        {
            return null;
        }
        if (latestProfileResults.ShapeMatch < CURVE_MATCH_THRESHOLD)
        {
            logger.Info("Profile quality is too low!");
            return null;
        }
        // Find a Matching ADS curve and use it to build drive mapper
        if (calData == null)
        {
            logger.Info("There is no ADS for this CLE");
            return null;
        }

        NORVOLIO.FoCalDB.FocalLengthRegion region;
        QuadraticCoefficients l = calData.FittedCoefficients.getCoeffsForOptimal(NORVOLIO.FoCalDB.FocalLengthRegion.Combined, out region);
        List<XYPoint> ADSData = new List<XYPoint>();
        // Samples the calibration curve at drive offsets -20..20, scaled to the profile's height
        // so both curves can be compared.
        for (int i = -20; i <= 20; i++)
        {
            double lY = CalibrationData_ADS.GetQuadraticYValue(i, l.Offset);
            ADSData.Add(new XYPoint(i, (float)(lY * latestProfileResults.Scale)));
        }
        ADSResults = new QuadraticResults(ADSData);
        if (ADSResults.ResultsAreValid)
        {
            List<XYPoint> newScurveData = new List<XYPoint>();
            // Apply shift to peak, using the profile results
            double shift = latestProfileResults.PeakPosition;
            logger.Info("Peak Shift: " + shift);
            for (int i = -20; i <= 20; i++)
            {
                double? ys = latestProfileResults.GetExpectedProfileY(i + shift);   // This is the drive position difference
                if (ys.HasValue)
                {
                    // Find what drive position it would be on the other CC
                    double aVal, bVal;
                    if (!ADSResults.SolveQuadratic(ys.Value, out aVal, out bVal))    // This returns the ADS drive positions
                    {
                        continue;
                    }
                    double chosenSoln;
                    // Each y value has two quadratic roots, one either side of the peak; the
                    // smaller root is taken left of the peak and the larger root right of it so
                    // the mapping stays monotonic.
                    if (i < shift)
                    {
                        chosenSoln = Math.Min(aVal, bVal);
                    }     
                    else
                    {
                        chosenSoln = Math.Max(aVal, bVal);
                    }
                    
                    // A level with no real root gives NaN and is dropped, so fewer than 41 points
                    // may reach the fit.
                    if (!double.IsNaN(chosenSoln))
                    {
                        newScurveData.Add(new XYPoint(i, (float)chosenSoln));
                    }
                }
            }
            // Fits the mapped points with a polynomial of 5 degrees of freedom without slope
            // correction.
            PolynomialResults newCCd = new PolynomialResults(newScurveData, 5, false);
            if (newCCd.ResultsAreValid)
            {
                return newCCd;
            } else
            {
                logger.Info("Unable to build lens drive mapper");
            }

        }
        return null;        // If we couldn't make one, return no combined
        
    }

    /// <summary>
    /// Replaces the current mapper each call; loadedIris is not used here. Returns false when no
    /// valid mapper could be built.
    /// </summary>
    public bool SetKnownLoadedProfile(double loadedIris, List<XYPoint> profileData)
    {
        // Find latest profile parameters
        latestProfileResults = new QuadraticResults(profileData);
        CombinedMapperData = calculateCombinedTransform();
        return CombinedMapperData != null && CombinedMapperData.ResultsAreValid;
    }

    /// <summary>
    /// Null until a valid mapper has been built.
    /// </summary>
    public double? CalculateFocalPosition(int driveOffset)
    {
        if (CombinedMapperData == null || !CombinedMapperData.ResultsAreValid)
            return null;
        return CombinedMapperData.GetYValue(driveOffset);
    }

}
