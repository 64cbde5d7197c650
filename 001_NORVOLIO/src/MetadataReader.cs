/*
 * Turns an image file, a byte array or a list of paths into one ImageMetadata each.
 * MetadataExtractor parses every directory, and selected directories are then handed to format-
 * and maker-specific readers. ReadMetadata resets the shared ParseState, runs the Exif readers
 * first and then the makernote and file-type readers. PostProcess then uses what those readers
 * left in the state and the metadata to fill gaps and rename raw formats. The path overloads
 * record the source path and the byte overload does not. The scanning, pattern-seeking and
 * thumbnail helpers work directly on streams.
 */
using System.Text;
using MetadataExtractor;
using MetadataExtractor.Formats.Exif;
using NORVOLIO.FoCal.Core.ExifReading;
using NORVOLIO.GCI.Common.Cameras;

internal class MetadataReader : IMetadataReader
{
    private static readonly NORVOLIO.Debugging.Logger Log = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger(null);
    /// <summary>
    /// Written into every result as the engine name and version; GetVersion returns the same two
    /// values joined by a space as one literal.
    /// </summary>
    private const string EngineName = "NORVOLIO-MDE";
    private const string EngineVersion = "3.0.0.26289";

    /// <summary>
    /// Replaced at the start of each ReadMetadata call and shared with the Exif and Nikon readers,
    /// so it holds only the current read's values until PostProcess consumes them.
    /// </summary>
    private ParseState state;
    public bool IsAvailable => true;

    public ImageMetadata trlrl(string path)
    {
        ImageMetadata metadata;
        // The file stream is closed before the null check; a missing or unreadable file throws
        // from File.OpenRead rather than returning null.
        using (var fileStream = File.OpenRead(path)) metadata = ReadMetadata(fileStream);
        if (metadata == null)
        {
            Log.Error("Error getting metadata for file: " + path);
            return null;
        }
        // Only path-based reads record the source path; the byte-array overload leaves it unset.
        metadata.rllr = path;
        return metadata;
    }

    public ImageMetadata[] trlrl(string[] paths, Action<string, int, int> progress)
    {
        // A null list gives null, not an empty array.
        if (paths == null) return null;
        var list = new List<ImageMetadata>();
        for (var index = 0; index < paths.Length; ++index)
        {
            var path = paths[index];
            // Progress is reported before each file and is 1-based: the third of ten files reports
            // (path, 3, 10).
            if (progress != null) progress(path, index + 1, paths.Length);
            ImageMetadata metadata;
            // Any exception for a single file is swallowed so the batch continues; failed files
            // are logged and left out, so the result can be shorter than the input and its indices
            // need not match those of paths.
            try { metadata = trlrl(path); }
            catch (Exception) { metadata = null; }
            if (metadata == null) Log.Error("Failed to process metadata for " + path + ", ignoring.");
            else list.Add(metadata);
        }
        return list.ToArray();
    }

    public ImageMetadata trlrl(byte[] imageBytes)
    {
        ImageMetadata metadata;
        using (var memoryStream = new MemoryStream(imageBytes)) metadata = ReadMetadata(memoryStream);
        if (metadata == null)
        {
            Log.Error("Error getting metadata from image bytes.");
            return null;
        }
        return metadata;
    }

    /// <summary>
    /// Reads forward byte by byte until the whole pattern has been seen in sequence, leaving the
    /// stream just after its last byte and returning true; at end of stream it returns false. A
    /// mismatching byte resets the match count to zero and is not rechecked as the pattern's first
    /// byte.
    /// </summary>
    private bool SeekToPattern(FileStream stream, byte[] pattern)
    {
        var matched = 0;
        while (true)
        {
            var value = stream.ReadByte();
            if (value == -1) break;
            var b = (byte)value;
            if (b == pattern[matched])
            {
                ++matched;
                Log.Debug(stream.Position.ToString("X8") + "," + b.ToString("X2"));
                if (matched != pattern.Length) continue;
                Log.Debug("Match with " + string.Join(",", pattern.Select(p => p.ToString("X2"))));
                return true;
            }
            matched = 0;
        }
        return false;
    }

    /// <summary>
    /// The index selects which embedded preview PreviewImageReader returns.
    /// </summary>
    public byte[] trlrr(Stream stream, int index)
    {
        var previewReader = new PreviewImageReader(stream);
        return previewReader.Read(index);
    }

