using System.Collections.Generic;
using NORVOLIO.FoCal.Core.Resources;
using NORVOLIO.FoCal.Core.UI3;

/// <summary>
/// Controller of the Update view (made by rrrr.CreateStaticControllers): the update channel
/// setting (trt.rl.rlll), the best update UpdateChecker knows for it, and a check on request.
/// </summary>
[rrlrlll("Update")]
internal class lrlrl : rrrt
{
    public lrlrl() : base(GlobalDefinitions, InterfaceDefinitions)
    {
        lll<Globals>(GlobalDefinitions);
        llr<Interface>(InterfaceDefinitions);
    }

    private static rrllrtl[] InterfaceDefinitions => s_Interface;

    private static rrllrtr[] GlobalDefinitions => s_Globals;

    [rrlrltl]
    private class UpdateInfo
    {
        [rltrttl("version")] public string version;
        [rltrttl("infoUrl")] public string infoUrl;
        [rltrttl("info")] public string info;
        [rltrttl("downloadUrl")] public string downloadUrl;
        [rltrttl("requiresIup")] public bool requiresIup;
    }

    private static readonly rrllrtl[] s_Interface = new rrllrtl[]
    {
        rrllrrl<lrlrl>.l<Interface>(Interface.Update, m => m.PerformUpdate),
    };

    private static readonly rrllrtr[] s_Globals = new rrllrtr[]
    {
        SimplePropertyBinding<lrlrl, UpdateChecker.UpdateChannels>.Create<Globals>(Globals.Channel, m => () => (UpdateChecker.UpdateChannels)trt.rl.rlll, m => m.SetChannel),
        SimplePropertyBinding<lrlrl, UpdateInfo>.Create<Globals>(Globals.Info, m => m.GetUpdateInfo, null, new HashSet<rrlltlt>() { rrlltlt.r }),
    };

    private static UpdateChecker.UpdateChannels Channel => UpdateChecker.ChannelFromSetting(trt.rl.rlll);

    /// <summary>
    /// Setting the channel changes what Info reports, so SysInfoUpdated is pushed to make
    /// listeners read it again.
    /// </summary>
    private UpdateChecker.UpdateChannels SetChannel(UpdateChecker.UpdateChannels value)
    {
        trt.rl.rlll = (int)value;
        rrrr.lrrt.rlrr();
        return value;
    }

    /// <summary>
    /// Null when no newer build is offered on the channel. The version is marked with the channel
    /// it came from, e.g. "2.1.0 (Beta)".
    /// </summary>
    private UpdateInfo GetUpdateInfo()
    {
        UpdateChecker.PackageInfo update = UpdateChecker.Instance.GetBestUpdate(Channel);
        if (update == null)
        {
            return null;
        }
        string channel = update.Channel == UpdateChecker.UpdateChannels.Unknown ? "" : " (" + UpdateChecker.ChannelName(update.Channel) + ")";
        return new UpdateInfo()
        {
            version = update.LatestVersion + channel,
            infoUrl = update.Url,
            info = update.Info,
            downloadUrl = update.DownloadUrl,
            requiresIup = UpdateChecker.Instance.IsUpdateAvailable(Channel)
        };
    }

    /// <summary>
    /// async void because it is bound as an action; the channel is read once before the check.
    /// A failed check is reported as no new version being available.
    /// </summary>
    private async void PerformUpdate()
    {
        if (await UpdateChecker.Instance.CheckAsync(Channel))
        {
            rrrr.lrrt.r(EventTypes.UpdateCheckComplete, null);
            rrrr.lrrt.rlrr();
        }
        else
        {
            rrrr.lrrt.lrtr.WriteErrorMsg(UIMsgStrings.NewVersionNotAvailable);
        }
    }

    [rrlrllr(t = "Update")]
    public enum Interface { Update = 1 };

    [rrlrllr(t = "Update")]
    public enum Globals { Channel = 1, Info = 2 };
}
