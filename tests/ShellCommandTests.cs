using System.Threading.Tasks;
using NORVOLIO.FoCal.Core.UI3;
using Xunit;

public class ShellCommandTests
{
    private static string Event(EventTypes type, string data) => "{\"type\":2,\"data\":{\"id\":" + (int)type + ",\"data\":" + data + "}}";

    [Fact]
    public void WindowMenuRoutesThePageAndGoBackWaitsForThePagesAnswerOrGivesUpAfterASecond()
    {
        var page = new TestPage().Attach();
        UI3MainInterface.GoTo(Pages.Settings);
        Assert.Equal(new[] { Event(EventTypes.RouteToPage, ((int)Pages.Settings).ToString()) }, page.Received(1, m => m.Contains("\"id\":" + (int)EventTypes.RouteToPage + ",")));

        Task<bool> back = Task.Run(() => UI3MainInterface.GoBack());
        Assert.Single(page.Received(1, m => m == Event(EventTypes.GoBack, "null")));
        page.Send("{\"id\":\"action\",\"txnid\":1,\"data\":[0,16,true]}");
        Assert.True(back.Result);

        Assert.False(UI3MainInterface.GoBack());
    }

    [Fact]
    public void OnlyHistoryAndSnapshotFilesAreTakenAsAssociatedFilesAndTheAppMayCloseWhenNoTestRuns()
    {
        TestPlatform.Start();
        Assert.False(UI3MainInterface.HandleOpenAssociatedFile("/tmp/shot.jpg"));
        Assert.False(UI3MainInterface.HandleOpenAssociatedFile("/tmp/history"));
        Assert.True(UI3MainInterface.HandleOpenAssociatedFile("/tmp/Kit.DB3"));
        Assert.True(UI3MainInterface.CheckIfAppCanClose());
    }
}
