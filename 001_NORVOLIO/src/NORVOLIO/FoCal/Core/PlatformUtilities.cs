using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

using NORVOLIO.FoCal.Core.Security;
using NORVOLIO.Debugging;
using NORVOLIO.Licensing;
using NORVOLIO.MTP;

namespace NORVOLIO.FoCal.Core
{
    public class ExternalCameraDef
    {
    	public object Handle;
    	public string Description;
        public string LLUID;
        public string SerialNumber;
    }

    /// <summary>
    /// A camera connection the platform itself provides (beside the MTP transports): it is
    /// initialised once at startup and then lists the cameras it can reach.
    /// </summary>
    public interface ICameraInterface
    {
        bool Init();
        bool IsInitialised { get; }
        IEnumerable<ExternalCameraDef> GetCameras();
    }

    public abstract class PlatformUtilities
    {
        public abstract IQRCodeScanner QRCodeScanner { get; }

        public abstract IWiFiController WiFiController { get; }

        public virtual ICameraInterface LocalCameraInterface
        {
            get
            {
                return m_localCameraInterface;
            }
        }

        /// <summary>
        /// Never assigned in this class, so the base LocalCameraInterface returns null unless a
        /// subclass overrides it.
        /// </summary>
        private readonly ICameraInterface m_localCameraInterface;

        public abstract IStoreUtils StoreUtils { get; }
        
        public abstract void ResetProgramSettings();
        public abstract NORVOLIO.MTP.IMTP MTPFactory();
        public abstract string FRPExecutablePath { get; }
        public abstract string ConfigDirectory { get; }
        public abstract IEnumerable<string> ConflictingProcessNames { get; }

        public bool IsDesktop
        {
            get
            {
                return OSType == OSTypes.Linux
                    || OSType == OSTypes.Mac
                    || OSType == OSTypes.Windows;
            }
        }

        public abstract bool OpenWebPage(string url);
        public abstract bool OpenPDF(string path);

        /// <summary>
        /// Shows the config directory in the file explorer of the custom OS
        /// </summary>
        public void RevealConfigDirectory()
        {
            RevealPath(ConfigDirectory);
        }

