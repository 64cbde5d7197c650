using System.Linq;
using NORVOLIO.FoCal.Core.X.Steps;
using Xunit;

public class AfConsistencyTests
{
    private static TestPointEntry Shot(double quality, bool excluded = false)
    {
        var shot = new TestPointEntry(0) { rlrt = excluded };
        shot.r(quality);
        return shot;
    }

    [Fact]
    public void ConsistencyIsTheMeanShotOverTheBestLeavingOutShotsTheUserExcludedUnlessAsked()
    {
        TestPointEntry[] shots = { Shot(0.8), Shot(1.0), Shot(0.9), Shot(0.1, excluded: true) };

        Assert.Equal(0.9, rttrrt.ConsistencyOf(shots, rlrltt.l), 9);
        Assert.Equal(0.7, rttrrt.ConsistencyOf(shots, rlrltt.l, includeRejected: true), 9);
        Assert.Equal(1.0, rttrrt.ConsistencyOf(shots.Take(1), rlrltt.l));
        Assert.Equal(0.0, rttrrt.ConsistencyOf(shots.Skip(3), rlrltt.l));
        Assert.Equal(0.0, rttrrt.ConsistencyOf(new[] { Shot(0), Shot(0) }, rlrltt.l));
    }

    [Fact]
    public void AResultFromACameraTheProgramDoesNotKnowHasNoPixelSize()
    {
        var result = Assert.IsType<rttrrr>(new rrrrll("210315143000,1,2,FocusConsistency,123,1.5|ACME X1||x|0|ISO|100|Av|2.8|0|2.8,1.0,1=100|1|2.8,1.0,1=200|").tr);

        Assert.Null(result.rlll.PixelSize);
    }

    [Fact]
    public void AFocusConsistencyTextRecordSavedBeforeFoCal15HasItsShotQualitiesCorrectedOnLoad()
    {
        string Record(string version) => "210315143000,1,2,FocusConsistency,123," + version + "|NIKON D850||x|0|ISO|100|Av|2.8|0|2.8,1.0,1=100|1|2.8,1.0,1=200|";
        var old = Assert.IsType<rttrrr>(new rrrrll(Record("1.4")).tr);
        var current = Assert.IsType<rttrrr>(new rrrrll(Record("1.5")).tr);

        Assert.Equal(new[] { ltrltr.l(100), ltrltr.l(200) }, old.t.Select(shot => shot.rllrl(rlrltt.l)));
        Assert.Equal(new[] { 100.0, 200.0 }, current.t.Select(shot => shot.rllrl(rlrltt.l)));
    }
}
