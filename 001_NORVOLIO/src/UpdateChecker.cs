/*
 * Finds out whether a newer build exists by fetching an XML manifest, either over HTTP or, when a
 * configured path is non-empty, from a local file. CheckAsync gets the text and hands it to
 * ParseUpdateCheckResponse, which stores each complete package entry in a dictionary keyed by
 * package id. FindPackage, IsUpdateAvailable, GetBestUpdate and GetCurrent only read that
 * dictionary, so they return false or null until a check has succeeded. Package ids join a fixed
 * prefix, a platform tag and a channel name. Channels nest: Beta also considers Stable packages,
 * and Alpha considers all three.
 */
using NORVOLIO.Debugging;
using NORVOLIO.FoCal.Core;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using System.IO;

using System.Text;
using System.Xml;
using System.Xml.Linq;

internal class UpdateChecker {
    private static Logger logger = LogManager.GetCurrentClassLogger();
    /// <summary>
    /// Created lazily by the Instance getter.
    /// </summary>
    private static UpdateChecker instance = null;

    /// <summary>
    /// Entries are only added or replaced, never removed, so a package that a later response leaves
    /// out stays from an earlier check.
    /// </summary>
    private ConcurrentDictionary<String, PackageInfo> packages = new ConcurrentDictionary<String, PackageInfo>();

    /// <summary>
    /// Set for the length of CheckAsync so that a second call made while one is running returns
    /// false at once.
    /// </summary>
    private Boolean checking;

    private const string ProductName = "FoCal";

    /// <summary>
    /// Gets the update channel that matches the type of this build.
    /// </summary>
    /// <returns></returns>
    private static UpdateChannels DefaultChannel() {
        // Any build type besides Stable, Beta and Alpha falls back to the stable channel.
        switch (NORVOLIO.FoCal.Core.PlatformUtilities.Instance.BuildType) {
            case NORVOLIO.FoCal.Core.PlatformUtilities.BuildTypes.Stable:
                return UpdateChannels.Stable;
            case NORVOLIO.FoCal.Core.PlatformUtilities.BuildTypes.Beta:
                return UpdateChannels.Beta;
            case NORVOLIO.FoCal.Core.PlatformUtilities.BuildTypes.Alpha:
                return UpdateChannels.Alpha;
            default:
                return UpdateChannels.Stable;
        }
    }

    [rrlrllr]
    public enum UpdateChannels {
        /// <summary>
        /// Default (0) means "use the channel matching this build", which ChannelFromSetting
        /// resolves. Unknown (99) is what ChannelFromPackageId returns for an id with no known
        /// suffix.
        /// </summary>
        Default = 0,
        Stable = 1,
        Beta = 2,
        Alpha = 3,

        Unknown = 99
    }

    /// <summary>
    /// For example, 2 gives Beta, while 0, or any value outside 1 to 3 such as 7, gives
    /// DefaultChannel(), which is Stable on a stable build.
    /// </summary>
    public static UpdateChannels ChannelFromSetting(int value) {
        switch (value) {
            case 1:
                return UpdateChannels.Stable;
            case 2:
                return UpdateChannels.Beta;
            case 3:
                return UpdateChannels.Alpha;
            case 0:
            default:
                return UpdateChecker.DefaultChannel();
        }
    }

    /// <summary>
    /// Default, Unknown and any other value all yield "Unknown".
    /// </summary>
    public static string ChannelName(UpdateChannels channel) {
        switch (channel) {
            case UpdateChannels.Alpha:
                return "Alpha";
            case UpdateChannels.Beta:
                return "Beta";
            case UpdateChannels.Stable:
                return "Stable";
            default:
                return "Unknown";
        }
    }

    /// <summary>
    /// Builds the expected id for the current platform for each real channel and compares it with
    /// packageId; Default and Unknown are skipped, which keeps PackageId from throwing. On an
    /// unknown platform PackageId returns null, so nothing matches and the fallback text is
    /// returned.
    /// </summary>
    public static string ChannelNameForPackage(string packageId) {
        foreach (var channel in Enum.GetValues(typeof(UpdateChannels))) {
            if (((UpdateChannels)channel) == UpdateChannels.Default || ((UpdateChannels)channel) == UpdateChannels.Unknown) {
                continue;
            }
            if (packageId == PackageId((UpdateChannels)channel)) {
                return ChannelName((UpdateChannels)channel);
            }
        }
        return "Unknown Channel (" + packageId + ")";
    }

    public static UpdateChecker Instance {
        get {
            if (UpdateChecker.instance == null) {
                UpdateChecker.instance = new UpdateChecker();
            }
            return UpdateChecker.instance;
        }
    }

