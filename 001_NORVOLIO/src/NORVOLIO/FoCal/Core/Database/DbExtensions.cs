using System.IO.Compression;
using System.Text;
using System.Text.RegularExpressions;
using LiteDB;
using NORVOLIO.Debugging;
using NORVOLIO.Framework;
using NORVOLIO.FoCal.Core.Database;
using NORVOLIO.FoCal.Core.Database.Entities;
using NORVOLIO.FoCal.Core.Function;
using NORVOLIO.FoCal.Core.Function.Parameters;
using NORVOLIO.FoCal.Common.Function;
using NORVOLIO.FoCal.Common.Resources;
using NORVOLIO.FoCalDB;

namespace NORVOLIO.FoCal.Core.Database;

/// <summary>
///     Methods to use for saving/loading data in the database
/// </summary>
internal static class DbExtensions
{
    /// <summary>
    /// First four bytes of the decompressed stream in the compressed backup format; anything else
    /// is treated as a legacy plain-text backup.
    /// </summary>
    internal const uint FOCAL_COMPRESSED_MAGIC = 3686056713u;

    /// <summary>
    /// Reserved entry name carrying customer names rather than an additional data file, so it is
    /// handled before the file-name check.
    /// </summary>
    private const string CUSTOMER_NAMES_ENTRY = "focal-customer-names.txt";

    private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

    #region Backups

    /// <summary>
    ///     Date of the last completed backup. If none has been recorded yet, the current time is recorded and returned.
    /// </summary>
    public static DateTime LastBackupDate
    {
        get
        {
            var date = ApplicationState.Current.BackupCompletedDate;
            // An unset date is replaced with now and saved, so the first read starts the backup
            // interval instead of reporting a backup as long overdue.
            if (date == default)
            {
                date = DateTime.UtcNow;
                ApplicationState.Current.BackupCompletedDate = date;
                ApplicationState.Current.Save();
            }

            return date;
        }
    }

    /// <summary>
    ///     Checks the stream as to whether it is a plain or compressed backup
    /// </summary>
    /// <param name="stream">Stream to check</param>
    /// <returns>Type of file</returns>
    private static BackupFileType DetectBackupType(Stream stream)
    {
        // Detection reads from the start, and the restore methods rewind again because this read
        // leaves the stream advanced.
        stream.Position = 0;

        // leaveOpen keeps the caller's stream usable for the restore that follows the detection.
        using var gz     = new GZipStream(stream, CompressionMode.Decompress, leaveOpen: true);
        using var reader = new BinaryReader(gz, Encoding.UTF8, leaveOpen: true);

        // Throws if the decompressed data is shorter than four bytes.
        var magic = reader.ReadUInt32();
        return magic == FOCAL_COMPRESSED_MAGIC ? BackupFileType.Compressed : BackupFileType.Plain;
    }

    /// <summary>
    ///     Restore the database from the new format
    /// </summary>
    /// <param name="backupStream">Raw stream</param>
    /// <param name="uiCallbackAction">Call back action for UI</param>
    private static void RestoreNewFormatDatabase(Stream backupStream, Action? uiCallbackAction = null)
    {
        backupStream.Position = 0;

        // Unlike detection, this GZipStream owns the stream and closes it when disposed.
        using var gz     = new GZipStream(backupStream, CompressionMode.Decompress);
        using var reader = new BinaryReader(gz);

        var isNewFormat = reader.ReadUInt32() == FOCAL_COMPRESSED_MAGIC;

        byte[]? customerNames = null;

        if (isNewFormat)
        {
            var additionalDataInWriteFolder = AdditionalData.GetAdditionalDataDirectoryWrite();
            var version = reader.ReadUInt32();
            // Only version 3 has an entry table; any other version skips straight to the result
            // lines.
            if (version == 3)
            {
                var count = reader.ReadInt32();
                for (var i = 0; i < count; i++)
                {
                    var name = reader.ReadString();
                    var size = reader.ReadInt64();
                    // Every entry's bytes must be consumed, even when the entry is skipped, or the
                    // next entry header and the result lines would be read from the wrong offset.
                    var data = reader.ReadBytes((int)size); // sequential read required

                    if (name == CUSTOMER_NAMES_ENTRY)
                    {
                        customerNames = data;
                        continue;
                    }

                    // Names come from the backup file and are checked before they are combined
                    // with the data folder path.
                    if (!IsSafeAdditionalDataFileName(name))
                    {
                        Logger.Warning("Skipping additional data entry with an unexpected name: \"" + name + "\"");
                        continue;
                    }

                    var destPath = Path.Combine(additionalDataInWriteFolder, name);

                    // Existing files are kept, so restoring the same backup twice writes nothing
                    // new.
                    if (!File.Exists(destPath))
                    {
                        File.WriteAllBytes(destPath, data);
                    }

                    uiCallbackAction?.Invoke();
                }
            }
        }
        else
        {
            throw new Exception("Invalid FoCal Database File");
        }

        // Result lines follow directly after the entry table in the same decompressed stream.
        using var stream = new StreamReader(gz);
        var       n      = 0;
        while (true)
        {
            var line = stream.ReadLine();

            if (line == null)
            {
                break;
            }

            if (string.IsNullOrEmpty(line))
            {
                continue;
            }

            NORVOLIOFramework.FoCalDB.ImportOneResult(line);

            // Progress is reported every 50 results to limit UI calls.
            if (++n % 50 == 0)
            {
                uiCallbackAction?.Invoke();
            }
        }

        // Customer names are applied only after all results are imported, so the ids they refer to
        // already exist.
        if (customerNames != null)
        {
            ImportCustomerNames(customerNames);
        }
    }

