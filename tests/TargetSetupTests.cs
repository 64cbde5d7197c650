using Xunit;

public class TargetSetupTests
{
    [Fact]
    public void ZoomingTheTargetMarksItSetForTheTestsUntilACameraConnectsAndLiveViewNeedsACamera()
    {
        TestPlatform.Start();
        NORVOLIO.ICmsTestResultValueReference view = new lrllt(1);
        lrllt.rrr();

        Assert.Equal(false, view.SetValue((int)lrllt.te.r, null, true));
        Assert.False(lrllt.rl);
        Assert.Equal(true, view.SetValue((int)lrllt.te.t, null, true));
        Assert.True(lrllt.rl);
        Assert.Equal(false, view.SetValue((int)lrllt.te.t, null, false));
        Assert.Equal(false, view.GetValue((int)lrllt.te.t, null));
        Assert.True(lrllt.rl);
        lrllt.rrr();
        Assert.False(lrllt.rl);
    }
}
