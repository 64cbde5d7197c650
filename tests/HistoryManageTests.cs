using System.Collections.Generic;
using NORVOLIO;
using Xunit;

public class HistoryManageTests
{
    [Fact]
    public void WithoutTheLicensedHistoryFeatureAliasEditsAreRefusedButHistoryCanStillBeSwitchedOnOrOff()
    {
        TestPlatform.Start();
        ICmsTestResultValueReference view = new HistoryManageController();
        var edit = new Dictionary<string, object> { ["ucid"] = "NZ6", ["body"] = "0047111", ["value"] = "Backup Z6" };

        Assert.Equal(false, view.GetValue((int)HistoryManageController.Query.Available, null));
        Assert.Null(view.Resolve((int)HistoryManageController.Command.SetCameraAlias, edit));
        Assert.Null(view.Resolve((int)HistoryManageController.Command.SetLensAlias, new Dictionary<string, object> { ["lens"] = "85mm", ["value"] = "Portrait" }));

        bool enabled = !(bool)view.GetValue((int)HistoryManageController.Query.Enabled, null);
        Assert.Equal(enabled, view.Resolve((int)HistoryManageController.Command.SetEnabled, enabled));
        Assert.Equal(enabled, trt.rl.lrr);
    }
}