    /// <summary>
    ///     Returns true when <paramref name="name" /> could only refer to an additional data file that
    ///     FoCal writes into its own additional data folder (the same shape the test/AD writer produces),
    ///     and can therefore never resolve outside it.  Used to refuse path traversal supplied by an
    ///     untrusted backup file.
    /// </summary>
    internal static bool IsSafeAdditionalDataFileName(string name)
    {
        // Rejects rooted paths and anything with a directory part, such as "..\x.dat", before the
        // pattern test.
        if (string.IsNullOrEmpty(name) || Path.IsPathRooted(name) || Path.GetFileName(name) != name)
        {
            return false;
        }

        return AdditionalDataFileNameRegex.IsMatch(name);
    }

    /// <summary>
    /// Either "T" or twelve digits plus "UID", then eight hex digits and ".dat", matched
    /// case-insensitively.
    /// </summary>
    private static readonly Regex AdditionalDataFileNameRegex =
        new(@"^(T|\d{12}UID)[0-9A-F]{8}\.dat$",
            RegexOptions.IgnoreCase |
            RegexOptions.CultureInvariant);

    /// <summary>
    ///     Restore the database from a legacy plain text backup file
    /// </summary>
    /// <param name="stream">Raw stream</param>
    /// <param name="uiCallbackAction">Call back action for UI</param>
    private static void RestorePlainDatabase(Stream stream, Action? uiCallbackAction = null)
    {
        // This format has no header; every non-empty line is a result.
        stream.Position = 0;

        using var gz     = new GZipStream(stream, CompressionMode.Decompress);
        using var reader = new StreamReader(gz);

        var n = 0;

        while (true)
        {
            var line = reader.ReadLine();
            if (line == null)
            {
                break;
            }

            if (string.IsNullOrEmpty(line))
            {
                continue;
            }

            NORVOLIOFramework.FoCalDB.ImportOneResult(line);

            if (++n % 50 == 0)
            {
                uiCallbackAction?.Invoke();
            }
        }
    }

    /// <summary>
    ///     Saves a single result, together with its additional data files, to a compressed file
    /// </summary>
    /// <param name="result">Result to save</param>
    /// <param name="fileName">Destination file</param>
    /// <returns>False if the result has no raw data</returns>
    public static bool SaveResult(TestResult result, string fileName)
    {
        // Retrieve the raw data
        var source = NORVOLIOFramework.FoCalDB.GetRawData(result);
        if (source == null)
        {
            Logger.Error("No raw data found");
            return false;
        }

        // Files that have been deleted since the result was recorded are dropped, so the entry
        // count written matches the entries actually written.
        var additionalData = AdditionalData.GetAdditionalDataFiles(result)?.ToList();

        if (additionalData != null)
        {
            var fileCount = additionalData.Count;
            additionalData = additionalData.Where(File.Exists).ToList();
            if (additionalData.Count != fileCount)
            {
                Logger.Warning($"Skipping {fileCount - additionalData.Count} of {fileCount} additional data files that no longer exist");
            }
        }

        // Create a file containing the raw data and compress it with GZip
        FileFormatVersionManager.SaveFile(fileName, stream => CompressWithGZip(stream, source, additionalData));
        return true;
    }

    /// <summary>
    ///     Converts the customer names to a tab separated list of result id and name
    /// </summary>
    /// <param name="customerNames">Customer name per result id</param>
    /// <returns>UTF-8 encoded text</returns>
    internal static byte[] SerialiseCustomerNames(IReadOnlyDictionary<uint, string> customerNames)
    {
        var sb = new StringBuilder();

        foreach (var (id, name) in customerNames.Select(p => (p.Key, p.Value)))
        {
            // Tabs and line breaks in names are replaced with spaces because they are the field
            // and record separators.
            sb.Append(id)
              .Append('\t')
              .Append(name.Replace('\t', ' ').Replace('\r', ' ').Replace('\n', ' '))
              .Append('\n');
        }

        return Encoding.UTF8.GetBytes(sb.ToString());
    }

