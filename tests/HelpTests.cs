using NORVOLIO;
using NORVOLIO.FoCal.Core.Commands;
using Xunit;

public class HelpTests
{
    [Fact]
    public void OnceTheUiIsUpTheHelpViewLinksTheHelpPageUnderTheUisHelpBase()
    {
        _ = new TestPage();
        ICmsTestResultValueReference view = new FeedbackCommand();

        Assert.Equal("http://help.example/help61/2500.html", view.GetValue((int)FeedbackCommand.mk.r, null));
    }
}
