using System.Threading;
using NORVOLIO.FoCal.Core.UI3;
using Xunit;

public class AlertTests
{
    [Fact]
    public void AlertsReachThePageAndClosingOneThereRunsItsCloseActionOnceAndDropsIt()
    {
        var page = new TestPage().Attach();
        rrrr.lrrt.trlt();
        var closed = new ManualResetEventSlim();
        int closes = 0;
        int id = rrrr.lrrt.trrr(lttl.t, "Firmware 1.2 is out", "http://x/fw", "Details", true, () => { Interlocked.Increment(ref closes); closed.Set(); });
        int other = rrrr.lrrt.trrl(lttl.r, "Battery low");
        Assert.NotEqual(id, other);
        Assert.NotEmpty(page.Received(1, m => m == "{\"type\":2,\"data\":{\"id\":" + (int)EventTypes.AlertStateUpdate + ",\"data\":null}}"));

        page.Send("{\"id\":\"getProp\",\"txnid\":1,\"data\":[0,5,null]}");
        string alerts = page.Received(1, m => m.Contains("\"txnid\":1,"))[0];
        Assert.Contains("{\"id\":" + id + ",\"text\":\"Firmware 1.2 is out\",\"type\":" + (int)lttl.t + ",\"href\":\"http://x/fw\",\"route\":null,\"linkText\":\"Details\",\"closeOnLinkClick\":true}", alerts);
        Assert.Contains("\"id\":" + other + ",\"text\":\"Battery low\"", alerts);

        page.Send("{\"id\":\"action\",\"txnid\":2,\"data\":[0,7," + id + "]}");
        page.Send("{\"id\":\"action\",\"txnid\":3,\"data\":[0,7," + id + "]}");
        page.Send("{\"id\":\"getProp\",\"txnid\":4,\"data\":[0,5,null]}");
        Assert.True(closed.Wait(5000));
        Assert.Equal("{\"type\":1,\"data\":{\"txnid\":3,\"status\":1,\"data\":null}}", page.Received(1, m => m.Contains("\"txnid\":3,"))[0]);
        string left = page.Received(1, m => m.Contains("\"txnid\":4,"))[0];
        Assert.DoesNotContain("Firmware", left);
        Assert.Contains("Battery low", left);
        Thread.Sleep(100);
        Assert.Equal(1, closes);
    }
}
