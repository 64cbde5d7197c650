using System;
using System.IO;
using System.Runtime.InteropServices;
using MigraDocCore.DocumentObjectModel.MigraDoc.DocumentObjectModel.Shapes;
using NORVOLIO.Debugging;
using NORVOLIO.Drawing.Imaging;
using NORVOLIO.FoCal.Common;

namespace NORVOLIO.FoCal.Core;

// the custom report logo, kept as a copy of the chosen file in the app data directory
static class ReportLogoHelper
{
    /// <summary>
    /// 2 MB is checked against the file size on disk, before any decoding.
    /// </summary>
    public const long MaxSourceBytes = 2 * 1024 * 1024;
    const string StoredFileName = "report-logo.img";
    static readonly Logger log = LogManager.GetCurrentClassLogger();

    // the cached decoded logo; a new source file means a new last-write stamp
    static readonly object cacheLock = new object();
    /// <summary>
    /// Stamp is the stored file's UTC last-write time. A null Value means nothing has loaded yet.
    /// </summary>
    static (DateTime Stamp, ReportLogo Value) cache;

    // where the custom logo is stored
    static string StoredLogoPath
    {
        get { return Path.Combine(PlatformUtilities.Instance.AppDataDirectory, StoredFileName); }
    }

    // whether the licence allows a custom report logo
    public static bool IsEnabled
    {
        get
        {
            try { return LicenceHelper.CanUseCustomReportLogo; }
            catch (Exception ex)
            {
                log.Exception(ex, "Couldn't read the licence type for the report logo");
                return false;
            }
        }
    }

    // the stored logo, or null when there's no (usable) logo or the user isn't unlocked
    public static ReportLogo ValidatedLogo
    {
        get
        {
            if (!IsEnabled)
                return null;
            return GetStoredLogo();
        }
    }

    static ReportLogo GetStoredLogo()
    {
        // the file is stamped on save, so the stamp is all we need
        try
        {
            String path = StoredLogoPath;
            if (!File.Exists(path))
                return null;
            // When the stamp matches and a value is cached, the file is not read again. A changed
            // stamp forces a reload.
            DateTime stamp = File.GetLastWriteTimeUtc(path);

            lock (cacheLock)
            {
                // A load that yields null is retried on the next call, because a null Value never
                // counts as cached.
                if (cache.Value == null || cache.Stamp != stamp)
                {
                    // If Load throws, the cache keeps its old contents and the catch below returns
                    // null.
                    cache = (stamp, ReportLogo.Load(path));
                }
                return cache.Value;
            }
        }
        catch (Exception ex)
        {
            log.Exception(ex, "Couldn't load the report logo");
            return null;
        }
    }

    // validates the chosen file and stores a copy of it; returns null on success or a
    // short, user-facing reason for the problem
    public static String SetFromFile(String sourcePath)
    {
        try
        {
            FileInfo info = new FileInfo(sourcePath);
            if (!info.Exists)
                return "The file couldn't be found.";
            if (info.Length > MaxSourceBytes)
                return "The logo must be 2 MB or smaller.";

            ReportLogo logo;
            try
            {
                logo = ReportLogo.Load(sourcePath);
            }
            catch (Exception ex)
            {
                log.Warning($"Report logo: {sourcePath} isn't a readable image ({ex.Message})");
                return "That file isn't an image FoCal can read (use PNG or JPG).";
            }
            // Rejecting zero width or height here also keeps the ratio in CreateImage from
            // dividing by zero.
            if (logo == null || logo.WidthPx <= 0 || logo.HeightPx <= 0)
                return "That file isn't an image FoCal can read (use PNG or JPG).";

            // stamp the copy with the save time, so a reload always notices a replaced logo
            File.Copy(sourcePath, StoredLogoPath, true);
            // File.Copy keeps the source file's write time. A replacement with the same or an
            // older time than the old copy would then match the cached stamp and not be reloaded.
            File.SetLastWriteTimeUtc(StoredLogoPath, DateTime.UtcNow);
            log.Info($"Report logo set ({logo.WidthPx}x{logo.HeightPx})");
            return null;
        }
        catch (Exception ex)
        {
            log.Exception(ex, "Couldn't set the report logo");
            return "The logo couldn't be saved: " + ex.Message;
        }
    }

    public static void Remove()
    {
        try
        {
            String path = StoredLogoPath;
            if (File.Exists(path))
                File.Delete(path);
        }
        catch (Exception ex)
        {
            log.Exception(ex, "Couldn't remove the report logo");
        }
    }