    public string GetVersion() => "NORVOLIO-MDE 3.0.0.26289";

    /// <summary>
    /// A byte-level state machine that finds JPEG start (0xFF 0xD8) and end (0xFF 0xD9) markers and
    /// only logs them. It reads one byte per position up to stream.Length, so the stream must start
    /// at position zero or ReadByte runs past the end.
    /// </summary>
    private void ScanForJpegImages(Stream stream)
    {
        var scanState = ScanState.SearchingStart;
        using var reader = new BinaryReader(stream, Encoding.Default, leaveOpen: true);
        for (var index = 0; index < stream.Length; ++index)
        {
            var num = reader.ReadByte();
            switch (scanState)
            {
                case ScanState.SearchingStart:
                    if (num == byte.MaxValue) scanState = ScanState.StartMarker;
                    break;
                case ScanState.StartMarker:
                    scanState = num == 216 ? ScanState.StartOfImage : ScanState.SearchingStart;
                    break;
                case ScanState.StartOfImage:
                    // After 0xFF 0xD8, a further 0xFF is required before the image counts as
                    // started; any other byte drops back to searching.
                    if (num == byte.MaxValue)
                    {
                        Log.Debug("Found start");
                        scanState = ScanState.InImage;
                        break;
                    }
                    scanState = ScanState.SearchingStart;
                    break;
                case ScanState.InImage:
                    if (num == byte.MaxValue) scanState = ScanState.ImageMarker;
                    break;
                case ScanState.ImageMarker:
                    // Inside an image, 0xFF followed by anything other than 0xD9 returns to
                    // scanning the image body.
                    if (num == 217)
                    {
                        Log.Debug("Found End");
                        scanState = ScanState.SearchingStart;
                        break;
                    }
                    scanState = ScanState.InImage;
                    break;
                default:
                    continue;
            }
        }
    }

    private ImageMetadata ReadMetadata(Stream stream)
    {
        ltrltrr.t();
        // Must be reset before the readers run, since the Exif and Nikon readers write into it and
        // PostProcess reads it afterwards.
        state = new ParseState();
        var directories = ImageMetadataReader.ReadMetadata(stream);
        // The file counts as DNG if any Exif directory holds tag 50706; PostProcess uses this to
        // report DNG instead of TIFF.
        state.IsDng = directories.OfType<ExifDirectoryBase>().Any(p => p.ContainsTag(50706));
        foreach (var directory in directories)
        {
            foreach (var tag in directory.Tags)  Log.Debug($"[{directory.Name}] {tag.Name} = {tag.Description}");
            // Tag 16403 is dropped from every directory before any reader sees it.
            if (directory.ContainsTag(16403))  directory.RemoveTag(16403);
            if (directory.HasError) foreach (var str in directory.Errors)  Log.Error("ERROR: " + str);
        }
        var metadata = new ImageMetadata
        {
            lttt = EngineName,
            rlll = EngineVersion
        };
        // Both Exif directories are processed in a first pass, before any makernote reader,
        // whatever order MetadataExtractor returned them in.
        foreach (var directory in directories.Where(p => p.Name is "Exif IFD0" or "Exif SubIFD")) new ExifReader(metadata, state).Process(directory);
        foreach (var directory in directories)
        {
            // Directories are chosen by their MetadataExtractor name; unlisted names are only
            // logged.
            switch (directory.Name)
            {
                case "Canon Makernote":
                    new CanonMakernoteReader(metadata).Process(directory);
                    break;
                case "Nikon Makernote":
                    new ltrltrr(metadata, state).lltlrt(directory);
                    break;
                case "Fujifilm Makernote":
                    new FujifilmMakernoteReader(metadata).Process(directory);
                    break;
                case "Sony Makernote":
                    new SonyMakernoteReader(metadata).Process(directory);
                    break;
                case "Casio Makernote":
                case "Pentax MakernoteA":
                case "Pentax Makernote5":
                    new ltrlttl(metadata).lltlrt(directory);
                    break;
                case "Olympus Focus Info":
                case "Olympus Equipment":
                case "Olympus Camera Settings":
                    new ltrltrt(metadata).lltlrt(directory);
                    break;
                case "File Type":
                    new FileTypeReader(metadata).Process(directory);
                    break;
            }

            Log.Debug(directory.Name);
        }
        return PostProcess(metadata);
    }

