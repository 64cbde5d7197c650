/*
 * Keeps one lazily created instance that loads two checksummed identifier lists and installs RUDI
 * firmware packages. On construction it deletes retired data files and loads a list of unsigned
 * hex IDs and a list of string IDs from cache files in the app data directory. If a cache is
 * missing or at least 24 hours old, a fresh copy is downloaded in a background task. Callers test
 * membership with t and rr. Separately, ltt takes XML resource entries, picks firmware newer than
 * the stored copy, downloads it synchronously, checks it with llrt.l, stores it and raises
 * ResourceUpdated.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORVOLIO.Debugging;
using NORVOLIO.FoCal.Core;
using NORVOLIO.GCI.Common;
using System.IO;
using System.Globalization;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;
using System.Threading;

internal class llrr
{
    /// <summary>
    /// Shared instance backed by a default Lazy, so the constructor runs once and the first caller
    /// blocks until the cache files have been read.
    /// </summary>
    public static llrr lrr
    {
        get
        {
            return instance.Value;
        }
    }
    /// <summary>
    /// The paths must be built before the loads that read them, and loaded is set last so that l
    /// only succeeds after both cache reads have run.
    /// </summary>
    private llrr()
	{
        appDataDirectory = PlatformUtilities.Instance.AppDataDirectory;
        ulidFilePath = Path.Combine(appDataDirectory, UlidFileName);
        camIdFilePath = Path.Combine(appDataDirectory, CamIdFileName);
        firmwareFilePath = Path.Combine(appDataDirectory, FirmwareFileName);
        ttllrr.r();
        trlrtt.r();
        RemoveRetiredResourceFiles();
        LoadUlids();
        LoadCamIds();
        loaded.Set();
	}
    private static readonly Logger log = LogManager.GetCurrentClassLogger();


    /// <summary>
    /// Waits up to timeout milliseconds for the constructor to finish and returns false on timeout.
    /// The event is set once and never reset, so after that every call returns true at once; it
    /// does not wait for background downloads.
    /// </summary>
    public bool l(int timeout)
    {
        return loaded.WaitOne(timeout);
    }

    public void r()
	{
	}

    /// <summary>
    /// One resource described by the server's XML: its type, an integer version compared against
    /// the stored firmware version, and an optional download URL.
    /// </summary>
    private class ResourceInfo
    {
        public ResourceDBTypes Type;
        public int Version;
        public string Url;

        public string DisplayName
        {
            get
            {
                switch (Type)
                {
                    case ResourceDBTypes.RUDIFirmware:
                        return "RUDI Firmware";
                }
                return "Unknown resource";
            }
        }

        /// <summary>
        /// Returns null for a null element, a missing name, an ignored or unknown type, or a
        /// missing or non-integer version. A missing url is allowed here and is rejected later by
        /// DownloadResource.
        /// </summary>
        public static ResourceInfo Parse(XElement element)
        {
            if (element == null)
            {
                return null;
            }
            string name = element.Attribute("name")?.Value;
            if (string.IsNullOrEmpty(name))
            {
                log.Warning("Missing name for resource.");
                return null;
            }
            ResourceDBTypes? type = ParseType(name);
            if(!type.HasValue)
            {
                return null;
            }
            string vers = element.Attribute("version")?.Value;
            if (string.IsNullOrEmpty(vers))
            {
                log.Warning("Missing version for resource " + name);
                return null;
            }
            int version;
            if(!int.TryParse(vers, out version))
            {
                log.Error("Invalid version [" + vers + "] for resource [" + name + "]");
                return null;
            }
            return new ResourceInfo()
            {
                Type = type.Value,
                Version = version,
                Url = element.Attribute("url")?.Value
            };
        }

        /// <summary>
        /// Matching ignores case and surrounding whitespace, so " rudifw" maps to RUDIFirmware. LID
        /// and CID are recognised but deliberately yield null, which makes Parse drop them.
        /// </summary>
        private static ResourceDBTypes? ParseType(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return null;
            }
            string key = name.ToUpper().Trim();
            switch (key)
            {
                case "LID":
                case "CID":
                    log.Info("Ignoring " + key + " resource: camera and lens definitions come with FoCal");
                    return null;
                case "RUDIFW":
                    return ResourceDBTypes.RUDIFirmware;
            }
            log.Error("Unrecognised resource type: " + key);
            return null;
        }
    }

    /// <summary>
    /// Returns true when a usable cached list exists, even if it is stale and a refresh has been
    /// started; returns false when there is no cache or reading it threw.
    /// </summary>
    private bool LoadUlids()
    {
        try
        {
            var cached = ReadUlidFile(out int ageHours);
            bool hasCached = cached != null && cached.Count() > 0;
            if (hasCached)
            {
                // The cached list is published at once so that t works while any refresh is still
                // running.
                ulids = cached;
            }
            // A cache younger than 24 hours is used as it is; for example, ageHours 23 returns
            // here, while 24 goes on to download.
            if (hasCached && ageHours < 24)
            {
                return true;
            }
            log.Info(hasCached ? "ULID list is " + (ageHours) + " h old, refreshing in the background" : "No local ULID list, downloading in the background");
            // The download runs off the constructor's thread, so construction is never held up by
            // the network. A failed download leaves any cached list in place.
            Task.Run(() =>
            {
                try
                {
                    var downloaded = DownloadUlids();
                    if (downloaded != null)
                    {
                        ulids = downloaded;
                    }
                    else
                    {
                        if (hasCached) log.Warning("ULID download failed, keeping the cached list");
                    }
                }
                catch (Exception ex)
                {
                    log.Exception(ex, "Exception thrown downloading ULIDs");
                }
            }
            );
            return hasCached;
        }
        catch (Exception ex)
        {
            log.Critical("Exception thrown trying to process ULIDs: " + ex.Message);
            
        }
        return false;
    }

    /// <summary>
    /// Blocks the calling thread on the request, which is limited by DownloadTimeoutSeconds.
    /// Returns null on any network or parse failure.
    /// </summary>
    private IEnumerable<uint> DownloadUlids()
    {
        using (HttpClient httpClient = new HttpClient())
        {
            httpClient.Timeout = new TimeSpan(0,0,DownloadTimeoutSeconds);
            log.Info("Downloading ULID list");
            Task<string> responseTask = httpClient.GetStringAsync(NORVOLIO.FoCalURL.CAMID.ULIDPost);

            try
            {
                // Wait wraps request failures in an AggregateException; it is flattened so that
                // every nested cause is logged.
                responseTask.Wait();
            }
            catch (AggregateException aggregate)
            {
                log.Error("Aggregate Exception thrown:");
                foreach (Exception inner in aggregate.Flatten().InnerExceptions)
                {
                    log.Error("   Inner Exception: " + inner.Message);
                }
                return null;
            }
            catch (Exception ex)
            {
                log.Error("Failed to download for resource update: " + ex.Message);
                return null;
            }

            string content = responseTask.Result;
            // The payload is parsed before it is saved, so content that fails the checksum never
            // replaces the cache file.
            var res = ParseUlids(content);
            if(res == null)
            {
                log.Error("Failed to get ULIDs");
                return null;
            }
            log.Success("ULIDs downloade from FoCal IQ");
            // Cache format is the UTC file time, a colon, then the raw payload, which is what
            // ReadUlidFile splits apart.
            StringBuilder sb = new StringBuilder();
            sb.Append(DateTime.UtcNow.ToFileTimeUtc());
            sb.Append(":");
            sb.Append(content);
            try
            {
                File.WriteAllText(ulidFilePath, sb.ToString());
                log.Success("ULIDs saved to local file");
            }
            catch(Exception ex)
            {
                log.Critical("Failed to write ULID file: " + ex.Message);
            }            
            // A failed write is only logged; the freshly parsed list is still returned and used in
            // memory.
            return res;
        }
    }

    /// <summary>
    /// Expects comma-separated hex values whose last item is a checksum. Any item that is not valid
    /// hex makes the whole list null rather than partly loaded.
    /// </summary>
    IEnumerable<uint> ParseUlids(string data)
    {
        if(string.IsNullOrEmpty(data))
        {
            log.Error("ULID data is empty.");
            return null;
        }
       
        string[] parts = data.Split(',');
        if(parts.Length < 1)
        {
            log.Error("Not enough parts in ULID data");
            return null;
        }
        List<uint> ids = new List<uint>();
        // The checksum starts at this seed and is XORed with each ID cut to 16 bits. For example,
        // "1,925B" gives 0x925A ^ 1 = 0x925B, which matches the trailing value.
        ushort checksum = 0x925A;
        for (int i = 0; i < parts.Length - 1; i++)
        {
            uint id;
            if (!uint.TryParse(parts[i], NumberStyles.HexNumber, null, out id ))
            {
                log.Error("Failed to process ULID data");
                return null;
            }
            ids.Add(id);
            checksum = (ushort)(checksum ^ id);
        }
        // The final item is the expected checksum and is not added to the list.
        if(!uint.TryParse(parts[parts.Length - 1], NumberStyles.HexNumber, null, out uint expected))
        {
            log.Error("Failed to read ULID CS");
            return null;
        }
        if(expected != checksum)
        {
            log.Error("ULID file CS mismatch");
            return null;
        }
        return ids;
    }

    /// <summary>
    /// Reads the cache written by DownloadUlids. ageHours stays 0 on every early return, so callers
    /// must rely on the returned null rather than on the age.
    /// </summary>
    IEnumerable<uint> ReadUlidFile(out int ageHours)
    {
        ageHours = 0;
        if (!File.Exists(ulidFilePath))
        {
            log.Info("ULID file doesn't exist");
            return null;
        }
        var fi = new FileInfo(ulidFilePath);
        if(fi == null)
        {
            log.Error("Failed to get file info about ULID file even though it exists");
            return null;
        }
        // Files above 100 KiB are rejected before they are read into memory.
        if(fi.Length > 100 * 1024)
        {
            log.Error("ULID file is too big - ignoring");
            return null;
        }
        string content = File.ReadAllText(ulidFilePath);
        if (string.IsNullOrEmpty(content))
        {
            log.Error("Local ULID file is empty.");
            return null;
        }
        // Exactly one colon is required: the timestamp before it and the payload after it.
        string[] parts = content.Split(':');
        if (parts.Length != 2)
        {
            log.Error("Not enough data in ULID file");
            return null;
        }
        if (!long.TryParse(parts[0], out long timestamp))
        {
            log.Error("ULID File timestamp is invalid");
            return null;
        }
        DateTime dt = DateTime.FromFileTimeUtc(timestamp);
        TimeSpan ts = DateTime.UtcNow - dt;
        // The age is truncated to whole hours, so a file 23.9 hours old counts as 23 and is still
        // treated as fresh.
        ageHours = (int)ts.TotalHours;
        var res = ParseUlids(parts[1]);
        if(res == null)
        {
            log.Error("Failed to load ULIDs from file");
            return res;
        }
        log.Success("ULIDs loaded from local file");
        return res;
    }

    /// <summary>
    /// Raised only after a firmware package has been validated and written to disk.
    /// </summary>
    public event Action<ResourceDBTypes> ResourceUpdated;

    /// <summary>
    /// Reports whether id is in the current list; false while no list has been loaded.
    /// </summary>
    public bool t(uint id)
    {
       return ulids == null ? false : ulids.Contains(id);
    }

    readonly string appDataDirectory;
    readonly string ulidFilePath;
    readonly string camIdFilePath;
    readonly string firmwareFilePath;
    private ManualResetEvent loaded = new ManualResetEvent(false);
    /// <summary>
    /// Volatile because the background download task replaces these references while other threads
    /// read them through t and rr.
    /// </summary>
    private volatile IEnumerable<uint> ulids;
    private volatile IEnumerable<string> camIds;
    private const string UlidFileName = "ulid.dat";
    private const string CamIdFileName = "camid.dat";
    private const string FirmwareFileName = "rudifw.dat";
    /// <summary>
    /// Applies to every HttpClient in this class, including firmware downloads.
    /// </summary>
    private const int DownloadTimeoutSeconds = 5;
    private static readonly Lazy<llrr> instance = new Lazy<llrr>(() => new llrr());
    /// <summary>
    /// Deleted at startup by RemoveRetiredResourceFiles.
    /// </summary>
    private static readonly string[] RetiredResourceFiles = new string[] { "lid.dat", "cid.dat" };

    internal enum ResourceDBTypes : int
    {
        RUDIFirmware = 0
    };



    /// <summary>
    /// Exact, case-sensitive membership test on the string list; false while it is not loaded.
    /// </summary>
    public bool rr(string id)
    {
        return camIds == null ? false : camIds.Contains(id);
    }

    /// <summary>
    /// Builds a key from a name and a mount code. EF_S is folded into EF first, so both mounts give
    /// the same key.
    /// </summary>
    public static string rt(string name, LensName2.LensMounts mount)
    {
        if(mount == LensName2.LensMounts.EF_S)
        {
            mount = LensName2.LensMounts.EF;
        }
        return name + "_" + LensName2.LensMountExtensions.ToCode(mount);
    }

    /// <summary>
    /// Follows the same cache-then-background-refresh steps as LoadUlids, using the string list and
    /// its own file.
    /// </summary>
    private bool LoadCamIds()
    {
        try
        {
            var cached = ReadCamIdFile(out int ageHours);
            bool hasCached = cached != null && cached.Count() > 0;
            if (hasCached)
            {
                camIds = cached;
            }
            if (hasCached && ageHours < 24)
            {
                return true;
            }
            log.Info(hasCached ? "CAMID list is " + (ageHours) + " h old, refreshing in the background" : "No local CAMID list, downloading in the background");
            Task.Run(() =>
            {
                try
                {
                    var downloaded = DownloadCamIds();
                    if (downloaded != null)
                    {
                        camIds = downloaded;
                    }
                    else
                    {
                        if (hasCached) log.Warning("CAMID download failed, keeping the cached list");
                    }
                }
                catch (Exception ex)
                {
                    log.Exception(ex, "Exception thrown downloading CAMIDs");
                }
            }
            );
            return hasCached;
        }
        catch (Exception ex)
        {
            log.Critical("Exception thrown trying to process CAMIDs: " + ex.Message);
        }
        return false;
    }

    /// <summary>
    /// Same download, validate-then-save and cache format as DownloadUlids, but for the string
    /// list.
    /// </summary>
    private IEnumerable<string> DownloadCamIds()
    {
        using (HttpClient httpClient = new HttpClient())
        {
            httpClient.Timeout = new TimeSpan(0, 0, DownloadTimeoutSeconds);
            log.Info("Downloading CAMID list");
            Task<string> responseTask = httpClient.GetStringAsync(NORVOLIO.FoCalURL.CAMID.CAMIDPost);

            try
            {
                responseTask.Wait();
            }
            catch (AggregateException aggregate)
            {
                log.Error("Aggregate Exception thrown:");
                foreach (Exception inner in aggregate.Flatten().InnerExceptions)
                {
                    log.Error("   Inner Exception: " + inner.Message);
                }
                return null;
            }
            catch (Exception ex)
            {
                log.Error("Failed to download for resource update: " + ex.Message);
                return null;
            }

            string content = responseTask.Result;
            var res = ParseCamIds(content);
            if (res == null)
            {
                log.Error("Failed to get CAMIDs");
                return null;
            }
            log.Success("CAMIDs downloaded from FoCal IQ");
            StringBuilder sb = new StringBuilder();
            sb.Append(DateTime.UtcNow.ToFileTimeUtc());
            sb.Append(":");
            sb.Append(content);
            try
            {
                File.WriteAllText(camIdFilePath, sb.ToString());
                log.Success("CAMIDs saved to local file");
            }
            catch (Exception ex)
            {
                log.Critical("Failed to write CAMID file: " + ex.Message);
            }
            return res;
        }
    }

    /// <summary>
    /// Validates the payload with a trailing four-digit hex checksum, then returns every
    /// comma-separated item except the last.
    /// </summary>
    IEnumerable<string> ParseCamIds(string data)
    {
        if (string.IsNullOrEmpty(data))
        {
            log.Error("CAMID data is empty.");
            return null;
        }

        // Ten characters is the minimum length accepted, which leaves room for the four checksum
        // characters plus data.
        if(data.Length < 10)
        {
            log.Error("Data length is too short");
            return null;
        }

        // Sums the character codes of everything except the last four characters. For
        // "CAM1,CAM2,025D", the sum over "CAM1,CAM2," is 605, which is 0x025D.
        int checksum = 0;
        for(int i = 0; i < data.Length - 4; i++)
        {
            checksum += data[i];
        }
        // Uses the low 16 bits as four uppercase hex digits, so lowercase checksum text in the
        // data fails the comparison.
        string checksumText = (checksum & 0xFFFF).ToString("X4");
        if(!data.EndsWith(checksumText))
        {
            log.Error("Checksum is invalid");
            return null;
        }
        string[] parts = data.Split(',');
        if (parts.Length < 2)
        {
            log.Error("Not enough parts in CAMID data");
            return null;
        }
        List<String> ids = new List<String>();
        // Dropping the last item removes the checksum, so the example above yields CAM1 and CAM2.
        for (int i = 0; i < parts.Length - 1; i++)
        {
            ids.Add(parts[i]);
        }
        return ids;
    }

    /// <summary>
    /// Same size, format and age rules as ReadUlidFile, applied to the string list's cache file.
    /// </summary>
    IEnumerable<string> ReadCamIdFile(out int ageHours)
    {
        ageHours = 0;
        if (!File.Exists(camIdFilePath))
        {
            log.Info("CAMID file doesn't exist");
            return null;
        }
        var fi = new FileInfo(camIdFilePath);
        if (fi == null)
        {
            log.Error("Failed to get file info about CAMID file even though it exists");
            return null;
        }
        if (fi.Length > 100 * 1024)
        {
            log.Error("CAMID file is too big - ignoring");
            return null;
        }
        string content = File.ReadAllText(camIdFilePath);
        if (string.IsNullOrEmpty(content))
        {
            log.Error("Local ULID file is empty.");
            return null;
        }
        string[] parts = content.Split(':');
        if (parts.Length != 2)
        {
            log.Error("Not enough data in CAMID file");
            return null;
        }
        if (!long.TryParse(parts[0], out long timestamp))
        {
            log.Error("CAMID File timestamp is invalid");
            return null;
        }
        DateTime dt = DateTime.FromFileTimeUtc(timestamp);
        TimeSpan ts = DateTime.UtcNow - dt;
        ageHours = (int)ts.TotalHours;
        var res = ParseCamIds(parts[1]);
        if (res == null)
        {
            log.Error("Failed to load CAMID from file");
            return res;
        }
        log.Success("CAMIDs loaded from local file");
        return res;
    }

    /// <summary>
    /// Each file is handled on its own, so a failure to delete one is logged and does not stop the
    /// others or the constructor.
    /// </summary>
    private void RemoveRetiredResourceFiles()
    {
        foreach(var fileName in RetiredResourceFiles)
        {
            string path = Path.Combine(appDataDirectory, fileName);
            try
            {
                if (File.Exists(path))
                {
                    File.Delete(path);
                    log.Info("Removed retired resource file " + fileName);
                }
            }
            catch(Exception ex)
            {
                log.Warning("Couldn't remove retired resource file " + fileName + ": " + ex.Message);
            }
        }
    }

    /// <summary>
    /// Stores an updated RUDI firmware package and records its version
    /// </summary>
    /// <param name="package">raw data of firmware package</param>
    /// <param name="version">version of the firmware package</param>
    /// <returns>true if successful</returns>
    private bool InstallFirmware(byte[] package, int version)
    {
        try
        {
            // Extracting the version with the suffix stripped also checks that the bytes form a
            // readable firmware package; a null result stops the install before anything is
            // written.
            var firmwareVersion = llrt.l(package, true);
            if (firmwareVersion == null)
            {
                log.Error("RUDI Firmware package is not valid - can't extract version");
                return false;
            }
            // The integer version is the one from the server's XML and is what
            // llrt.ResourceVersion later compares against; the string version comes from inside
            // the package.
            if (StoreResource(ResourceDBTypes.RUDIFirmware, package))
            {
                trt.rl.lltr = version;
                trt.rl.lltt = firmwareVersion;
                // The event is raised after the file and both versions are stored, so handlers can
                // read the new package.
                ResourceUpdated?.Invoke(ResourceDBTypes.RUDIFirmware);
                return true;
            }
        }
        catch (Exception ex)
        {
            log.Error("Exception thrown trying to update RUDI firmware resource: " + ex.Message);
        }
        return false;
    }

    /// <summary>
    /// Only RUDIFirmware has a path; any other value is logged and yields null.
    /// </summary>
    private string GetResourcePath(ResourceDBTypes type)
    {
        switch(type)
        {
            case ResourceDBTypes.RUDIFirmware:
                return firmwareFilePath;
        }
        log.Error($"Unknown ResourceDB type {type}");
        return null;
    }

    /// <summary>
    /// False for a type without a path as well as for a missing file.
    /// </summary>
    internal bool HasResource(ResourceDBTypes type)
    {
        var path = GetResourcePath(type);
        if (string.IsNullOrEmpty(path))
        {
            return false;
        }
        return File.Exists(path);       
    }

    /// <summary>
    /// Returns the whole file, or null when HasResource is false.
    /// </summary>
    internal byte[] ReadResource(ResourceDBTypes type)
    {
        if (HasResource(type))
        {
            return File.ReadAllBytes(GetResourcePath(type));
        }
        return null;
    }

    /// <summary>
    /// Add new resource - overwrite old one if exists already
    /// </summary>
    /// <param name="type">ResourceDB of resource to update</param>
    /// <param name="data">resource file</param>
    /// <returns></returns>
    private bool StoreResource(ResourceDBTypes type, byte[] data)
    {
        // Creates the app data directory on demand so the first install can succeed on a fresh
        // profile.
        if (!Directory.Exists(appDataDirectory))
        {
            Directory.CreateDirectory(appDataDirectory);
        }
        var path = GetResourcePath(type);
        if (string.IsNullOrEmpty(path))
        {
            return false;
        }
        // Overwrites any existing package file; IO errors propagate to InstallFirmware's handler.
        File.WriteAllBytes(path, data);
        return true;
    }

    /// <summary>
    /// Logs the resource name, then downloads and installs it through DownloadResource.
    /// </summary>
    private void UpdateResource(ResourceInfo resource)
    {
        log.Info("Updating resource: " + resource.DisplayName);
        DownloadResource(resource);
    }

    /// <summary>
    /// Processes every res element beneath the given elements. Downloads run synchronously on the
    /// calling thread, one after another, each limited by the five-second timeout.
    /// </summary>
    public void ltt(IEnumerable<XElement> data)
    {
        if(data == null)
        {
            log.Warning("Failed to get resource information from data.");
            return;
        }
        var elements = from el in data.Descendants("res") select el;
        IEnumerable<ResourceInfo> resources = new List<ResourceInfo>();
        foreach(var res in elements)
        {
            var resource = ResourceInfo.Parse(res);
            if(resource != null)
            {
                // Append returns a new sequence, so the result must be assigned back.
                resources = resources.Append(resource);
            }
            else
            {
                // Also logged for LID and CID entries, because Parse returns null for the types it
                // ignores.
                log.Warning("At least one resource is invalid in info data");
            }
        }
        if(resources == null || resources.Count() == 0)
        {
            log.Warning("No resources to update");
            return;
        }
        IEnumerable<ResourceInfo> newResources = new List<ResourceInfo>();
        foreach(var resource in resources)
        {
            switch(resource.Type)
            {
                case ResourceDBTypes.RUDIFirmware:
                    // Firmware is considered only when a licence code is present; otherwise it is
                    // logged and skipped.
                    if (LicenceServiceAccess.HasLicenceCode)
                    {
                        // ResourceVersion is 0 when no firmware file is stored, so any online
                        // version above 0 counts as new.
                        if (resource.Version > llrt.ResourceVersion)
                        {
                            log.Info($"Online RUDI Firmware update available: Current version is {llrt.ResourceVersion}, online version is {resource.Version}");
                            newResources = newResources.Append(resource);
                        }
                        else
                        {
                            log.Info($"RUDI Firmware is the latest version: Current version is {llrt.ResourceVersion}, online version is {resource.Version}");
                        }
                    }
                    else
                    {
                        log.Warning("Ignoring RUDI firmware as RUDI is not active");
                    }
                    break;
            }
        }
        if(newResources.Count() == 0)
        {
            log.Info("Resources found but none are new.");
            return;
        }
        foreach(var resource in newResources)
        {
            if (resource != null)
            {
                log.Info("Downloading and updating resources: " + resource.DisplayName);
                DownloadResource(resource);
            }
        }      
    }

    /// <summary>
    /// Logs and returns on a null resource, an empty URL, a failed download or null data, so
    /// nothing is installed unless the bytes were fully received.
    /// </summary>
    private void DownloadResource(ResourceInfo resource)
    {
        if(resource == null)
        {
            log.Error("Supplied resource is null");
            return;
        }
        if (string.IsNullOrEmpty(resource.Url))
        {
            log.Error("Cannot download resource - url is empty");
            return;
        }
        using (HttpClient httpClient = new HttpClient())
        {
            httpClient.Timeout = new TimeSpan(0, 0, DownloadTimeoutSeconds);
            log.Info("Downloading resource " + resource.DisplayName + " from " + resource.Url);
            // The whole package is buffered in memory before it is validated and installed.
            Task<byte[]> responseTask = httpClient.GetByteArrayAsync(resource.Url);

            try
            {
                responseTask.Wait();
            }
            catch (AggregateException aggregate)
            {
                log.Error("Aggregate Exception thrown:");
                foreach (Exception inner in aggregate.Flatten().InnerExceptions)
                {
                    log.Error("   Inner Exception: " + inner.Message);
                }
                return;
            }
            catch (Exception ex)
            {
                log.Error("Failed to download for resource update: " + ex.Message);
                return;
            }

            byte[] data = responseTask.Result;
            if (data == null)
            {
                log.Warning("Downloaded resource is null");
                return;
            }
            log.Info($"Resource downloaded, size is {data.Length} bytes");
            // Dispatches on the type; InstallFirmware's result is not checked here because it logs
            // its own failures.
            switch (resource.Type)
            {
                case ResourceDBTypes.RUDIFirmware: 
                    InstallFirmware(data, resource.Version);
                    break;
                default:
                    log.Warning("Ignoring update request for unknown resource: " + resource.Type.ToString());
                    break;
            }
        }

    }
}