    // a data URI for the settings page preview, else null
    public static string ToSettingsDataUri()
    {
        try
        {
            String path = StoredLogoPath;
            if (!File.Exists(path))
                return null;
            byte[] bytes = File.ReadAllBytes(path);
            // 0x89 0x50 are the first two bytes of the PNG signature. Anything else is labelled
            // JPEG.
            bool isPng = bytes.Length > 4 && bytes[0] == 0x89 && bytes[1] == 0x50;
            return "data:image/" + (isPng ? "png" : "jpeg") + ";base64," + Convert.ToBase64String(bytes);
        }
        catch (Exception ex)
        {
            log.Exception(ex, "Couldn't read the report logo");
            return null;
        }
    }

    // an image sized just inside a maxWidthCm x maxHeightCm box, keeping the aspect ratio
    public static MigraDocCore.DocumentObjectModel.Shapes.Image CreateImage(ReportLogo logo, double maxWidthCm, double maxHeightCm)
    {
        MigraDocCore.DocumentObjectModel.Shapes.Image image = new MigraDocCore.DocumentObjectModel.Shapes.Image
        {
            Source = ReportHelper.ImageHelper.FromBinary(logo, false),
            LockAspectRatio = true
        };
        // This compares the width-to-height ratios of the image and the box. For example, a 400 ×
        // 100 px logo (ratio 4) in an 8 × 3 cm box (ratio about 2.67) is fixed at 8 cm wide and
        // comes out 2 cm high. A 100 × 100 px logo is fixed at 3 cm high instead.
        if ((double) logo.WidthPx / logo.HeightPx > maxWidthCm / maxHeightCm)
            image.Width = MigraDocCore.DocumentObjectModel.Unit.FromCentimeter(maxWidthCm);
        else
            image.Height = MigraDocCore.DocumentObjectModel.Unit.FromCentimeter(maxHeightCm);
        return image;
    }

}

// loads report images from files for MigraDoc, handing them over as JPEG
class PngImageSource : ImageSource
{
    protected override IImageSource FromBinaryImpl(string basename, Func<byte[]> getBinaryDelegate, int? quality = 75)
    {
        throw new NotSupportedException();
    }

    protected override IImageSource FromFileImpl(string filename, int? quality = 75)
    {
        // The image is handed over as already JPEG (true), so MigraDoc stores it through
        // SaveAsJpeg.
        return new PngImage(ReportLogo.Load(filename), true, filename);
    }

    protected override IImageSource FromStreamImpl(string basename, Func<Stream> getStreamDelegate, int? quality = 75)
    {
        throw new NotSupportedException();
    }

    public class PngImage : IImageSource
    {
        string name;
        readonly ReportLogo logo;
        readonly bool alreadyJpeg;

        public int Width
        {
            get
            {
                return logo.WidthPx;
            }
        }

        public int Height
        {
            get
            {
                return logo.HeightPx;
            }
        }

        public string Name
        {
            get
            {
                return name;
            }
            private set
            {
                name = value;
            }
        }

        public void SaveAsJpeg(MemoryStream ms)
        {
            logo.WriteJpeg(ms);
        }

        public void SaveAsRawImageData(MemoryStream ms)
        {
            // copy the bitmap's rows bottom-up from its buffer
            int bufferSize = logo.Bitmap.Stride * logo.Bitmap.Height;
            byte[] buffer = new byte[bufferSize];
            IntPtr scan0 = logo.Bitmap.Scan0;
            for (int y = 0; y < logo.Bitmap.Height; ++y)
            {
                // Row y of the bitmap goes to the mirrored row in the buffer. With 3 rows, row 0
                // lands at offset 2 × Stride and row 2 at offset 0.
                int offset = logo.Bitmap.Stride * (logo.Bitmap.Height - (y + 1));
                Marshal.Copy(scan0, buffer, offset, logo.Bitmap.Stride);
                scan0 = scan0 + logo.Bitmap.Stride;
            }
            ms.Write(buffer, 0, bufferSize);
        }

        public bool HasAlpha
        {
            get
            {
                // Only 32 bpp ARGB counts as having alpha.
                return logo.Bitmap.PixelFormat == PixelFormat.Format32bppArgb;
            }
        }

        public bool StoreAsJpeg
        {
            get
            {
                return alreadyJpeg;
            }
        }

        public PngImage(ReportLogo logo, bool isJpeg, string name)
        {
            this.logo = logo;
            alreadyJpeg = isJpeg;
            Name = name;
        }
    }
}
