using System.Collections.Generic;
using NORVOLIO.FoCal.Core;
using NORVOLIO.FoCal.Core.UI3;
using NORVOLIO.GUI;
using Xunit;

public class UiMessageTests
{
    [Fact]
    public void PageCallsReachTheAppControllerInOrderAndAnUnknownControllerAnswersAnError()
    {
        var page = new TestPage();
        page.Send("{\"id\":\"setProp\",\"txnid\":1,\"data\":[0,9,null,\"layout=2\"]}");
        page.Send("{\"id\":\"getProp\",\"txnid\":2,\"data\":[0,9,null]}");
        page.Send("{\"id\":\"getProp\",\"txnid\":3,\"data\":[0,10,null]}");
        page.Send("{\"id\":\"action\",\"txnid\":4,\"data\":[99,6,null]}");
        List<string> answers = page.Received(4);

        Assert.Equal(4, answers.Count);
        Assert.Equal("{\"type\":1,\"data\":{\"txnid\":1,\"status\":1,\"data\":\"layout=2\"}}", answers[0]);
        Assert.Equal("{\"type\":1,\"data\":{\"txnid\":2,\"status\":1,\"data\":\"layout=2\"}}", answers[1]);
        Assert.Equal("layout=2", trt.rl.lttr);
        Assert.Equal($"{{\"type\":1,\"data\":{{\"txnid\":3,\"status\":1,\"data\":{UI.HTTP_SERVE_PORT}}}}}", answers[2]);
        Assert.Equal("{\"type\":1,\"data\":{\"txnid\":4,\"status\":2,\"data\":\"Unknown UI controller: 99\"}}", answers[3]);
    }

    [Fact]
    public void BadOrUnknownCallsDoNotStopTheQueueAndAnswersWhileThePageIsAwayWaitForItInOrder()
    {
        var page = new TestPage();
        page.Server.Pause();
        page.Send("{\"id\":\"getProp\",\"txnid\":1,\"data\":[0,10,null]");
        page.Send("{\"id\":\"launch\",\"txnid\":2,\"data\":[]}");
        page.Send("{\"id\":\"setProp\",\"txnid\":3,\"data\":[0,10,null,80]}");
        page.Send("{\"id\":\"action\",\"txnid\":4,\"data\":[0,99,null]}");
        page.Send("{\"id\":\"action\",\"txnid\":5,\"data\":[0,6,null]}");
        System.Threading.Thread.Sleep(300);
        Assert.Empty(page.Received(0));

        page.Server.Resume();
        List<string> answers = page.Received(4);
        Assert.Equal(4, answers.Count);
        Assert.Equal("{\"type\":1,\"data\":{\"txnid\":2,\"status\":1,\"data\":null}}", answers[0]);
        Assert.Equal("{\"type\":1,\"data\":{\"txnid\":3,\"status\":2,\"data\":\"rrrr: property tr (10) cannot be written\"}}", answers[1]);
        Assert.Equal("{\"type\":1,\"data\":{\"txnid\":4,\"status\":2,\"data\":\"rrrr: unknown action 99\"}}", answers[2]);
        Assert.StartsWith("{\"type\":1,\"data\":{\"txnid\":5,\"status\":1,\"data\":", answers[3]);
    }

    [Fact]
    public void UsbArrivalAndRemovalReachTheAttachedPageAsDeviceListUpdatesInOrder()
    {
        var page = new TestPage().Attach();
        UI3MainInterface.UsbNotification(true);
        UI3MainInterface.UsbNotification(false);

        string prefix = "{\"type\":2,\"data\":{\"id\":" + (int)EventTypes.DeviceListUpdated + ",";
        Assert.Equal(new[] { prefix + "\"data\":true}}", prefix + "\"data\":false}}" }, page.Received(2, m => m.StartsWith(prefix)));
    }
}