    /// <summary>
    ///     Imports customer names written by <see cref="SerialiseCustomerNames" />
    /// </summary>
    /// <param name="data">UTF-8 encoded text</param>
    internal static void ImportCustomerNames(byte[] data)
    {
        var idsByName = new Dictionary<string, List<uint>>();

        foreach (var line in Encoding.UTF8.GetString(data).Split(new[] { '\n' }, StringSplitOptions.None))
        {
            var tab = line.IndexOf('\t');
            // Lines without a tab after a numeric id, including the empty final piece after the
            // last "\n", are ignored.
            if (tab > 0 && uint.TryParse(line.Substring(0, tab), out var id))
            {
                var name = line.Substring(tab + 1).Trim();
                if (name.Length != 0)
                {
                    if (!idsByName.TryGetValue(name, out var ids))
                    {
                        // Ids are grouped by name so each distinct name is stored with one call.
                        idsByName[name] = ids = new List<uint>();
                    }

                    ids.Add(id);
                }
            }
        }

        foreach (var (name, ids) in idsByName.Select(p => (p.Key, p.Value)))
        {
            NORVOLIOFramework.FoCalDB.SetCustomerName(ids, name);
        }

        Logger.Info($"Imported customer names for {idsByName.Values.Sum(ids => ids.Count)} result(s)");
    }

    /// <summary>
    ///     Saves the current raw data to a compressed file
    /// </summary>
    /// <param name="selectedFolder">Selected test folder to export from</param>
    /// <param name="isBackup">If true this will also copy the additional data folder</param>
    /// <param name="uiCallbackAction">Optional callback that receives the percent complete</param>
    /// <param name="includeCustomerNames">If true the customer names are stored as well</param>
    public static void SaveDb(string selectedFolder, bool isBackup, Action<int>? uiCallbackAction = null,
                              bool includeCustomerNames = false)
    {
        // Progress bands are 0–10 gathering, 10–70 additional data files (backups only), then the
        // database up to 99. Without a backup the file band is empty and the database starts at
        // 10.
        const int additionalDataStart = 10;
        var       additionalDataEnd   = isBackup ? 70 : 10;
        var       databaseStart       = additionalDataEnd;

        void SetProgress(int percent)
        {
            if (uiCallbackAction is null)
            {
                return;
            }

            if (percent < 0)
            {
                percent = 0;
            }

            if (percent > 100)
            {
                percent = 100;
            }

            // Exceptions thrown by the UI callback are swallowed so they cannot abort the backup.
            try
            {
                uiCallbackAction(percent);
            }
            catch { }
        }

        SetProgress(0);

        string[]? additionalDataFiles = null;

        if (isBackup)
        {
            Logger.Info("Getting additional data paths");
            additionalDataFiles = NORVOLIOFramework.FoCalDB.GetAdditionalDataFullPaths().ToArray();
        }

        SetProgress(additionalDataStart);

        byte[]? customerNames = null;

        if (includeCustomerNames)
        {
            var names = NORVOLIOFramework.FoCalDB.GetCustomerNames();
            if (names.Count > 0)
            {
                customerNames = SerialiseCustomerNames(names);
            }

            Logger.Info($"Including customer names for {names.Count} result(s)");
        }

        var resultCount = NORVOLIOFramework.FoCalDB.ResultCount;

        // Create a file containing the raw data and compress it with GZip
        FileFormatVersionManager.SaveFile(
            selectedFolder,
            stream => WriteBackup(stream)
        );

        // Record the backup completed date.
        ApplicationState.Current.BackupCompletedDate = DateTime.UtcNow;
        ApplicationState.Current.Save();

        SetProgress(100);

        void WriteBackup(Stream stream)
        {
            using var gz     = new GZipStream(stream, CompressionMode.Compress, leaveOpen: true);
            using var writer = new BinaryWriter(gz);

            writer.Write(FOCAL_COMPRESSED_MAGIC);
            writer.Write(3u);

            // The entry table is written when there are files or customer names; otherwise the
            // count is 0, which restore reads as an empty table.
            if (additionalDataFiles != null || customerNames != null)
            {
                additionalDataFiles ??= Array.Empty<string>();

                var count = additionalDataFiles.Length;
                Logger.Info($"Adding {count} AD files");

                // The count includes the customer names entry, which is written last.
                writer.Write(count + (customerNames != null ? 1 : 0));

                for (var i = 0; i < count; i++)
                {
                    var path     = additionalDataFiles[i];
                    var fileName = Path.GetFileName(path);
                    // The size is written before the file is copied, so the file must not change
                    // length in between or the restore will misread entry boundaries.
                    var fileInfo = new FileInfo(path);
                    var fileSize = fileInfo.Length;

                    writer.Write(fileName);
                    writer.Write(fileSize);

                    using (var fs = File.OpenRead(path))
                    {
                        fs.CopyTo(gz);
                    }

                    if (i % 100 == 0)
                    {
                        Logger.Info($"Added entry {i} of {count}");
                    }

                    if (count > 0)
                    {
                        // Example: with 200 files, after file 100 progress is 10 + 100*60/200 =
                        // 40.
                        SetProgress(additionalDataStart + (int)((long)(i + 1) * (additionalDataEnd - additionalDataStart) / count));
                    }
                }

                if (customerNames != null)
                {
                    writer.Write(CUSTOMER_NAMES_ENTRY);
                    writer.Write((long)customerNames.Length);
                    writer.Write(customerNames);
                }
            }
            else
            {
                writer.Write(0);
            }

            SetProgress(databaseStart);

            Logger.Info("Writing DB");

            var written = 0;
            foreach (var resultText in NORVOLIOFramework.FoCalDB.GetCompressedData())
            {
                var sb = new StringBuilder();
                sb.Append(resultText);
                sb.Append(Environment.NewLine);

                // Convert to byte array using ASCII encoding
                var bytes = Encoding.ASCII.GetBytes(sb.ToString());

                // Write to stream
                gz.Write(bytes, 0, bytes.Length);

                written++;
                if (resultCount > 0 && written % 50 == 0)
                {
                    // Example: with 1000 results, starting at 10, after 500 written progress is 10
                    // + 500*89/1000 = 54.
                    SetProgress(databaseStart + (int)((long)written * (99 - databaseStart) / resultCount));
                }
            }
        }
    }

