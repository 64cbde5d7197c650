using System.Linq;
using System.Threading.Tasks;
using NORVOLIO.FoCal.Core.UI3;
using NORVOLIO.FoCal.Core.X;
using Xunit;

public class ModalTests
{
    [Fact]
    public void AQuestionWaitsForThePageToCloseItAndGivesTheChosenButtonAndDontShowAgain()
    {
        var page = new TestPage().Attach();
        string show = "{\"type\":2,\"data\":{\"id\":" + (int)EventTypes.ShowModal + ",";
        var buttons = new[] { new DialogButton("Format", ButtonMeanings.Yes, lttl.r), new DialogButton("Keep", ButtonMeanings.No, lttl.lr) };
        Task<rrrr.ec> asked = Task.Run(() => rrrr.lrrt.rrtl("Format the card?", "Card", ltrt.lr, buttons, true));

        Assert.Single(page.Received(1, m => m.StartsWith(show)));
        page.Send("{\"id\":\"getProp\",\"txnid\":1,\"data\":[0,4,null]}");
        string definition = page.Received(1, m => m.Contains("\"txnid\":1,")).Single();
        Assert.Contains("\"Format the card?\"", definition);
        Assert.Contains("{\"meaning\":" + (int)ButtonMeanings.No + ",\"text\":\"Keep\",\"type\":" + (int)lttl.lr + "}", definition);
        Assert.False(asked.Wait(200));

        page.Send("{\"id\":\"action\",\"txnid\":2,\"data\":[0,1,{\"button\":" + (int)ButtonMeanings.No + ",\"dsa\":true}]}");
        Assert.True(asked.Wait(5000));
        Assert.Equal((ButtonMeanings.No, true), (asked.Result.l, asked.Result.r));
        page.Send("{\"id\":\"getProp\",\"txnid\":3,\"data\":[0,3,null]}");
        Assert.Equal("{\"type\":1,\"data\":{\"txnid\":3,\"status\":1,\"data\":null}}", page.Received(1, m => m.Contains("\"txnid\":3,")).Single());
    }

    [Fact]
    public void ASecondModalAskedWhileOneIsOpenWaitsItsTurnAndGetsItsOwnAnswer()
    {
        var page = new TestPage().Attach();
        string show = "{\"type\":2,\"data\":{\"id\":" + (int)EventTypes.ShowModal + ",";
        var buttons = new[] { new DialogButton("Yes", ButtonMeanings.Yes, lttl.r), new DialogButton("No", ButtonMeanings.No, lttl.lr) };
        Task<rrrr.ec> first = Task.Run(() => rrrr.lrrt.rrtl("First?", "One", ltrt.lr, buttons));
        Assert.Single(page.Received(1, m => m.StartsWith(show)));
        var asking = new System.Threading.ManualResetEventSlim();
        Task<rrrr.ec> second = Task.Factory.StartNew(() => { asking.Set(); return rrrr.lrrt.rrtl("Second?", "Two", ltrt.lr, buttons); }, TaskCreationOptions.LongRunning);
        Assert.True(asking.Wait(5000));
        Assert.False(second.Wait(300));

        page.Send("{\"id\":\"action\",\"txnid\":1,\"data\":[0,1,{\"button\":" + (int)ButtonMeanings.No + ",\"dsa\":false}]}");
        Assert.True(first.Wait(5000));
        Assert.Equal(ButtonMeanings.No, first.Result.l);
        Assert.Equal(2, page.Received(2, m => m.StartsWith(show)).Count);
        Assert.False(second.Wait(300));

        page.Send("{\"id\":\"action\",\"txnid\":2,\"data\":[0,1,{\"button\":" + (int)ButtonMeanings.Yes + ",\"dsa\":false}]}");
        Assert.True(second.Wait(5000));
        Assert.Equal(ButtonMeanings.Yes, second.Result.l);
    }
}