public class AppCommandTests
{
    [Fact]
    public void PageCommandsRevealTheDocsAndTargetFoldersReloadTheUiAndOfferTheTargetPdfUnderItsName()
    {
        var page = new TestPage().Attach();
        lock (TestPlatform.Revealed) TestPlatform.Revealed.Clear();
        page.Send("{\"id\":\"action\",\"txnid\":1,\"data\":[0,9,0]}");
        page.Send("{\"id\":\"action\",\"txnid\":2,\"data\":[0,9,1]}");
        page.Send("{\"id\":\"action\",\"txnid\":3,\"data\":[0,12,null]}");
        page.Send("{\"id\":\"action\",\"txnid\":4,\"data\":[0,19,\"Save target\"]}");
        page.Send("{\"id\":\"action\",\"txnid\":5,\"data\":[0,18,null]}");
        var answers = page.Received(5, m => m.StartsWith("{\"type\":1,"));

        Assert.Equal(5, answers.Count);
        Assert.Equal(new[] { PlatformUtilities.Instance.DocsPath, PlatformUtilities.Instance.TargetImagePath }, TestPlatform.Revealed);
        Assert.Single(page.Reloads);
        FileChooser.Config save = Assert.Single(page.Choosers);
        Assert.Equal((FileChooser.Types.SaveFileChooser, "Save target", "FoCal Target.pdf", "PDF|*.pdf"), (save.ChooserType, save.Title, save.InitialPath, save.Filter));
        Assert.Equal("{\"type\":1,\"data\":{\"txnid\":4,\"status\":1,\"data\":false}}", answers[3]);
        Assert.Equal("{\"type\":1,\"data\":{\"txnid\":5,\"status\":1,\"data\":false}}", answers[4]);
    }
}

public class ViewControllerTests
{
    [Fact]
    public void APerTestViewControllerAnswersThePageAndSwitchesItsModeUntilItIsRemovedAndAnUnknownTestKindGetsNone()
    {
        var page = new TestPage();
        int id = rrrr.lrrt.lllr(rrrrll.TestTypes.FullyAuto).Value;
        int other = rrrr.lrrt.lllr(rrrrll.TestTypes.ApertureSharpness).Value;
        Assert.NotEqual(id, other);
        Assert.IsType<llltl>(rrrr.lrrt.llrl(id));
        Assert.IsType<ik>(rrrr.lrrt.llrl(other));

        page.Send("{\"id\":\"getProp\",\"txnid\":1,\"data\":[" + id + ",1000,null]}");
        page.Send("{\"id\":\"getProp\",\"txnid\":2,\"data\":[" + other + ",1002,null]}");
        Assert.Equal(2, page.Received(2).Count);
        Assert.True(rrrr.lrrt.llll(id));
        Assert.False(rrrr.lrrt.llll(id));
        page.Send("{\"id\":\"getProp\",\"txnid\":3,\"data\":[" + id + ",1000,null]}");
        page.Send("{\"id\":\"setProp\",\"txnid\":4,\"data\":[" + other + ",1002,null," + (int)ltrr.r + "]}");
        List<string> answers = page.Received(4);

        Assert.Equal("{\"type\":1,\"data\":{\"txnid\":1,\"status\":1,\"data\":" + (int)TestStates.NotRunning + "}}", answers[0]);
        Assert.Equal("{\"type\":1,\"data\":{\"txnid\":2,\"status\":1,\"data\":" + (int)ltrr.t + "}}", answers[1]);
        Assert.Equal("{\"type\":1,\"data\":{\"txnid\":3,\"status\":2,\"data\":\"Unknown UI controller: " + id + "\"}}", answers[2]);
        Assert.Equal("{\"type\":1,\"data\":{\"txnid\":4,\"status\":1,\"data\":" + (int)ltrr.r + "}}", answers[3]);
        Assert.Null(rrrr.lrrt.lllr(rrrrll.TestTypes.Unknown));
        Assert.True(rrrr.lrrt.llll(other));
    }
}
