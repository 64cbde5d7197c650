/*
 * Runs the start-up sequence behind the splash screen and reports how it ended as a StartupResult.
 * Hard failures (graphics library version, missing platform services) show an error and throw, and
 * licence outcomes can end startup early. The optional checks never abort: each failure adds an
 * entry to a shared warnings buffer, and all entries are shown together near the end. Every status
 * message goes through one callback chosen in the constructor. SetStatus and WaitOutStatusTime
 * block the calling thread so each message stays visible for a minimum time, and the whole run
 * lasts at least SplashMinTimeMs.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net.NetworkInformation;
using System.Threading.Tasks;
using NORVOLIO.Debugging;
using NORVOLIO.FoCal.Core;
using NORVOLIO.FoCal.Common;
using NORVOLIO.FoCal.Common.Resources;
using NORVOLIO.FoCal.Core.Resources;
using NORVOLIO.FoCal.Core.Update;
using NORVOLIO.GUI;
using NORVOLIO.FoCal.Core.UI3;
using static NORVOLIO.FoCal.Core.License.LicenceUtils;
using System.Reflection.PortableExecutable;
using NORVOLIO.FoCal.Core.JSTypes;
using System.Text;
using System.Threading;
using NORVOLIO.FoCal.Common.Browser;

namespace NORVOLIO.FoCal.Core.UI
{
#nullable enable
    /// <summary>
    /// Runs the application start-up sequence behind the splash screen: licence, updates,
    /// system checks and database maintenance.
    /// </summary>
    internal class StartupLogic
    {
        /// <summary>
        /// Minimum time each status stays on screen; also used for the fixed pause before the
        /// results are shown.
        /// </summary>
        private const int StatusMinDelayMs = 500;
        /// <summary>
        /// RunAsync does not return Completed until this long after it started.
        /// </summary>
        private const int SplashMinTimeMs = 3000;

        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Fixed in the constructor; receives every status message, including the licence check's
        /// messages.
        /// </summary>
        private readonly Action<string, UIHost.StatusKind> _statusCallback;
        /// <summary>
        /// Null until the first SetStatus call, so the first message never waits.
        /// </summary>
        private DateTime? _lastStatusTime;

        /// <summary>
        /// Quit and LicenceFailed come from the licence and alpha-access stages; Completed only
        /// after the full sequence.
        /// </summary>
        public enum StartupResult
        {
            Completed = 0,
            Quit = 1,
            LicenceFailed = 2,
            Restart = 3,
        }

        public StartupLogic()
        {
            // The splash handler is read once; if set, messages go to it and the status kind is
            // dropped.
            Action<string>? splashHandler = UIHost.Instance.SplashStatusHandler;
            if (splashHandler == null)
            {
                _statusCallback = ShowStartupStatus;
            }
            else
            {
                // Adapts the one-argument splash handler to the two-argument callback by ignoring
                // the kind.
                _statusCallback = (message, kind) => splashHandler(message);
            }
        }

        /// <summary>
        /// Check the AD cache against its size limit; if trimming would delete data, ask the user
        /// whether to raise the limit instead. Returns the limit to apply, in MB.
        /// </summary>
        private static long ConfirmADCacheLimit()
        {
            // Compares the cache with the configured limit and the previously applied one;
            // ShouldAsk decides whether the user has to be asked.
            long limitMB = AppSettings.Current.ADCacheLimitMB;
            long? lastLimitMB = ADCache.LastLimitMB();
            ADCache.ScanResult scan = ADCache.Scan(limitMB);
            if (!ADCache.ShouldAsk(scan, limitMB, lastLimitMB))
            {
                return limitMB;
            }

            long suggestedMB = ADCache.SuggestLimitMB(scan.TotalBytes);
            Logger.Warning($"AD cache {scan.TotalBytes} bytes, limit {limitMB} MB (last {lastLimitMB?.ToString() ?? "unknown"} MB): "
                + $"trimming would delete {scan.TrimBytes} bytes in {scan.TrimFileCount} files; asking (suggest {suggestedMB} MB)");

            // The prompt shows the current limit, the cache size, the amount trimming would remove
            // and the suggested limit.
            string message = string.Format(Strings.rtltrt,
                FormatMB(limitMB),
                ByteFormatter.Default.Format(scan.TotalBytes),
                ByteFormatter.Default.Format(scan.TrimBytes),
                FormatMB(suggestedMB));
            MessageButton[] buttons =
            [
                new MessageButton(string.Format(Strings.rtlttl, FormatMB(suggestedMB)), ButtonMeanings.Yes, MessageButtonStyle.Primary),
                new MessageButton(Strings.rtlttr, ButtonMeanings.No, MessageButtonStyle.Secondary)
            ];

            // Only an explicit No keeps the current limit; any other answer raises it to the
            // suggestion.
            if (UIHost.Instance.ShowMessage(message, Strings.rtltrr, MessageIcon.Question, buttons, false).Meaning == ButtonMeanings.No)
            {
                Logger.Info("AD cache: user chose to delete the oldest data");
                return limitMB;
            }

            Logger.Info($"AD cache: limit raised to {suggestedMB} MB");
            // The raised limit is saved in settings and also returned so the caller's
            // ADCache.Apply uses it now.
            AppSettings.Current.ADCacheLimitMB = (int)suggestedMB;
            return suggestedMB;
        }

        /// <summary>
        /// Used when no splash handler exists; logs the message and forwards it with its kind.
        /// </summary>
        private static void ShowStartupStatus(string message, UIHost.StatusKind kind)
        {
            Logger.Info($"[STARTUP]: {message} ({kind})");
            UIHost.Instance.SetStartupStatus(message, kind);
        }

        /// <summary>
        /// Show a status message, holding the previous one for at least <paramref name="minDelayMs"/>
        /// </summary>
        private void SetStatus(string message, int minDelayMs, UIHost.StatusKind kind)
        {
            // Example: with minDelayMs 500 and the last status shown 200 ms ago, wait is 300; at
            // 600 ms ago it is -100 and nothing waits. With minDelayMs 0 the wait and the state
            // log are skipped, but the time is still recorded.
            int wait = 0;
            if (_lastStatusTime.HasValue && minDelayMs != 0)
            {
                TimeSpan elapsed = DateTime.Now - _lastStatusTime.Value;
                wait = (int)(minDelayMs - elapsed.TotalMilliseconds);
            }

            if (wait > 0)
            {
                Logger.Debug($"Waiting for {wait} mS before updating status");
                // Blocks synchronously, so the calling thread is held for the remaining time.
                Task.Delay(wait).Wait();
            }

            if (minDelayMs > 0)
            {
                Logger.Info("[State Update]: " + message);
            }

            _statusCallback?.Invoke(message, kind);
            // Stamped after display, so the next message's hold is counted from now.
            _lastStatusTime = DateTime.Now;
        }

        /// <summary>
        /// Pads a check so its status stays at least StatusMinDelayMs from the check's start; a
        /// check taking 120 ms sleeps 380 ms.
        /// </summary>
        private static void WaitOutStatusTime(DateTime since)
        {
            TimeSpan elapsed = DateTime.Now - since;
            int remaining = (int)(StatusMinDelayMs - elapsed.TotalMilliseconds);
            if (remaining > 0)
            {
                Thread.Sleep(remaining);
            }
        }

        /// <summary>
        /// msgBox reports fatal errors and the pre-release notice; the combined warnings and the AD
        /// cache prompt go through UIHost.
        /// </summary>
        public async Task<StartupResult> RunAsync(IMsgBox msgBox)
        {
            Logger.Info("Starting");
            DateTime startTime = DateTime.Now;
            // Delay 0: shown immediately, with no wait and no state-update log.
            SetStatus(Strings.tlrtr, 0, UIHost.StatusKind.Startup);

            // Both guards show an error first and then throw rather than return a result.
            if (!SkiaVersionCheck.IsCompatible())
            {
                Logger.Error("Skia version is wrong!");
                msgBox.WriteErrorMsg(UIMsgStrings.llllr);
                throw new Exception("Graphics library version error.");
            }

            if (PlatformServices.Current == null)
            {
                Logger.Error("Platform utils are not set!");
                msgBox.WriteErrorMsg(UIMsgStrings.lrtr);
                throw new Exception("Configuration error.");
            }

            // OnLicenceStatus routes licence messages to the status callback while the check runs.
            LicenceManager.CheckOutcome licence = await LicenceManager.GetInstance().CheckAsync(msgBox, OnLicenceStatus);
            if (licence == LicenceManager.CheckOutcome.Quit)
            {
                // Pauses 2 s while the splash is visible before quitting, leaving the last status
                // on screen.
                if (UIHost.Instance.IsSplashVisible)
                {
                    Task.Delay(2000).Wait();
                }
                return StartupResult.Quit;
            }

            // Unlicensed continues with features locked; any outcome other than Licensed,
            // Unlicensed or Quit returns LicenceFailed.
            if (licence == LicenceManager.CheckOutcome.Unlicensed)
            {
                Logger.Info("No licence: continuing with paid features locked");
            }
            else if (licence != LicenceManager.CheckOutcome.Licensed)
            {
                return StartupResult.LicenceFailed;
            }

            // Alpha builds also need the AlphaAccess licence feature, or startup quits after an
            // error.
            if (PlatformUtilities.Instance.BuildType == PlatformUtilities.BuildTypes.Alpha && !LicenceFeatures.IsEnabled(Feature.AlphaAccess))
            {
                msgBox.WriteErrorMsg(Strings.lrttrt);
                return StartupResult.Quit;
            }

            // Each failed optional check appends a heading line and a detail line here.
            StringBuilder warnings = new StringBuilder();

            // Update channel follows the build type for pre-release builds
            UpdateCleanup.Run();
            // Release and other build types keep the channel from the user's setting.
            Updater.UpdateChannels channel = Updater.ChannelFromSetting(AppSettings.Current.UpdateChannel);
            PlatformUtilities.BuildTypes buildType = PlatformUtilities.Instance.BuildType;
            if (buildType == PlatformUtilities.BuildTypes.Beta)
            {
                channel = Updater.UpdateChannels.Beta;
            }
            else if (buildType == PlatformUtilities.BuildTypes.Alpha)
            {
                channel = Updater.UpdateChannels.Alpha;
            }
            Updater.Instance.SetChannel(channel);

            AppFolders.Prepare();
            // Two statuses in a row: the second waits out the first's hold, so each is visible for
            // at least 500 ms.
            SetStatus(Strings.tlrtt, StatusMinDelayMs, UIHost.StatusKind.Startup);
            SetStatus(Strings.tltlr, StatusMinDelayMs, UIHost.StatusKind.Startup);
            LensDatabase.Instance.Load();
            SetStatus(Strings.trttt, StatusMinDelayMs, UIHost.StatusKind.Startup);

            // A parser that throws is logged; a null or unloaded parser only adds a warning.
            IMetadataParser? parser = null;
            try
            {
                Logger.Info("Loading metadata parser...");
                parser = PlatformServices.Current.MetadataParser;
                if (parser != null)
                {
                    string version = parser.GetVersion();
                    Logger.Info("Parser loaded, version: " + version);
                }
            }
            catch (Exception ex)
            {
                Logger.Error("Exception loading metadata parser: " + ex.Message);
            }

            if (parser == null || !parser.IsLoaded)
            {
                warnings.AppendLine(Strings.tllrl + "\n" + Strings.tlllt);
            }

            // StartupChecks must be initialised before any check below; the update check runs when
            // the option is unset.
            StartupChecks.Initialise();
            if (UserOptions.CheckForUpdatesAtStartup.GetValueOrDefault(true))
            {
                DateTime checkStart = DateTime.Now;
                SetStatus(Strings.tltlt, StatusMinDelayMs, UIHost.StatusKind.Check);
                // NotAvailable has its own text, the three network-style failures share one, and
                // any other non-OK result includes LastError.
                switch (StartupChecks.CheckForUpdates(msgBox))
                {
                    case StartupChecks.CheckResult.NotAvailable:
                        warnings.AppendLine(Strings.tlrrl + "\n" + Strings.tlrrt);
                        break;
                    case StartupChecks.CheckResult.Offline:
                    case StartupChecks.CheckResult.TimedOut:
                    case StartupChecks.CheckResult.ServerError:
                        warnings.AppendLine(Strings.tlrrl + "\n" + Strings.tlrrr);
                        break;
                    case StartupChecks.CheckResult.OK:
                        break;
                    default:
                        warnings.AppendLine(Strings.tlrrl + "\n" + string.Format(Strings.tlrlt, StartupChecks.LastError));
                        break;
                }
                // Keeps the check's status visible for the minimum time even when the check
                // returns quickly.
                WaitOutStatusTime(checkStart);
            }
            else
            {
                // When update checks are off, a different status is shown in the check's place.
                SetStatus(UIMsgStrings.lrrrt, StatusMinDelayMs, UIHost.StatusKind.Check);
            }

            // The connectivity and camera checks run only when network features are enabled or a
            // local camera interface exists.
            if (NetworkFeatures.Enabled)
            {
                DateTime checkStart = DateTime.Now;
                SetStatus(Strings.tltll, StatusMinDelayMs, UIHost.StatusKind.Check);
                if (StartupChecks.CheckConnectivity(msgBox) != StartupChecks.CheckResult.OK)
                {
                    warnings.AppendLine(Strings.tlrll + "\n" + string.Format(Strings.tlltt, StartupChecks.LastError));
                }
                WaitOutStatusTime(checkStart);
            }

            ICameraInterface? camera = PlatformUtilities.Instance.LocalCameraInterface;
            if (camera != null)
            {
                DateTime checkStart = DateTime.Now;
                SetStatus(UIMsgStrings.llrrt, StatusMinDelayMs, UIHost.StatusKind.Check);
                if (StartupChecks.CheckCamera(camera, msgBox) != StartupChecks.CheckResult.OK)
                {
                    warnings.AppendLine(Strings.tlllr + "\n" + string.Format(Strings.tllll, StartupChecks.LastError));
                }
                WaitOutStatusTime(checkStart);
            }

            // The verification steps are not padded afterwards; the next SetStatus enforces the
            // hold instead.
            if (AppSettings.Current.VerifyDataOnStartup)
            {
                SetStatus(UIMsgStrings.llrlt, StatusMinDelayMs, UIHost.StatusKind.Check);
                if (StartupChecks.VerifyData() != StartupChecks.CheckResult.OK)
                {
                    warnings.AppendLine(Strings.rtttt + "\n" + string.Format(Strings.rtttr, StartupChecks.LastError));
                }
            }

            if (AppSettings.Current.VerifyTargetsOnStartup)
            {
                SetStatus(UIMsgStrings.llrtl, StatusMinDelayMs, UIHost.StatusKind.Check);
                if (StartupChecks.VerifyTargets() != StartupChecks.CheckResult.OK)
                {
                    warnings.AppendLine(Strings.tllrt + "\n" + string.Format(Strings.tllrr, StartupChecks.LastError));
                }
            }

            // Success switches raw decoding to the external decoder; failure only adds a warning.
            if (RawProcessor.Instance.Initialise(PlatformUtilities.Instance.FRPExecutablePath))
            {
                Logger.Info("Raw processor initialised OK");
                RawDecoding.Select(RawDecoding.Decoder.External);
            }
            else
            {
                warnings.AppendLine(Strings.tlltr + "\n" + Strings.tlltl);
            }

            SetStatus(Strings.lrrtll, StatusMinDelayMs, UIHost.StatusKind.Finishing);

            // Licence-gated. ConfirmADCacheLimit may prompt the user before maintenance runs; any
            // exception is logged and startup continues.
            if (LicenceFeatures.IsEnabled(Feature.DatabaseMaintenance))
            {
                try
                {
                    ADCache.Apply(ConfirmADCacheLimit());
                    await Database.Instance.MaintainAsync(UIHost.Instance.ReportMaintenanceProgress);
                }
                catch (Exception ex)
                {
                    Logger.Exception(ex, "Database maintenance failed; continuing startup");
                }
            }

            // Fixed pause so the finishing status stays visible before any messages appear.
            Task.Delay(StatusMinDelayMs).Wait();

            // All collected warnings are shown in one message, after a header line and a blank
            // line.
            if (warnings.Length != 0)
            {
                StringBuilder message = new StringBuilder();
                message.Append(Strings.tlrlr + "\n\n");
                message.Append(warnings.ToString());
                UIHost.Instance.ShowMessage(message.ToString(), Strings.tlrtl, MessageIcon.Warning, MessageButton.OKOnly, false);
            }

            // Every non-release build gets an information notice through msgBox.
            if (PlatformUtilities.Instance.BuildType != PlatformUtilities.BuildTypes.Release)
            {
                StringBuilder notice = new StringBuilder();
                notice.AppendLine(UIMsgStrings.lttrl);
                msgBox.FireMsgBox(notice.ToString(), UIMsgStrings.lttrr, GUIDefs.MsgBoxButtons.OK, GUIDefs.MsgBoxIcon.Information);
            }

            // Background tasks start without being awaited, so startup does not wait for them.
            Task.Run(() => UIHost.Instance.RunBackgroundTasks());

            // Example: if everything took 1800 ms, this waits 1200 ms; the loop re-checks elapsed
            // time after each delay before breaking.
            while (true)
            {
                TimeSpan elapsed = DateTime.Now - startTime;
                if (elapsed.TotalMilliseconds >= SplashMinTimeMs)
                {
                    break;
                }

                int remaining = (int)(SplashMinTimeMs - elapsed.TotalMilliseconds);
                if (remaining > 0)
                {
                    Logger.Info($"Waiting for splash minimum time: {remaining} mS");
                    Task.Delay(remaining).Wait();
                }
            }

            Logger.Info("Startup Finished");
            return StartupResult.Completed;
        }

        /// <summary>
        /// "N0" gives group separators and no decimals using the current culture, e.g. 20000
        /// becomes "20,000" in en-US.
        /// </summary>
        internal static string FormatMB(long value)
        {
            return value.ToString("N0");
        }

        /// <summary>
        /// Licence messages go straight to the callback with the Startup kind, without SetStatus's
        /// hold or logging.
        /// </summary>
        private void OnLicenceStatus(string message)
        {
            _statusCallback.Invoke(message, UIHost.StatusKind.Startup);
        }
    }
}
