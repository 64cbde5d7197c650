/*
 * Reads and compares RUDI firmware versions for the package stored through llrr. l opens the
 * package as an archive, opens the instll.cfg entry inside it as a second archive, and reads
 * Package: and Version: lines from rudi_pkg_fw_version.txt. t packs the stored package version and
 * a device's reported version into integers and reports whether the package is newer. ll returns
 * the stored package bytes.
 */
using NORVOLIO.Debugging;
using SharpCompress.Readers;
using System;
using System.IO;

internal class llrt
{
    /// <summary>
    /// Returns the integer version recorded by llrr.InstallFirmware, or 0 when no firmware file
    /// exists, even if a version value was recorded earlier.
    /// </summary>
    public static int ResourceVersion
    {
        get
        {
            if(llrr.lrr.HasResource(llrr.ResourceDBTypes.RUDIFirmware))
            {
                return trt.rl.lltr;
            }
            return 0;
        }
    }

    /// <summary>
    /// The version text taken from inside the installed package, as recorded by InstallFirmware
    /// with any dash suffix removed.
    /// </summary>
    public static string lr
    {
        get
        {
            return trt.rl.lltt;
        }
    }

    private const string PackagePrefix = "Package:";
    private const string VersionPrefix = "Version:";

    /// <summary>
    /// Returns the version only when the package name is rudi_fw. It stops at the first instll.cfg
    /// entry and returns null if that entry holds no matching version file.
    /// </summary>
    public static string l(byte[] package, bool stripSuffix)
    {
        var mem = new MemoryStream(package);
        using (mem)
        {
            var archive = ReaderFactory.OpenReader(mem, null);
            while (archive.MoveToNextEntry())
            {
                if (archive.Entry.IsDirectory)
                {
                    continue;
                }
                log.Info(archive.Entry.Key);
                if (archive.Entry.Key != "instll.cfg") continue;
                // The instll.cfg entry is itself an archive and is read through a second reader.
                var innerArchive = ReaderFactory.OpenReader(archive.OpenEntryStream(), null);
                while (innerArchive.MoveToNextEntry())
                {
                    if (innerArchive.Entry.IsDirectory)
                    {
                        continue;
                    }
                    if (innerArchive.Entry.Key != "rudi_pkg_fw_version.txt") continue;
                    StreamReader sr = new StreamReader(innerArchive.OpenEntryStream());
                    using (sr)
                    {
                        string packageName = null;
                        string version = null;
                        while (true)
                        {
                            var val = sr.ReadLine();
                            if(val == null)
                            {
                                break;
                            }
                            if (val.StartsWith(PackagePrefix))
                            {
                                packageName = val.Substring(PackagePrefix.Length).Trim();
                            }
                            // A later Version: line replaces an earlier one, so the last one in
                            // the file wins.
                            if (val.StartsWith(VersionPrefix))
                            {
                                version = val.Substring(VersionPrefix.Length).Trim();
                            }
                            log.Info(val);
                        }     
                        if (packageName == "rudi_fw")
                        {
                            // With stripSuffix, text from the first dash is dropped, so
                            // "1.2.3-beta" becomes "1.2.3".
                            if (stripSuffix && !string.IsNullOrEmpty(version))
                            {
                                int dash = version.IndexOf('-');
                                if (dash != -1)
                                {
                                    version = version.Substring(0, dash);
                                }
                            }
                            return version;
                        }
                    }
                }
                return null;
            }
        }
        return null;
    }

    /// <summary>
    /// Accepts two to four dot-separated parts, each 0 to 255. Any other count or value gives null.
    /// </summary>
    private static uint? ParseVersion(string version)
    {
        if (string.IsNullOrEmpty(version))
        {
            return null;
        }
        var parts = version.Split('.');
        if (parts.Length < 2 || parts.Length > 4)
        {
            log.Error("Invalid version " + version);
            return null;
        }
        uint res = 0;
        for(int i = 0; i < parts.Length; i++)
        {
            if (!byte.TryParse(parts[i], out byte b))
            {
                log.Error("Invalid version " + version);
                return null;
            }
            // Each part fills one byte from the top down, so "1.2.3" becomes 0x01020300 and "1.2"
            // becomes 0x01020000, and comparing the integers compares the parts in order.
            res = res | ((uint)b << ((3 - i) * 8));
        }
        return res;
    }

    /// <summary>
    /// Returns false for a missing or uninitialised device, for an unparsable version on either
    /// side, or when reading the versions throws.
    /// </summary>
    public static bool t(rltrltr device)
    {
        if (device == null || !device.IsInitialised)
        {
            log.Error("Update is not supported");
            return false;
        }
        try
        {
            var deviceVersion = ParseVersion(device.GetInfoVersion());
            var packageVersion = ParseVersion(lr);
            if (deviceVersion != null && packageVersion != null)
            {
                // Equal versions give false, so only a strictly newer package is reported as an
                // update.
                return packageVersion > deviceVersion;
            }
        }
        catch (Exception ex)
        {
            log.Error("Failed to calculate update availability: " + ex.Message);
        }
        return false;
    }

    /// <summary>
    /// Returns the stored package bytes, or null when none is stored.
    /// </summary>
    public static byte[] ll()
    {
        return llrr.lrr.ReadResource(llrr.ResourceDBTypes.RUDIFirmware);
    }


    private static readonly Logger log = LogManager.GetCurrentClassLogger();
}