    /// <summary>
    /// If the device call throws, deviceValue stays 0 and is still appended, so v ends in ".0". The
    /// request version is fixed at "2", and each query value is escaped with Uri.EscapeDataString.
    /// </summary>
    private String BuildUpdateCheckUrl() {
        uint deviceValue = 0;
        try {
            global::llt.l().tl(out deviceValue);
        } catch (Exception e) {
            logger.Error("Exception thrown (1): " + e.Message);
        }
        string osVersion = NORVOLIO.FoCal.Core.PlatformUtilities.Instance.OSVersionString;
        string requestVersion = "2";
        var appVersion = (NORVOLIO.FoCal.Core.PlatformUtilities.Instance.GetAppVersionPlusOSIDString(true) + "." + deviceValue.ToString());

        var url = new StringBuilder();
        url.Append(NORVOLIO.FoCalURL.lms.Version);
        url.Append("?rv=");
        url.Append(Uri.EscapeDataString(requestVersion));
        url.Append("&v=");
        url.Append(Uri.EscapeDataString(appVersion));
        url.Append("&os=");
        url.Append(Uri.EscapeDataString(osVersion));

        return url.ToString();
    }

    /// <summary>
    /// Returns null, with a warning, when the platform is unknown, and throws for Default or
    /// Unknown. Callers in this class pass only Stable, Beta or Alpha, so the throw is not reached
    /// from here.
    /// </summary>
    private static String PackageId(UpdateChannels channel) {
        var id = new StringBuilder();
        id.Append("FoCal_");
        switch (NORVOLIO.FoCal.Core.PlatformUtilities.Instance.OSType) {
            case NORVOLIO.FoCal.Core.PlatformUtilities.OSTypes.Windows:
                id.Append("Win_");
                break;
            case NORVOLIO.FoCal.Core.PlatformUtilities.OSTypes.Mac:
                id.Append("Mac_");
                break;
            case NORVOLIO.FoCal.Core.PlatformUtilities.OSTypes.iOS:
                id.Append("iOS_");
                break;
            case NORVOLIO.FoCal.Core.PlatformUtilities.OSTypes.Android:
                id.Append("And_");
                break;
            case NORVOLIO.FoCal.Core.PlatformUtilities.OSTypes.Linux:
                id.Append("Linux_");
                break;
            default:
                logger.Warning("Unknown platform for package ID");
                return null;
        }

        switch (channel) {
            case UpdateChannels.Alpha:
                id.Append("Alpha");
                break;
            case UpdateChannels.Beta:
                id.Append("Beta");
                break;
            case UpdateChannels.Stable:
                id.Append("Stable");
                break;
            default:
                throw new NotSupportedException("Unsupported channel");
        }
        return id.ToString();
    }

    /// <summary>
    /// Matches only the end of the id, checking Stable, then Beta, then Alpha, so an id for another
    /// platform still gets a channel.
    /// </summary>
    private UpdateChannels ChannelFromPackageId(string packageId) {
        if (packageId.EndsWith("Stable")) {
            return UpdateChannels.Stable;
        }
        if (packageId.EndsWith("Beta")) {
            return UpdateChannels.Beta;
        }
        if (packageId.EndsWith("Alpha")) {
            return UpdateChannels.Alpha;
        }
        return UpdateChecker.UpdateChannels.Unknown;
    }

    /// <summary>
    /// Every package element anywhere in the document is read. A child element met twice overwrites
    /// the earlier value, and only complete packages are stored. Exceptions are not caught here,
    /// and CheckAsync turns them into false; packages stored before a failure in the second parse
    /// below are kept.
    /// </summary>
    private void ParseUpdateCheckResponse(string xml) {
        using (MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(xml))) {
            XmlReader reader = XmlReader.Create(stream);
            XmlDocument document = new XmlDocument();
            document.Load(reader);
            XmlNodeList packageNodes = document.GetElementsByTagName("package");

            if (packageNodes.Count > 0) {
                foreach (XmlNode packageNode in packageNodes) {
                    XmlAttribute idAttribute = packageNode.Attributes["id"];
                    if (idAttribute != null) {

                        PackageInfo package = new PackageInfo();
                        package.PackageId = idAttribute.Value;
                        package.Channel = ChannelFromPackageId(package.PackageId);
                        for (int index = 0; index < packageNode.ChildNodes.Count; index++) {
                            if (packageNode.ChildNodes[index].Name == "latest_version") {
                                package.LatestVersion = packageNode.ChildNodes[index].InnerText;
                            }

                            if (packageNode.ChildNodes[index].Name == "url") {
                                package.Url = packageNode.ChildNodes[index].InnerText;
                            }

                            if (packageNode.ChildNodes[index].Name == "dlurl") {
                                package.DownloadUrl = packageNode.ChildNodes[index].InnerText;
                            }

                            if (packageNode.ChildNodes[index].Name == "info") {
                                package.Info = packageNode.ChildNodes[index].InnerText;
                            }

                            // The text of this child is passed straight to llt and is not stored
                            // on the package.
                            if (packageNode.ChildNodes[index].Name == "rl") {
                                global::llt.l().tll(packageNode.ChildNodes[index].InnerText);
                            }
                        }

                        // Channel is not part of IsComplete, so a package with an unrecognised
                        // suffix is still stored, with Channel set to Unknown.
                        if (package.IsComplete) {

                            logger.Info("Adding info for: " + package.PackageId);
                            packages.AddOrUpdate(package.PackageId, package, (_, __) => package);
                        }
                    }
                }
            }
        }

