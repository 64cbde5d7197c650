using System.Threading.Tasks;
using NORVOLIO.FoCal.Core.UI3;
using Xunit;

public class SoundAndSpeechTests
{
    private static string Event(EventTypes type, string data) => "{\"type\":2,\"data\":{\"id\":" + (int)type + ",\"data\":" + data + "}}";

    [Fact]
    public void PromptsAreSpokenByTheShellElseByThePageWithAFSpeltOutAndASoundWaitsForThePageToFinishIt()
    {
        var page = new TestPage().Attach();
        page.SpeaksNatively = true;
        Assert.True(rrrr.lrrt.Speak("Check the AF point"));
        page.SpeaksNatively = false;
        Assert.True(rrrr.lrrt.Speak("Check the af area"));
        Assert.Equal(new[] { "Check the a f point", "Check the a f area" }, page.Spoken);
        Assert.Equal(new[] { Event(EventTypes.Speak, "\"Check the a f area\"") }, page.Received(1, m => m.Contains("\"id\":" + (int)EventTypes.Speak + ",")));

        Task<bool> played = Task.Run(() => rrrr.lrrt.PlaySound(SoundTypes.PreShotAlert, 5000));
        Assert.Single(page.Received(1, m => m == Event(EventTypes.PlaySound, ((int)SoundTypes.PreShotAlert).ToString())));
        page.Send("{\"id\":\"action\",\"txnid\":1,\"data\":[0,8,false]}");
        Assert.False(played.Result);
        played = Task.Run(() => rrrr.lrrt.PlaySound(SoundTypes.PostShotAlert, 5000));
        Assert.Single(page.Received(1, m => m == Event(EventTypes.PlaySound, ((int)SoundTypes.PostShotAlert).ToString())));
        page.Send("{\"id\":\"action\",\"txnid\":2,\"data\":[0,8,true]}");
        Assert.True(played.Result);
        Assert.False(rrrr.lrrt.PlaySound(SoundTypes.NotifyInfo, 300));
        Assert.True(rrrr.lrrt.PlaySound(SoundTypes.NotifyInfo, 0));
    }
}