        public string GetRunningConflictingAppName()
        {
            IEnumerable<string> names = ConflictingProcessNames;

            // An empty or null list skips the process scan altogether.
            if (names == null || names.Count() == 0)
            {
                return null;
            }

            foreach (var process in Process.GetProcesses())
            {
                string upperName = null;
                string processName = null;
                // Reading ProcessName can throw if a process exits or is inaccessible, and such
                // processes are skipped.
                try
                {
                    processName = process?.ProcessName;
                    upperName = processName?.ToUpper()?.Trim();
                }
                catch { }

                if (upperName != null)
                {
                    // Names are compared upper-cased. The process name is trimmed but configured
                    // names are not. The original casing of the running process is returned.
                    var matches = names.Where(n => n?.ToUpper()?.Equals(upperName) == true)
                        .Select(n => processName);
                    if (matches.Count() > 0)
                    {
                        return matches.First();
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Beeps on the attached device for the specified frequency/duration in milliseconds
        /// </summary>
        /// <param name="frequency"></param>
        /// <param name="duration"></param>
        public abstract void Beep(int frequency, int duration);

        /// <summary>
        /// returns a string that uniquely identifies the platform/OS this program is running on
        /// </summary>
        public abstract string OSVersionString { get; }

        public abstract OSTypes OSType { get; }

        /// <summary>
        /// Returns whether USB Tethering is supported (more like, allowed) on the current device.
        /// This may depend on software levels.  It's not the full picture.  It is primarily
        /// to protect users from shooting themselves in the foot.
        /// </summary>
        public abstract bool? SupportsUsbTethering { get; }

        /// <summary>
        /// Some OS's can end up with corrupted permissions, due to FoCal being updated via a zip file,
        /// or potentially due to the OS breaking something.  This method attempts to reset the 
        /// permissions of the app in case that's the case.  For iPhones, this just means resetting
        /// the Documents & Desktop permissions but for Androids it means removing all permissions.
        /// Could do it for the desktop platforms, but not sure on the side-effects.
        /// </summary>
        /// <returns></returns>
        public abstract bool ResetAppPermissions();

        /// <summary>
        /// Checks the camera permissions state i.e. true = granted, false = denied
        /// </summary>
        /// <param name="md"></param>
        /// <returns></returns>
        public abstract bool CameraPermissionState(out string md);

        /// <summary>
        /// Optionally returns an ISystemID for the current platform. If this method is not overriden,
        /// the Criterion ACT system will require a licence key to work
        /// </summary>
        public abstract ISystemID SystemIDFactory { get; }


        /// <summary>
        /// Returns the version of the FoCal application, that will contain 
        /// the version of each package used in building the application.
        /// </summary>
        public abstract string ApplicationVersionString { get; }

        /// <summary>
        /// Returns the Git hash that was used to build the code
        /// </summary>
        public abstract string ApplicationGitHash { get; }

        /// <summary>
        /// Shows the path (typically) in the file explorer of the custom OS
        /// </summary>
        /// <param name="path"></param>
        public abstract void RevealPath(string path);

        /// <summary>
        /// Returns a bool to whether the platform supports revealing a path
        /// </summary>
        public abstract bool SupportsRevealPath { get; }
        
        /// <summary>
        /// Returns the version of the runtime (mono or dotnet etc) being used
        /// </summary>
        public abstract string RuntimeVersion { get; }

        /// <summary>
        /// Gets the directory where we can save program configuration / persistent state
        /// </summary>
        public abstract string AppDataDirectory { get; }

        /// <summary>
        /// Returns the user's Documents path in the current OS
        /// </summary>
        public abstract string DocsPath { get; }

        /// <summary>
        /// Gets the full path to the temporary image
        /// </summary>
        public abstract string TargetImagePath { get; }

        /// <summary>
        /// Returns the state of low power mode, null if it can't be fetched on the current platform
        /// </summary>
        public abstract bool? LowPowerMode { get; }

        /// <summary>
        /// Gets the current font scaling ration (0.5f to 1.0f typically)
        /// </summary>
        public abstract float PlatformFontScaling { get; }

        public abstract Stream CreateFile(string dir, string filename);
        public abstract Stream OpenFileForRead(string dir, string filename);
        public abstract bool DeleteFile(string dir, string filename);
        public abstract bool OpenOSSettings();
        public abstract void BlockSleepMode(bool blockSleepMode);
        public abstract ConnectorTypes ConnectorType { get; }


        internal const string Bak = ".bak";
        internal static void SaveFile(string path, byte[] data)
        {
            // The new data is written and flushed to a temporary file first, so the live file is
            // never left half written.
            string temporaryPath = path + ".tmp";
            string backupPath = path + Bak;

            using (FileStream stream = new FileStream(temporaryPath, FileMode.Create, FileAccess.Write, FileShare.None))
            {
                stream.Write(data, 0, data.Length);
                // Flush(true) pushes the bytes through to disk before the swap, not only out of
                // the stream buffer.
                stream.Flush(true);
            }

            // On a first save there is nothing to back up, so the temporary file is moved straight
            // into place.
            if (!File.Exists(path))
            {
                File.Move(temporaryPath, path);
                return;
            }

            try
            {
                // This replaces the live file and keeps its old contents as the .bak copy in one
                // call. LoadBackupData reads that copy.
                File.Replace(temporaryPath, path, backupPath, true);
            }
            catch (Exception ex) when (
                ex is IOException ||
                ex is PlatformNotSupportedException ||
                ex is UnauthorizedAccessException)
            {
                // Where Replace fails, the backup is made by copy before the move, so a .bak still
                // exists if the move then throws.
                Log.Warning($"File.Replace failed for {path} ({ex.Message}); falling back to copy and move");

                // The file is checked again because it may have gone since the earlier check.
                if (File.Exists(path))
                {
                    File.Copy(path, backupPath, true);
                }
                File.Delete(path); File.Move(temporaryPath, path);
            }
        }

        public enum PropertySets {
        	Main,
        	GCI
        }

        /// <summary>
        /// Each set maps to a fixed file name in AppDataDirectory. A value outside the enum throws
        /// instead of falling back to a default file.
        /// </summary>
        private string PropertyFileName(PropertySets set)
        {
            switch (set)
            {
                case PropertySets.Main:
                    return "props.dat";
                case PropertySets.GCI:
                    return "gci.dat";
                default:
                    {
                        Log.Critical($"Unhandled property set: {(int)set}");
                        throw new Exception("Invalid Property Set");
                    }
            }
        }

        public void SaveData(PropertySets set, byte[] data)
        {
            string filename = PropertyFileName(set);
            string path = Path.Combine(AppDataDirectory, filename);
            string directory = Path.GetDirectoryName(path);
            // The directory is created on first save. Loading only checks for the file and returns
            // null when it is absent.
            if (!Directory.Exists(directory))
            {
                Log.Info("Config dir doesn't exist - creating: " + directory);
                Directory.CreateDirectory(directory);
            }

            SaveFile(path, data);
        }

        /// <summary>
        /// Returns null when no file exists, so callers can tell a missing file from an empty one.
        /// </summary>
        public byte[] LoadData(PropertySets set)
        {
            string filename = PropertyFileName(set);
            string path = Path.Combine(AppDataDirectory, filename);
            if (File.Exists(path))
            {
                return File.ReadAllBytes(path);
            }

            return null;
        }

        public byte[] LoadBackupData(PropertySets set)
        {
            string path = Path.Combine(AppDataDirectory, PropertyFileName(set)) + Bak;
            if (File.Exists(path))
            {
                return File.ReadAllBytes(path);
            }

            return null;
        }

        /// <summary>
        /// Moves the settings file aside when it can't be parsed, so it is not overwritten by the next save before it can be inspected.
        /// </summary>
        public void MoveCorruptDataAside(PropertySets set)
        {
            string path = Path.Combine(AppDataDirectory, PropertyFileName(set));
            if (!File.Exists(path))
            {
                return;
            }

            // The UTC timestamp in the name gives each corrupt file its own name, so earlier ones
            // are kept. The overwrite flag only matters if two land in the same second.
            string corrupt = path + ".corrupt-" + DateTime.UtcNow.ToString("yyyyMMddHHmmss", CultureInfo.InvariantCulture);
            try
            {
                File.Delete(corrupt); File.Move(path, corrupt);
                Log.Warning("Moved unreadable settings file aside: " + corrupt);
            }
            catch (Exception ex)
            {
                Log.Exception(ex, "Failed to move unreadable settings file aside: " + path);
            }
        }

        /// <summary>
        /// returns a full path to the file containing the config options for this instance
        /// </summary>
        public string GetConfigSettingsPath()
        {
            return Path.Combine(ConfigDirectory, "focal.config");
        }

        /// <summary>
        /// Returns the build type
        /// </summary>
        public BuildTypes BuildType
        {
            get
            {
                // Always Stable here, so IsPreReleaseBuild is always false.
                return BuildTypes.Stable;
            }
        }

        [rrlrllr]
        public enum OSTypes
        {
            Unknown,
            Windows,
            Mac,
            iOS,
            Android,
            Linux
        }

        public string GetFriendlyReleaseVersionString(bool appendNumeric)
        {
        	string version = ApplicationVersionString;
        	// A version with no friendly name throws, and the product string in lllt.lrr depends
        	// on this.
        	string friendlyName = rltltl.l(version);
        	if (friendlyName != null)
        	{
        		if (appendNumeric)
           		{
                    return friendlyName + " (" + GetAppVersionPlusOSIDString(false) + ")";
           		}

           		return friendlyName;
    		}

            Log.Warning("No friendly name for Version=" + version);

            Log.Critical("No friendly name for this release");
            throw new Exception("No friendly name for this release!");
        }

        public string GetAppVersionPlusOSIDString(bool addProductType = false)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(ApplicationVersionString);

            string osCode;
            // Adds a one-letter OS tag straight after the version, with no separator. Unknown and
            // any unlisted value give X. addProductType is unused.
            switch (OSType)
            {
                case OSTypes.Windows:
                    osCode = "W";
                    break;
                case OSTypes.Mac:
                    osCode = "M";
                    break;
                case OSTypes.Linux:
                    osCode = "L";
                    break;
                case OSTypes.Android:
                    osCode = "A";
                    break;
                case OSTypes.iOS:
                    osCode = "I";
                    break;
                default:
                    osCode = "X";
                    break;
            }

            sb.Append(osCode);

            return sb.ToString();
        }

        public bool IsPreReleaseBuild
        {
            get
            {
                return BuildType != BuildTypes.Stable;
            }
        }

        [rrlrllr]
        public enum BuildTypes
        {
            Stable,
            Beta,
            Alpha
        }

        [rrlrllr]
        public enum ConnectorTypes
        {
            Unknown,
            /// <summary>
            /// Apple devices
            /// </summary>
            Lightning,
            MicroUSB,
            USB_C,
            USB
        }
        
        public abstract Task<IAPInfo> GetIAPInfo(InAppPurchases iap);
        
        /// <summary>
        /// Gets the current purchase state from the platform's in-app purchase backend.
        /// The calling app is responsible for syncing any licence state from the returned result.
        /// </summary>
        public abstract Task<PurchaseInfo> RefreshPurchaseInfo(InAppPurchases iap);
        
        /// <summary>
        /// Purchases the given in-app purchase via the platform's in-app purchase backend.
        /// If purchasing via the platform is not supported, this should return NotSupported.
        /// Purchases completed here are not generally synced with any external licence portal, so all licence state is managed here.
        /// Apps that GOU as well must supply an alternative purchase UI.
        /// </summary>
        public abstract Task<IAPPurchaseResults> Purchase(InAppPurchases iap);
        
        /// <summary>
        /// The base class cannot protect secrets and returns null. Platforms that can should
        /// override this.
        /// </summary>
        public virtual string ProtectSecret(string secret)
        {
            return null;
        }

        public virtual string UnprotectSecret(string protectedSecret)
        {
            return null;
        }

        public virtual bool PrintTarget()
        {
            return false;
        }
        
        /// <summary>
        /// By default, restoring is the same as refreshing the purchase state from the backend.
        /// </summary>
        public virtual Task<PurchaseInfo> RestorePurchases(InAppPurchases iap)
        {
            return RefreshPurchaseInfo(iap);
        }

        /// <summary>
        /// Instance stays null until this is called, so it must run before any code reads
        /// PlatformUtilities.Instance.
        /// </summary>
        public static void SetPlatformUtilities(PlatformUtilities o)
        {
            Instance = o;
        }

        protected PlatformUtilities()
        {
        }

        private static Logger Log = LogManager.GetCurrentClassLogger();
        private static PlatformUtilities s_instance = null;

        public static PlatformUtilities Instance
        {
            get { return s_instance; }
            private set { s_instance = value; }
        }
        
        public virtual Tmds.MDns.IServiceBrowser CreateServiceBrowser()
        {
            return null;
        }
    }
}