        // The same text is parsed a second time as a tree so that every resources element can be
        // passed on in one call.
        using (var mem = new MemoryStream(Encoding.UTF8.GetBytes(xml))) {
            XElement root = XElement.Load(mem);

            if (root != null) {
                var resources = root.Descendants("resources");
                llrr.lrr.ltt(resources);
            }
        }

    }

    /// <summary>
    /// IsNewerAvailable treats a positive llt(a, b) as a being newer than b. Swapping the arguments
    /// in CompareTo therefore makes List.Sort place the newest version first, and GetBestUpdate
    /// relies on this by taking index 0. A null other sorts after this one.
    /// </summary>
    internal class PackageInfo : IComparable<PackageInfo> {
        public String LatestVersion;
        public String Url;
        public String Info;
        public String DownloadUrl;
        public String PackageId;
        public UpdateChannels Channel;

        public Boolean IsComplete {
            get {
                return (!String.IsNullOrEmpty(LatestVersion) &&
                    !String.IsNullOrEmpty(Url) &&
                    !String.IsNullOrEmpty(Info) &&
                    !String.IsNullOrEmpty(DownloadUrl) &&
                    !String.IsNullOrEmpty(PackageId));
            }
        }

        public int CompareTo(PackageInfo other) {
            if (other == null) {
                return -1;
            }

            return NORVOLIO.FoCal.Core.AppUtilities.llt(other.LatestVersion, this.LatestVersion);
        }
    }

    public Boolean IsChecking {
        get {
            return checking;
        }
        private set {
            checking = value;
        }
    }

    /// <summary>
    /// Starts an update check for the given channel in the background.
    /// </summary>
    public void StartBackgroundCheck(UpdateChannels channel) {
        // Does not wait: the check runs on, and OnCheckCompleted logs its outcome. The
        // continuation task is not kept anywhere.
        CheckAsync(channel).ContinueWith(OnCheckCompleted);
    }

    /// <summary>
    /// A fault here comes from code outside CheckAsync's own try blocks, such as reading the
    /// response body; the inner messages are gathered into one warning.
    /// </summary>
    private void OnCheckCompleted(Task<Boolean> task) {
        if (task.IsFaulted) {
            AggregateException aggregate = task.Exception;
            if (aggregate != null) {
                StringBuilder messages = new StringBuilder();
                foreach (var inner in aggregate.Flatten().InnerExceptions) {
                    messages.AppendLine("- " + inner.Message.ToString());
                }
                logger.Warning("Exceptions: " + Environment.NewLine + messages.ToString());
                return;
            }
            logger.Error("Update check faulted but no exception.");
            return;
        }

        var result = task.Result;
        logger.Info("Background update check completed, result is " + result.ToString());
    }

    /// <summary>
    /// The early return when a check is already running comes before the try, so it does not clear
    /// the flag owned by the running check. The finally block clears the flag on every other path,
    /// including the early returns below.
    /// </summary>
    public async Task<Boolean> CheckAsync(UpdateChannels channel) {
        if (IsChecking) {
            logger.Warning("Already checking...");
            return false;
        }

        try {
            IsChecking = true;

            string content = null;
            // A non-empty value is used as a file path in place of the HTTP request, followed by a
            // delay of rltlll.lll, which is zero when it has no value.
            if (!String.IsNullOrEmpty(rltlll.tt)) {

                /*
                 * Just read the file from local disk.
                 * This is locally hosted UpdateCheck.xml
                 */
                logger.Warning("CONFIG: Reading UC XML file.");
                try {
                    content = System.IO.File.ReadAllText(rltlll.tt);
                } catch (Exception e) {
                    logger.Warning("Read failed, excpetion: " + e.Message);
                    return false;
                }

                await Task.Delay(rltlll.lll.GetValueOrDefault());

            } else {
                // BuildUpdateCheckUrl runs inside the try, so an exception from it, like one from
                // GetAsync, becomes a false result.
                HttpClient client = new HttpClient();
                HttpResponseMessage response = null;
                try {
                    response = await client.GetAsync(BuildUpdateCheckUrl());
                } catch (Exception e) {
                    logger.Warning("Get failed, excpetion: " + e.Message);
                    return false;
                }
                if (response == null) {
                    logger.Warning("No response.");
                    return false;
                }
                if (!response.IsSuccessStatusCode) {
                    logger.Warning("Response is not success: " + response.StatusCode.ToString());
                    return false;
                }
                // Not wrapped in a try, so a failure here faults the task, which OnCheckCompleted
                // then reports.
                content = await response.Content.ReadAsStringAsync();
            }

            if (String.IsNullOrEmpty(content)) {
                logger.Warning("Content is null or empty.");
                return false;
            }

            logger.Info("UpdateCheck Result: " + content);

            try {
                ParseUpdateCheckResponse(content);
            } catch (Exception e) {
                logger.Error("Error hanlding update check response: " + e.Message);
                return false;
            }

            return true;
        } finally {
            IsChecking = false;
        }
    }

    /// <summary>
    /// Null when the platform is unknown or when no check has stored this channel's package yet.
    /// </summary>
    private PackageInfo FindPackage(UpdateChannels channel) {
        var packageId = PackageId(channel);
        if (packageId == null) {
            logger.Warning("No package ID for update");
            return null;
        }

        PackageInfo package;
        if (packages.TryGetValue(packageId, out package)) {
            return package;
        }
        return null;
    }

    /// <summary>
    /// Compares against the version string built with false, while the request URL uses the string
    /// built with true.
    /// </summary>
    private Boolean IsNewerAvailable(UpdateChannels channel) {
        PackageInfo package = FindPackage(channel);
        if (package == null) {
            return false;
        }
        string currentVersion = NORVOLIO.FoCal.Core.PlatformUtilities.Instance.GetAppVersionPlusOSIDString(false);
        return (NORVOLIO.FoCal.Core.AppUtilities.llt(package.LatestVersion, currentVersion) > 0);
    }

    /// <summary>
    /// All three channels are evaluated first, then combined by nesting. For example, on Beta with
    /// only a newer Stable package the result is true. Default and Unknown log a warning and return
    /// false.
    /// </summary>
    public Boolean IsUpdateAvailable(UpdateChannels channel) {
        Boolean stableNewer = IsNewerAvailable(UpdateChannels.Stable);
        Boolean betaNewer = IsNewerAvailable(UpdateChannels.Beta);
        Boolean alphaNewer = IsNewerAvailable(UpdateChannels.Alpha);

        switch (channel) {
            case UpdateChannels.Stable:
                return stableNewer;
            case UpdateChannels.Beta:
                return stableNewer || betaNewer;
            case UpdateChannels.Alpha:
                return stableNewer || betaNewer || alphaNewer;
        }

        logger.Warning("WARNING: Update request for unknown channel: " + channel.ToString());
        return false;
    }

    /// <summary>
    /// The package whose latest version is the running one, from any channel; null until a check
    /// has seen it.
    /// </summary>
    public PackageInfo GetCurrent() {
        // Dictionary enumeration order is not defined, so when several packages match, any one of
        // them may be returned.
        string currentVersion = NORVOLIO.FoCal.Core.PlatformUtilities.Instance.GetAppVersionPlusOSIDString(false);
        return packages.Values.FirstOrDefault(package => NORVOLIO.FoCal.Core.AppUtilities.llt(package.LatestVersion, currentVersion) == 0);
    }

    /// <summary>
    /// Collects Stable always, Beta for Beta or Alpha, and Alpha only for Alpha. It sorts them
    /// newest first and returns the top one only if it is newer than the running build, otherwise
    /// null. For example, on Beta with stable and beta packages present, where llt ranks beta
    /// higher and above the current version, the beta package is returned, and any alpha package is
    /// ignored.
    /// </summary>
    public PackageInfo GetBestUpdate(UpdateChannels channel) {
        var alphaInfo = FindPackage(UpdateChannels.Alpha);
        var betaInfo = FindPackage(UpdateChannels.Beta);
        var stableInfo = FindPackage(UpdateChannels.Stable);

        List<PackageInfo> candidates = new List<PackageInfo>();

        if (stableInfo != null)
            candidates.Add(stableInfo);

        if (alphaInfo != null && channel == UpdateChannels.Alpha)
            candidates.Add(alphaInfo);

        if (betaInfo != null && (channel == UpdateChannels.Alpha || channel == UpdateChannels.Beta))
            candidates.Add(betaInfo);

        if (candidates.Count == 0)
            return null;

        candidates.Sort();

        var best = candidates[0];

        string currentVersion = NORVOLIO.FoCal.Core.PlatformUtilities.Instance.GetAppVersionPlusOSIDString(false);

        if (NORVOLIO.FoCal.Core.AppUtilities.llt(best.LatestVersion, currentVersion) > 0)
            return best;

        return null;
    }
}
