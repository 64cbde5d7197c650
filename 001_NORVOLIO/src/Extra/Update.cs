/*
 * Exposes the update channel and the available-update details to the module system as two globals
 * and one interface action. The constructor registers static tables that pair each enum value with
 * a lambda bound to the module instance. The Channel global reads and writes the configured
 * channel. The transient Info global builds a new UpdateInfo from the updater's result for the
 * current channel. The Update action asks the updater to check for a release and reports the
 * outcome through EventHub.
 */
using System;
using System.Collections.Generic;
using NORVOLIO.Debugging;
using NORVOLIO.FoCal.Core.Services;
using NORVOLIO.FoCal.Core.Resources;
using NORVOLIO.FoCal.Core.UI3;
using NORVOLIO.FoCal.Modules;
using NORVOLIO.FoCal.Core.Config;

using i = Extra.Update.Interface;
using g = Extra.Update.Globals;

using static NORVOLIO.FoCal.Core.Services.Attributes;

namespace Extra
{
    [Module("Update")]
    class Update : ModuleBase2
    {
        const string s_Name = "Update";

        [EnumModule(Name = s_Name)]
        public enum Interface { None, Update };
        [EnumModule(Name = s_Name)]
        public enum Globals { None, Channel, Info };

        /// <summary>
        /// The same static tables go to the base constructor and to the Register calls. Static
        /// initializers have filled them before any instance exists.
        /// </summary>
        public Update() : base(GlobalDefinitions, InterfaceDefinitions)
        {
            RegisterGlobals<g>(GlobalDefinitions);
            RegisterInterface<i>(InterfaceDefinitions);
        }

        static InterfaceDefinition[] InterfaceDefinitions => s_Interface;
        static GlobalDefinition[] GlobalDefinitions => s_Globals;

        [JsonObject]
        private class UpdateInfo
        {
            [Json("version")] public string version;
            [Json("infoUrl")] public string infoUrl;
            [Json("info")] public string info;
            [Json("downloadUrl")] public string downloadUrl;
            [Json("requiresIup")] public bool requiresIup;
        }

        static readonly Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// The m parameter is the module instance, so the Update action calls that instance's
        /// PerformUpdate.
        /// </summary>
        static readonly InterfaceDefinition[] s_Interface = new InterfaceDefinition[]
        {
            InterfaceAction<Update>.Create<i>(i.Update, m => m.PerformUpdate),
        };

        /// <summary>
        /// Channel gets both a getter and a setter. Info has only a getter plus the Transient flag.
        /// </summary>
        static readonly GlobalDefinition[] s_Globals = new GlobalDefinition[]
        {
            GlobalValue<Update, Config.UpdateChannels>.Create<g>(g.Channel, m => () => m.Channel, m => v => m.Channel_UpdateValue(v), null),
            GlobalValue<Update, UpdateInfo>.Create<g>(g.Info, m => m.GetUpdateInfo, null, new HashSet<GlobalFlags>() { GlobalFlags.Transient }),
        };

        // -- Application code: getters used by the interface definition --

        // Currently selected update channel (Stable/Beta/Alpha).
        Config.UpdateChannels Channel => Config.UpdateChannel;

        /// <summary>
        /// Listeners get SysInfoUpdated because GetUpdateInfo reads by channel, so the reported
        /// update may differ after a switch.
        /// </summary>
        Config.UpdateChannels Channel_UpdateValue(Config.UpdateChannels value)
        {
            Config.UpdateChannel = value;

            EventHub.PushEvent(EventTypes.SysInfoUpdated, null);

            return value;
        }

        UpdateInfo GetUpdateInfo()
        {
            var ui = GetUpdateAvailable();

            // When the updater has nothing for the current channel, the Info global is null.
            if (ui == null)
            {
                return null;
            }

            // requiresIup is filled from this comparison against the running version, not copied
            // from the updater's data.
            var isNewVersion = AppVersion.IsNewerVersion(ui.version);
            var channel = "";

            // The channel is appended as a suffix, so version "2.1" on Beta becomes "2.1 (Beta)".
            // Any other channel value leaves the suffix empty.
            switch (ui.channel)
            {
                case Config.UpdateChannels.Stable:
                    channel = " (Stable)";
                    break;
                case Config.UpdateChannels.Beta:
                    channel = " (Beta)";
                    break;
                case Config.UpdateChannels.Alpha:
                    channel = " (Alpha)";
                    break;
            }

            return new UpdateInfo()
            {
                version = ui.version + channel,
                infoUrl = ui.infoUrl,
                info = ui.info,
                downloadUrl = ui.downloadUrl,
                requiresIup = isNewVersion
            };
        }

        /// <summary>
        /// Each getter queries the updater again and yields null when no update exists.
        /// </summary>
        string Version_Get() => GetUpdateAvailable()?.version;
        string InfoUrl_Get() => GetUpdateAvailable()?.infoUrl;
        string Info_Get() => GetUpdateAvailable()?.info;
        string DownloadUrl_Get() => GetUpdateAvailable()?.downloadUrl;

        /// <summary>
        /// This always reads the channel at call time, so a channel change takes effect on the next
        /// read.
        /// </summary>
        Config.AvailableUpdate GetUpdateAvailable()
        {
            var channel = Config.UpdateChannel;
            return Config.Updater.GetUpdate(channel);
        }

        public bool IsNewVersionAvailable(Config.AvailableUpdate ui)
        {
            return AppVersion.IsNewerVersion(ui.version);
        }

        /// <summary>
        /// Because the method is async void, the caller cannot await it and it returns at the first
        /// await.
        /// </summary>
        async void PerformUpdate()
        {
            var channel = Config.UpdateChannel;
            if (await Config.Updater.CheckForUpdate(channel))
            {
                EventHub.PushEvent(EventTypes.UpdateCheckComplete, null);
                EventHub.PushEvent(EventTypes.SysInfoUpdated, null);

            }
            else
            {
                // A false result from CheckForUpdate only shows this message and pushes no events.
                EventHub.Msg.WriteErrorMsg(UIMsgStrings.NewVersionNotAvailable);
            }
        }
    }
}
