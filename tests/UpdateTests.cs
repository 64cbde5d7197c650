using System;
using System.IO;
using System.Threading;
using NORVOLIO;
using Xunit;

public class UpdateTests
{
    private static string Package(string channel, string version, bool complete = true) =>
        $"<package id=\"FoCal_Linux_{channel}\"><latest_version>{version}</latest_version><url>http://x/{channel}</url><info>{channel} notes</info>" +
        (complete ? $"<dlurl>http://x/{channel}.zip</dlurl>" : "") + "</package>";

    [Fact]
    public void UpdateViewOffersTheNewestCompleteBuildOfTheChosenChannelOrAStablerOneMarkedWithItsChannel()
    {
        TestPlatform.Start();
        string feed = Path.Combine(Path.GetTempPath(), "norvolio-update-" + Guid.NewGuid().ToString("N") + ".xml");
        File.WriteAllText(feed, "<updates>" + Package("Stable", "1.5.0") + Package("Beta", "2.0.0") + Package("Alpha", "3.0.0", complete: false) + "</updates>");
        rlrtrl.rr.ll("tt = " + feed, null);
        ICmsTestResultValueReference view = new lrlrl();
        // What the page is sent for the view's update info.
        string Offer(UpdateChecker.UpdateChannels channel)
        {
            view.SetValue((int)lrlrl.Globals.Channel, null, channel);
            return rltrttt.l(view.GetValue((int)lrlrl.Globals.Info, null));
        }

        view.Resolve((int)lrlrl.Interface.Update, null);
        for (int wait = 0; wait < 100 && Offer(UpdateChecker.UpdateChannels.Stable) == "null"; wait++)
            Thread.Sleep(50);

        string Expected(string channel, string version) =>
            $"{{\"version\":\"{version} ({channel})\",\"infoUrl\":\"http://x/{channel}\",\"info\":\"{channel} notes\",\"downloadUrl\":\"http://x/{channel}.zip\",\"requiresIup\":true}}";
        Assert.Equal(Expected("Stable", "1.5.0"), Offer(UpdateChecker.UpdateChannels.Stable));
        Assert.Equal(Expected("Beta", "2.0.0"), Offer(UpdateChecker.UpdateChannels.Beta));
        Assert.Equal(Expected("Beta", "2.0.0"), Offer(UpdateChecker.UpdateChannels.Alpha));
        Assert.Equal(UpdateChecker.UpdateChannels.Alpha, view.GetValue((int)lrlrl.Globals.Channel, null));

        // A later feed replaces the stable build with an older one and leaves out the beta, which is kept.
        File.WriteAllText(feed, "<updates>" + Package("Stable", "0.9.0") + "</updates>");
        for (int wait = 0; wait < 20 && !UpdateChecker.Instance.CheckAsync(UpdateChecker.UpdateChannels.Stable).Result; wait++)
            Thread.Sleep(50);
        Assert.Equal("null", Offer(UpdateChecker.UpdateChannels.Stable));
        Assert.Equal(Expected("Beta", "2.0.0"), Offer(UpdateChecker.UpdateChannels.Beta));
    }
}
