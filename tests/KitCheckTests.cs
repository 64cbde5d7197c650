using NORVOLIO;
using NORVOLIO.FoCal.Core.UI3;
using Xunit;

public class KitCheckTests
{
    [Fact]
    public void KitCheckStartedWithoutACameraEndsAtOnceLeavingItsThreeAutofocusStepsPending()
    {
        var page = new TestPage().Attach();
        ICmsTestResultValueReference view = new lltrl();
        string ended = "{\"type\":2,\"data\":{\"id\":" + (int)EventTypes.RunningTestUpdate + ",";

        view.Resolve((int)lltrl.qp.r, null);

        Assert.Single(page.Received(1, m => m.StartsWith(ended)));
        Assert.Equal("{\"state\":0,\"steps\":[{\"step\":1,\"testType\":1,\"state\":0,\"utid\":null,\"summary\":null},"
            + "{\"step\":2,\"testType\":2,\"state\":0,\"utid\":null,\"summary\":null},{\"step\":3,\"testType\":3,\"state\":0,\"utid\":null,\"summary\":null}],"
            + "\"currentStep\":0,\"summary\":null}", rltrttt.l(view.GetValue((int)lltrl.qq.r, null)));
    }
}
