using System;
using System.Collections.Generic;
using NORVOLIO.FoCal.Common;
using Xunit;

public class CalibrationFitTests
{
    // Quality of a shot at each fine-tune value: a focus curve peaking at the given value.
    private static List<TestPointEntry> FocusCurve(double peak)
    {
        var shots = new List<TestPointEntry>();
        for (int position = -20; position <= 20; position += 2)
        {
            var shot = new TestPointEntry(shots.Count) { gnv = new TestPointEntry.apw() };
            shot.gnv.l(position, true);
            shot.r(0.2 + 0.7 * Math.Exp(-Math.Pow((position - peak) / 8.0, 2)));
            shots.Add(shot);
        }
        return shots;
    }

    [Fact]
    public void CalibrationFitPutsTheBestFineTuneAtThePeakOfTheFocusCurve()
    {
        foreach (int version in new[] { 1, 2 })
        {
            CurveFit fit = new PointAnalysis(rlrltt.l, FocusCurve(6), -20, 20, 0, version).lt();
            Assert.True(fit.ltt, $"version {version}: no fit");
            Assert.InRange(fit.lrt, 5.0, 7.0);
        }
    }

    [Fact]
    public void CalibrationEntryDrawsAThumbnailFromItsTargetWhenNoImageSizeWasStored()
    {
        var entry = new NORVOLIO.FoCal.Calibration.CalibrationEntry { TargetRect = new rlrrrr(100, 100, 400, 300) };

        using (NORVOLIO.rlrlll thumbnail = entry.RenderThumbnail(200))
            Assert.NotNull(thumbnail);
    }

    [Fact]
    public void CalibrationFitSolvesLevelsBackToPointsOnTheCurve()
    {
        foreach (int version in new[] { 1, 2 })
        {
            CurveFit fit = new PointAnalysis(rlrltt.l, FocusCurve(6), -20, 20, 0, version).lt();
            double level = fit.ltl * 0.9;
            Assert.True(fit.lt(level, out double lower, out double upper), $"version {version}: no solution");
            Assert.Equal(level, fit.lr(lower).Value, 3);
            Assert.Equal(level, fit.lr(upper).Value, 3);
        }
        Assert.False(CurveFit.FromParameters(6, 0.9, 8, null, -20, 20).lt(0, out _, out _), "level 0 solved");
    }
}
