/*
 * Produces the data behind the About report as a passive data provider that answers five queries:
 * application and license status messages, a list of component versions, the supported cameras
 * grouped by manufacturer, and the imprint and privacy policy links. The constructor registers the
 * static query table, and each entry maps an AboutQuery value to an instance method that runs only
 * when that query is asked. No requests are defined. Most lookup failures are logged and then
 * shown as warning or fallback messages instead of being thrown, so a single bad source does not
 * hide the rest of the report.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;
using NORVOLIO.Camera;
using NORVOLIO.Core;
using NORVOLIO.Core.MTP;
using NORVOLIO.Debugging;
using NORVOLIO.Devices.Charging;
using NORVOLIO.FoCal.Common.Resources;
using NORVOLIO.FoCal.Core.PDF;
using NORVOLIO.FoCal.Core.Resources;
using NORVOLIO.FoCal.Core.UI3;
using NORVOLIO.FoCal.Core.Web;
using NORVOLIO.FoCal.Network;
using NORVOLIO.GCI.API.Dto;
using NORVOLIO.GCI.Common.Cameras;
namespace NORVOLIO.FoCal.Core.Report
{
    [DataProvider(ReportName)]
    internal class AboutData : PassiveData
    {
        /// <summary>
        /// The same name labels the provider attribute and the category of the request and query
        /// enums, so changing it here changes all of them together.
        /// </summary>
        private const string ReportName = "About";

        /// <summary>
        /// Each link is read from Links on the first query and then kept for the life of this
        /// instance; later queries return the cached string.
        /// </summary>
        private Lazy<string> imprintUrl = new Lazy<string>(() => Links.AboutImprintUrl);
        private Lazy<string> privacyPolicyUrl = new Lazy<string>(() => Links.PrivacyPolicyUrl);

        /// <summary>
        /// The same static query and request tables are passed to the base class and registered by
        /// enum type, so the enum values and the table entries must stay in step.
        /// </summary>
        public AboutData()
            : base(Queries, Requests)
        {
            RegisterQueryDefinition<AboutQuery>(Queries);
            RegisterRequestDefinition<AboutRequest>(Requests);
        }

        /// <summary>
        /// These properties read the static tables when they are accessed, so the constructor sees
        /// the arrays already filled by the static initializers further down.
        /// </summary>
        private static RequestDefinition[] Requests => requestDefinitions;

        private static QueryDefinition[] Queries => queryDefinitions;

        /// <summary>
        /// Returns the messages in a fixed order: application title, build type, license, license
        /// code and protocol revision, plus a trial message at the end only when the app is a
        /// trial.
        /// </summary>
        private UIMessage[] GetVersionMessages()
        {
            List<UIMessage> v = new List<UIMessage>();
            // The title takes the form "name (version-and-OS hash)", and the space plus hash is
            // left out when no hash is available.
            StringBuilder oAppTitle = new();
            oAppTitle.Append(AppIdentity.GetAppName(false));
            oAppTitle.Append(" (");
            oAppTitle.Append(PlatformUtilities.Instance.GetAppVersionPlusOSIDString(false));
            string? appHash = PlatformUtilities.Instance.ApplicationGitHash;
            if (!string.IsNullOrEmpty(appHash))
            {
                oAppTitle.Append($" {appHash}");
            }
            oAppTitle.Append(")");
            UIMessage message1 = new UIMessage(oAppTitle.ToString(), Strings.AboutApplication)
            {
                Status = UIMessageStatus.Information,
                Value = Strings.AboutApplicationDetail,
                ShortenValue = VersionDetailHint
            };
            v.Add(message1);
            PlatformUtilities.BuildTypes buildType = PlatformUtilities.Instance.BuildType;
            string buildTypeString;
            UIMessageStatus buildTypeStatus;
            // Stable, Beta and Alpha display with Normal status; any other build type falls back
            // to the unknown label and is flagged as an Error.
            switch (buildType)
            {
                case PlatformUtilities.BuildTypes.Stable:
                    buildTypeString = Strings.BuildStable;
                    buildTypeStatus = UIMessageStatus.Normal;
                    break;
                case PlatformUtilities.BuildTypes.Beta:
                    buildTypeString = Strings.BuildBeta;
                    buildTypeStatus = UIMessageStatus.Normal;
                    break;
                case PlatformUtilities.BuildTypes.Alpha:
                    buildTypeString = Strings.BuildAlpha;
                    buildTypeStatus = UIMessageStatus.Normal;
                    break;
                default:
                    buildTypeString = Strings.BuildUnknown;
                    buildTypeStatus = UIMessageStatus.Error;
                    break;
            }
            // Modifiers are appended after the build label with one space each, so an unlicensed
            // 32-bit beta build reads as the beta label followed by " 32 bit *".
            List<string> modifiers = new List<string>();
            if (!Environment.Is64BitProcess)
            {
                modifiers.Add("32 bit");
            }
            if (!LicenseState.IsLicensed())
            {
                modifiers.Add("*");
            }
            StringBuilder buildTypeValue = new StringBuilder();
            buildTypeValue.Append(buildTypeString);
            if (modifiers.Any())
            {
                foreach (string modifier in modifiers)
                {
                    buildTypeValue.Append(' ');
                    buildTypeValue.Append(modifier);
                }
            }
            v.Add(new UIMessage(buildTypeValue.ToString(), Strings.AboutBuildType, buildTypeStatus));
            UIMessage message3 = new UIMessage(FELicenseClient.GetLicenseType(), Strings.AboutLicense);
            // The days-left value is computed only when license information exists; if the
            // expiration lookup fails, the error is logged and the message keeps its default
            // status and empty value.
            if (ConfigManager.HasLicenseInformation)
            {
                DateTime expirationDate;
                FELicenseClient.Results licExpirationResult = FELicenseClient.GetInstance().GetExpirationDate(out expirationDate);
                if (licExpirationResult == FELicenseClient.Results.Success)
                {
                    TimeSpan diff = expirationDate - DateTime.Now;
                    // The cast truncates toward zero: 30.9 days left gives 30, which is a Warning,
                    // while 31.2 gives 31, which is Information. An expiry 2.5 days in the past
                    // gives -2, which also warns.
                    int daysLeft = (int)diff.TotalDays;
                    message3.Status = daysLeft <= 30 ? UIMessageStatus.Warning : UIMessageStatus.Information;
                    message3.Value = String.Format(Strings.LicenseDaysLeftFormat, daysLeft);
                }
                else
                {
                    AboutReport.Error("Failed to get CL info.");
                }
            }
            v.Add(message3);
            uint craftedCountdown = FELicenseClient.GetInstance().GetCraftedCountdown();
            // "X8" formats the unsigned value as eight uppercase hex digits with leading zeros, so
            // 255 is shown as "000000FF".
            v.Add(new UIMessage(craftedCountdown.ToString("X8"), Strings.AboutLicenseCode, UIMessageStyle.SubOption));
            UIMessage message5 = new UIMessage(string.Format(UIMsgStrings.ProtocolRevisionFormat, FELicenseClient.GetProtocolRevision()), Strings.AboutProtocol);
            v.Add(message5);
            if (AppUtilities.IsTrial)
            {
                UIMessage message7 = new UIMessage(AppUtilities.TrialString, UIMsgStrings.TrialTitle);
                v.Add(message7);
            }
            return v.ToArray();
        }

        /// <summary>
        /// Starts from a message that holds only the title. A non-empty version string becomes the
        /// text, while a null or empty result, or any exception from the delegate, leaves "not
        /// available" with Warning status. The exception is logged and swallowed so that one
        /// failing component does not stop the rest of the list.
        /// </summary>
        private UIMessage GetFileVersionMessage(Func<string?> versionFunc, string title)
        {
            UIMessage message = UIMessage.Create(title);
            try
            {
                string? versionString = versionFunc.Invoke();
                if (!string.IsNullOrEmpty(versionString))
                {
                    message.Text = versionString;
                    return message;
                }
            }
            catch (Exception ex)
            {
                AboutReport.Error("Failed to get version string for " + title + ", ex=" + ex.Message);
            }
            message.Text = Strings.NotAvailable;
            message.Status = UIMessageStatus.Warning;
            return message;
        }

        /// <summary>
        /// Each entry wraps its lookup in a delegate so that GetFileVersionMessage can catch
        /// failures per component; the output order follows the order of the calls below.
        /// </summary>
        private UIMessage[] GetSoftwareMessages()
        {
            // The file version delegate returns null when none is present, which sends the entry
            // down the "not available" warning path.
            List<UIMessage> v = new List<UIMessage>() {
                GetFileVersionMessage(()=>{ if (!ApplicationOptions.HasFileVersion) { return null; } return ApplicationOptions.FileVersion; },Strings.ApplicationFileVersion),
                GetFileVersionMessage(()=>{return ApplicationOptions.ProductVersion; },Strings.ApplicationProductVersion),
            };

            // A missing options instance counts as false, so the translation version appears only
            // when debug information is turned on.
            if (ApplicationOptions.Instance?.ShowDebugInformation ?? false)
            {
                v.Add(GetFileVersionMessage(() => { return ApplicationOptions.TranslationVersion; }, Strings.TranslationVersion));
            }

            v.Add(GetFileVersionMessage(()=>{   return LoggingClient.Instance.Module.GetFileVersion();   }, Strings.LoggingClient));
            v.Add(GetFileVersionMessage(()=>{   return WebApiClient.ModuleFileVersion;   }, Strings.WebApiClient));
            v.Add(GetFileVersionMessage(()=>{   return PlatformUtilities.Instance.RuntimeVersion;   }, Strings.Runtime));
            v.Add(GetFileVersionMessage(()=>{   return ModelInformation.DataVersion;   }, Strings.ModelInformation));
            // These entries are fixed literals that are shown exactly as written; they cannot fail
            // and never fall back to "not available".
            v.Add(GetFileVersionMessage(()=>{   return "26282/26305";   }, UIMsgStrings.ApiClient));
            v.Add(GetFileVersionMessage(()=>{   return "26324";   }, UIMsgStrings.GroupApiClient));
            v.Add(GetFileVersionMessage(()=>{   return "26322";   }, UIMsgStrings.DeviceApiClient));
            v.Add(GetFileVersionMessage(()=>{   return AppDatabase.SchemaVersion;   }, UIMsgStrings.Database));
            v.Add(GetFileVersionMessage(()=>{   return "26330.1";   }, UIMsgStrings.DeviceManager));
            v.Add(GetFileVersionMessage(()=>{   return "26303";   }, "MTP"));
            v.Add(GetFileVersionMessage(()=>{   return Protocol4Commands.Version;   }, Strings.Protocol4));
            v.Add(GetFileVersionMessage(()=>{   return PtpCommands.Version;   }, Strings.Ptp));
            v.Add(GetFileVersionMessage(()=>{   return "26322";   }, Strings.DeviceManufacturer));
            v.Add(GetFileVersionMessage(()=>{   return "26303, protocol v4/22147";   }, Strings.ChargingManager));
            // When the app is not registered, " *" is inserted before the final token.
            // Concatenating null adds nothing, so a registered build shows the literal without the
            // star.
            v.Add(GetFileVersionMessage(()=>{   return "26332.1F" + (LicenseState.IsRegistered() ? null : " *") + " 5ed6227d";   }, "FoCal Core"));
            v.Add(GetFileVersionMessage(()=>{   return "26331.1F";   }, "FoCalDB"));
            v.Add(GetFileVersionMessage(()=>{   return GeneralAppSettings.Instance.SettingsVersion;   }, UIMsgStrings.Settings));
            // ANSI escape sequences are removed from the OS string before it is shown as plain
            // text.
            v.Add(GetFileVersionMessage(()=>{   return AnsiUtilities.StripAnsi(PlatformUtilities.Instance.OSVersionString, true);   }, Strings.OperatingSystem));

            return v.ToArray();
        }

        /// <summary>
        /// Builds the tethered camera list, grouped by manufacturer.
        /// </summary>
        private CameraModelsReportEntry[] GetCameraGroups()
        {
            // A null catalog gives an empty array and a warning instead of an exception.
            IEnumerable<CameraModel>? cameraModels = CameraModelCatalog.GetTetheredCameraModels();
            if (cameraModels == null)
            {
                AboutReport.Warning("No tethered cameras reported.");
                return Array.Empty<CameraModelsReportEntry>();
            }

            var groupedCameraModels = cameraModels.GroupBy(cameraModel => cameraModel.Manufacturer);
            if (groupedCameraModels == null)
            {
                AboutReport.Warning("No manufacturer groups");
                return Array.Empty<CameraModelsReportEntry>();
            }

            List<CameraModelsReportEntry> cameraGroupDtos = new List<CameraModelsReportEntry>();
            foreach (var modelGroup in groupedCameraModels)
            {
                // The grouping key is cast to Manufacturers so it can provide the group's display
                // name and AFMA name.
                Manufacturers manufacturer = (Manufacturers)modelGroup.Key!;
                CameraModelsReportEntry groupDto = new CameraModelsReportEntry()
                {
                    Name = manufacturer.ToText(),
                    AfmaName = CameraModel.GetAfmaName(manufacturer),
                };
                List<CameraModelReportEntry> cameraDtos = new List<CameraModelReportEntry>();
                foreach (CameraModel cameraModel in modelGroup)
                {
                    bool isBeta = CameraModelCatalog.IsBeta(cameraModel);
                    // Beta models are left out unless the ShowBetaModels flag is on. A
                    // manufacturer whose models are all beta still produces a group, but with an
                    // empty camera array.
                    if (!isBeta || ConfigManager.IsEnabled(ConfigFlags.ShowBetaModels))
                    {
                        WirelessMode? wirelessMode = cameraModel.GetWirelessInfo()?.Mode;
                        // Wi-Fi is reported only when the model has wireless info with a mode
                        // other than Unsupported or None; a missing info object counts as no
                        // Wi-Fi.
                        bool wifi = wirelessMode != null && wirelessMode != WirelessMode.Unsupported
                            && wirelessMode != WirelessMode.None;
                        CameraModelReportEntry cameraDto = new CameraModelReportEntry()
                        {
                            Name = cameraModel.Description,
                            Tethered = CameraModelCatalog.IsTethered(cameraModel),
                            AfmaSupportText = cameraModel.AfmaSupport.ToLocalString(),
                            AfmaSupport = cameraModel.AfmaSupport switch
                            {
                                AfmaInfo.SupportLevel.Limited => AfmaSupports.Limited,
                                AfmaInfo.SupportLevel.Full => AfmaSupports.Full,
                                AfmaInfo.SupportLevel.Advanced => AfmaSupports.Advanced,
                                _ => AfmaSupports.No
                            },
                            Beta = isBeta,
                            Mirrorless = cameraModel.Mirrorless,
                            Snapshots = CameraManagerInfo.SupportsSnapshots(cameraModel.CameraManager),
                            Wifi = wifi,
                            HelpUrl = cameraModel.HelpUrl,
                        };
                        cameraDtos.Add(cameraDto);
                    }
                }
                groupDto.Cameras = cameraDtos.ToArray();
                cameraGroupDtos.Add(groupDto);
            }
            return cameraGroupDtos.ToArray();
        }

        /// <summary>
        /// Logger used for the warnings and errors raised while building the About data.
        /// </summary>
        private static readonly Logger AboutReport = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// No requests are supported, which matches the AboutRequest enum having only None.
        /// </summary>
        private static readonly RequestDefinition[] requestDefinitions = Array.Empty<RequestDefinition>();

        /// <summary>
        /// Binds each query value to its producer and result type. Imprint and PrivacyPolicy wrap
        /// the lazy fields in a lambda so the link is read when the query runs, not when this table
        /// is built.
        /// </summary>
        private static readonly QueryDefinition[] queryDefinitions = new QueryDefinition[]
        {
            QueryDefinitionBuilder<AboutData, UIMessage[]>.Create<AboutQuery>(AboutQuery.Version, report => report.GetVersionMessages, null, null),
            QueryDefinitionBuilder<AboutData, UIMessage[]>.Create<AboutQuery>(AboutQuery.Software, report => report.GetSoftwareMessages, null, null),
            QueryDefinitionBuilder<AboutData, CameraModelsReportEntry[]>.Create<AboutQuery>(AboutQuery.Cameras, report => report.GetCameraGroups, null, null),
            QueryDefinitionBuilder<AboutData, string>.Create<AboutQuery>(AboutQuery.Imprint, report => () => report.imprintUrl.Value, null, null),
            QueryDefinitionBuilder<AboutData, string>.Create<AboutQuery>(AboutQuery.PrivacyPolicy, report => () => report.privacyPolicyUrl.Value, null, null),
        };

        /// <summary>
        /// Loaded once with the class and used as the shortened value on the application title
        /// message.
        /// </summary>
        internal static readonly string VersionDetailHint = TextResources.Get(TextResources.Ids.VersionDetailHint);

        /// <summary>
        /// Serialized group entry; the DataProperty strings are the keys of the exposed fields, so
        /// renaming them changes the report output.
        /// </summary>
        [DataType]
        private class CameraModelsReportEntry
        {
            [DataProperty("name", false)]
            public string? Name;
            [DataProperty("afmaName", false)]
            public string? AfmaName;
            [DataProperty("cameras", false)]
            public CameraModelReportEntry[]? Cameras;
        }

        /// <summary>
        /// One camera row inside a group, with flags taken from the catalog, the wireless info and
        /// the snapshot support of the camera manager.
        /// </summary>
        [DataType]
        private class CameraModelReportEntry
        {
            [DataProperty("name", false)]
            public string? Name;
            [DataProperty("tethered", false)]
            public bool Tethered;
            [DataProperty("afmaSupportText", false)]
            public string? AfmaSupportText;
            [DataProperty("afmaSupport", false)]
            public AfmaSupports AfmaSupport;
            [DataProperty("beta", false)]
            public bool Beta;
            [DataProperty("mirrorless", false)]
            public bool Mirrorless;
            [DataProperty("snapshots", false)]
            public bool Snapshots;
            [DataProperty("wifi", false)]
            public bool Wifi;
            [DataProperty("helpUrl", false)]
            public string? HelpUrl;
        }

        /// <summary>
        /// Has only None, so this provider exposes no requests.
        /// </summary>
        [DataDefinitionRegister(Category = ReportName)]
        public enum AboutRequest
        {
            None,
        }

        /// <summary>
        /// Report-side support levels, with No as the fallback for any catalog level that is not
        /// mapped.
        /// </summary>
        [DataDefinitionRegister]
        private enum AfmaSupports
        {
            No,
            Limited,
            Full,
            Advanced
        }

        /// <summary>
        /// None has no entry in the query table; the other five values each map to one definition.
        /// </summary>
        [DataDefinitionRegister(Category = ReportName)]
        public enum AboutQuery
        {
            None,
            Version,
            Software,
            Cameras,
            Imprint,
            PrivacyPolicy
        }
    }
}