    /// <summary>
    ///     Restores the database from a previous backup on the file system
    /// </summary>
    /// <param name="stream">Source stream to restore from</param>
    /// <param name="uiCallbackAction">Call back action for UI, receives the approximate percent complete</param>
    public static void RestoreDb(Stream stream, Action<int>? uiCallbackAction = null)
    {
        // Non-seekable streams give no progress until the final 100.
        var streamLength = stream.CanSeek ? stream.Length : 0;
        var lastPercent  = -1;

        void SafeUiCallback()
        {
            if (uiCallbackAction is null || streamLength <= 0 || !stream.CanSeek)
            {
                return;
            }

            // Progress is based on the raw stream position, which tracks compressed bytes read, so
            // it is approximate. It is capped at 99 so only completion reports 100.
            var percent = (int)(stream.Position * 99L / streamLength);
            if (percent < 0)
            {
                percent = 0;
            }

            if (percent > 99)
            {
                percent = 99;
            }

            // Unchanged percentages are not reported again.
            if (percent == lastPercent)
            {
                return;
            }

            lastPercent = percent;

            try
            {
                uiCallbackAction(percent);
            }
            catch { }
        }

        SafeUiCallback();

        var type = DetectBackupType(stream);

        switch (type)
        {
            case BackupFileType.Compressed:
                RestoreNewFormatDatabase(stream, SafeUiCallback);
                break;

            case BackupFileType.Plain:
                RestorePlainDatabase(stream, SafeUiCallback);
                break;

            default:
                throw new Exception("Unhandled backup file type");
        }

        try
        {
            uiCallbackAction?.Invoke(100);
        }
        catch { }
    }

    /// <summary>
    /// Writes the same version 3 layout as a backup, but with a single result and no customer names
    /// entry.
    /// </summary>
    private static void CompressWithGZip(Stream stream, string source, List<string>? additionalDataFileNames)
    {
        using var gz     = new GZipStream(stream, CompressionMode.Compress, leaveOpen: true);
        using var writer = new BinaryWriter(gz);

        writer.Write(FOCAL_COMPRESSED_MAGIC);
        writer.Write(3u);

        if (additionalDataFileNames != null)
        {
            var count = additionalDataFileNames.Count;
            Logger.Info($"Adding {count} AD files");

            writer.Write(count);

            foreach (var path in additionalDataFileNames)
            {
                var fileName = Path.GetFileName(path);
                var fileInfo = new FileInfo(path);
                var fileSize = fileInfo.Length;

                writer.Write(fileName);
                writer.Write(fileSize);

                using var fs = File.OpenRead(path);
                fs.CopyTo(gz);
            }
        }
        else
        {
            writer.Write(0);
        }

        Logger.Info("Writing Entry");

        using var entryStream = new MemoryStream(Encoding.ASCII.GetBytes(source));
        entryStream.CopyTo(gz);
    }

    /// <summary>
    ///     The file-format of the selected database backup.
    /// </summary>
    private enum BackupFileType
    {
        Plain,
        Compressed
    }

    #endregion Backups
}