    private ImageMetadata PostProcess(ImageMetadata metadata)
    {
        if (metadata.GetManufacturer() == Manufacturers.Nikon)
        {
            // Lens info is used only when it has exactly four rationals. The first two values fill
            // rltt and rrll only where these are missing or zero, so {24, 70, 2.8, 4} sets 24 and
            // 70 when both are unset.
            if (state.LensInfo is { Length: 4 })
            {
                var array = state.LensInfo.Select(p => (float)p.ToDouble()).ToArray();
                var num = array[0];
                var num2 = array[1];
                if (metadata.rltt.GetValueOrDefault() == 0d) metadata.rltt = num;
                if (metadata.rrll.GetValueOrDefault() == 0d) metadata.rrll = num2;
                ltrltrr.l(array, ref metadata);
                ltrltrr.ll(null, ref metadata);
            }
            else Log.Warning("Unhandled Lens Info");
        }
        // When the mode is Disabled or Unknown, the Actual value is forced to 0; a null tltt skips
        // this step.
        if (metadata.tltt?.Mode is tltllr.AFMAModes.Disabled or tltllr.AFMAModes.Unknown) 
        {
            Log.Debug($"Adjust TPAD ActualAFMA from {metadata.tltt.Actual} to 0.");
            metadata.tltt.Actual = 0;
        }
        // Only when no lens name was set, it falls back to the parsed lens model, then to the
        // trimmed lens description.
        if (metadata.rrtl == null)
        {
            if (!string.IsNullOrEmpty(state.LensModel)) metadata.rrtl = state.LensModel;
            else metadata.rrtl = state.LensDescription?.Trim();
        }
        // Generic TIFF containers are renamed to DNG whenever the DNG tag was seen, and otherwise
        // by manufacturer, while other makers keep TIFF. MetadataExtractor's CRX becomes CR3.
        if (metadata.rllt == "TIFF")
        {
            if (state.IsDng)  metadata.rllt = "DNG";
            else
            {
                switch (metadata.GetManufacturer())
                {
                    case Manufacturers.Nikon:
                        metadata.rllt = "NEF";
                        break;
                    case Manufacturers.Pentax:
                    case Manufacturers.Ricoh:
                        metadata.rllt = "PEF";
                        break;
                    case Manufacturers.Sony:
                        metadata.rllt = "ARW";
                        break;
                }
            }
        }
        else if (metadata.rllt == "CRX") metadata.rllt = "CR3";
        // For EOS-1D bodies, a value that parses to 100000–999999 loses its leading zeros:
        // "0123456" becomes "123456", while "1234567" is left unchanged.
        if (!string.IsNullOrEmpty(metadata.rltl))
            if ((metadata.rlrt?.Contains("EOS-1D") ?? false) && int.TryParse(metadata.rltl, out var result) && result is >= 100000 and < 1000000)
                metadata.rltl = metadata.rltl.TrimStart('0');
        return metadata;
    }

    /// <summary>
    /// Takes tag 513 as an offset and tag 514 as a byte count, then reads that many bytes starting
    /// 12 bytes past the offset. A missing tag stays 0.
    /// </summary>
    private byte[] ReadThumbnailData(MetadataDirectory directory, Stream stream)
    {
        uint num1 = 0;
        uint num2 = 0;
        foreach (var tag in directory.Tags)
        {
            switch (tag.Type)
            {
                case 513:
                    num1 = DirectoryExtensions.GetUInt32(directory, tag.Type);
                    break;
                case 514:
                    num2 = DirectoryExtensions.GetUInt32(directory, tag.Type);
                    break;
            }
        }
        var num3 = num1 + 12U;
        stream.Seek(num3, SeekOrigin.Begin);
        var buffer = new byte[num2];
        // Loops until the buffer is full or the stream ends; a short stream leaves the remaining
        // bytes zero.
        for (int read, total = 0; total < num2 && (read = stream.Read(buffer, total, (int)num2 - total)) > 0; total += read) { }
        return buffer;
    }

    /// <summary>
    /// Per-read values passed from the readers to PostProcess.
    /// </summary>
    public class ParseState
    {
        public MetadataExtractor.Rational[] LensInfo;
        public string LensDescription;
        public string LensModel;
        public bool IsDng;
        public string FirmwareVersion;
    }

    private enum ScanState
    {
        SearchingStart = 0,
        StartMarker = 1,
        StartOfImage = 2,
        InImage = 3,
        ImageMarker = 4,
    }
}
