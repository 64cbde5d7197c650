/*
 * Moves pixels between the project's buffers and SkiaSharp bitmaps. WrapBitmap and lrrlr share the
 * caller's memory, ConvertBitmap copies into a native block that Skia frees through a release
 * callback, and LoadBitmap decodes a stream into a new 32-bit buffer. Each shared-memory wrapper
 * passes its source as the SkiaBitmap owner so the buffer stays reachable while the bitmap is
 * used. lrrll and ToImage copy through CopyRows, which works row by row so that differing strides
 * are honoured. Version data is cached in static Lazy values, so the assembly is inspected once
 * per process.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using NORVOLIO.Debugging;
using NORVOLIO.Drawing;
using NORVOLIO.Drawing.Imaging;
using SkiaSharp;

namespace NORVOLIO;

/// <summary>
/// SkiaSharp renderer providing 2D bitmap support.
/// </summary>
internal class SkiaRenderer : INorvolioRenderer
{
    #region Static Properties
    private static readonly Logger Log = LogManager.GetCurrentClassLogger();

    /// <summary>
    /// Compared with StartsWith, so any version string beginning with this prefix passes, including
    /// one carrying the fallback caret suffix.
    /// </summary>
    const string RequiredVersionPrefix = "4.153";

    /// <summary>
    /// Prefers the file version of the assembly that holds SKCanvas. If reading it throws or gives
    /// null, the assembly version with a trailing caret is used instead. Any other failure yields
    /// "Unknown", which never matches the required prefix.
    /// </summary>
    private static readonly Lazy<string> SkiaNugetVersion = new(() =>
    {
        Log.Info("Getting SkiaSharp version...");
        try
        {
            var assembly = System.Reflection.Assembly.GetAssembly(typeof(SKCanvas));

            try
            {
                var versionInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo(assembly.Location);
                if (versionInfo?.FileVersion != null)
                {
                    Log.Info("Skia File Version is " + versionInfo.FileVersion);
                    return versionInfo.FileVersion;
                }
            }
            catch (Exception ex)
            {
                Log.Exception(ex, "Failed to get SkiaSharp file version. Using assembly version instead.");
            }

            // The null-conditional chain gives null if any part is missing, so the returned string
            // is then just the caret.
            var assemblyVersion = assembly?.GetName()?.Version?.ToString();
            Log.Info("Skia Assembly Version is " + assemblyVersion);
            return assemblyVersion + "^"; // Indicate available but not equatable
        }
        catch (Exception ex)
        {
            Log.Exception(ex, "Failed to get SkiaSharp Version");
            return "Unknown";
        }
    });

    private static readonly Lazy<string> SkiaNativeVersion = new(() => SkiaSharpVersion.Native.ToString());
    public static string VersionString => $"{SkiaNugetVersion.Value} (Native: {SkiaNativeVersion.Value})";

    /// <summary>
    /// Validates the SkiaSharp version matches the required version.
    /// Logs an error and returns false if incompatible libraries are detected.
    /// </summary>
    public static bool ValidateSkiaVersion()
    {
        // Native compatibility is checked first, so a mismatch there returns false before the
        // managed version is read.
        if (!SkiaSharpVersion.CheckNativeLibraryCompatible())
        {
            Log.Critical("Skia native libraries are incompatible!");
            return false;
        }

        var actualVersion = SkiaNugetVersion.Value;
        if (actualVersion.StartsWith(RequiredVersionPrefix)) 
            return true;
        Log.Critical($"SkiaVersion reported at {actualVersion}, required version is {RequiredVersionPrefix}");
        return false;
    }
    #endregion
    #region INorvolioRenderer Implementation
    /// <inheritdoc />
    public INorvolioBitmap WrapBitmap(PixelData pixelData)
    {
        // Only 32-bit buffers can be shared directly, since the installed image info describes
        // four bytes per pixel in Bgra8888.
        if (pixelData.Format != PixelFormat.Format32bppArgb)
            throw new ArgumentException("Only Format32bppArgb images can be wrapped: " + pixelData.Format);

        var iBitmap = new SKBitmap();
        // No release callback is given, so Skia never frees this memory, and pixelData stays
        // responsible for it.
        var success = iBitmap.InstallPixels(
            SkiaBitmap.MakeImageInfo(pixelData.Width, pixelData.Height),
            pixelData.Pointer,
            pixelData.Stride);
        if (!success)
        {
            iBitmap.Dispose();
            throw new Exception("Failed to install pixel data into SKBitmap");
        }

        // Passing pixelData as the owner keeps it reachable from the wrapper. It must not be
        // disposed while the bitmap is in use.
        return new SkiaBitmap(iBitmap, pixelData);
    }
    /// <inheritdoc />
    public INorvolioBitmap ConvertBitmap(PixelData pixelData)
    {
        // Target rows are packed at four bytes per pixel whatever the source stride is. For
        // example, 3x2 pixels give a 12-byte stride and a 24-byte block.
        var managedStride = pixelData.Width * 4;
        var managedSize = managedStride * pixelData.Height;
        var unmanaged = Marshal.AllocHGlobal(managedSize);
        // This pressure is removed once: by ReleaseUnmanagedBlock when Skia lets go of the pixels,
        // or by the catch block when Skia never took them.
        GC.AddMemoryPressure(managedSize);
        // Prevents a double free: once Skia has run the release callback, the catch block must not
        // free the block again.
        var releasedBySkia = false;
        try
        {
            switch (pixelData.Format)
            {
                case PixelFormat.Format24bppRgb:
                    CopyRgb24ToBgra(pixelData, unmanaged, managedStride);
                    break;
                case PixelFormat.Format32bppArgb:
                    CopyBgra32ToBgra(pixelData, unmanaged, managedStride);
                    break;
                default:
                    // This throw is also caught below, so the unused native block is freed.
                    throw new ArgumentException($"Unsupported pixel format: {pixelData.Format}");
            }

            var iBitmap = new SKBitmap();
            // managedSize is passed as the callback context, so the release removes exactly the
            // pressure added above.
            var success = iBitmap.InstallPixels(
                SkiaBitmap.MakeImageInfo(pixelData.Width, pixelData.Height),
                unmanaged,
                managedStride,
                ReleaseUnmanagedBlock,
                managedSize);
            if (!success)
            {
                // Failed to install; Skia has already invoked the release callback
                releasedBySkia = true;
                iBitmap.Dispose();
                throw new Exception("Failed to install pixel data into SKBitmap");
            }

            // No owner is passed because the native block belongs to the bitmap and is freed
            // through the release callback.
            return new SkiaBitmap(iBitmap);
        }
        catch
        {
            if (!releasedBySkia)
            {
                Marshal.FreeHGlobal(unmanaged);
                GC.RemoveMemoryPressure(managedSize);
            }
            throw;
        }
    }

    /// <summary>
    /// Copies managedStride bytes per row, so each source row must hold at least Width*4 bytes. Any
    /// extra source padding is skipped through the source stride.
    /// </summary>
    private static unsafe void CopyBgra32ToBgra(PixelData pixelData, nint unmanaged, int managedStride)
    {
        for (int y = 0; y < pixelData.Height; y++)
        {
            // Interleaved BGRA is already in the correct channel order
            Buffer.MemoryCopy(
                (void*)((byte*)pixelData.Pointer + y * pixelData.Stride),
                (void*)((byte*)unmanaged + y * managedStride),
                managedStride, managedStride);
        }
    }

    /// <summary>
    /// Writes a constant alpha of 255, so the result is fully opaque. src advances three bytes and
    /// dst four per pixel: a 2-pixel row reads 6 bytes and writes 8.
    /// </summary>
    private static unsafe void CopyRgb24ToBgra(PixelData pixelData, nint unmanaged, int managedStride)
    {
        for (int y = 0; y < pixelData.Height; y++)
        {
            var src = (byte*)pixelData.Pointer + y * pixelData.Stride;
            var dst = (byte*)unmanaged + y * managedStride;

            for (int x = 0; x < pixelData.Width; x++)
            {
                // Source is interleaved 3-byte pixels
                // Target is interleaved BGRA
                *dst++ = *src++;  // B
                *dst++ = *src++;  // G
                *dst++ = *src++;  // R
                *dst++ = 255;     // A
            }
        }
    }

    /// <summary>
    /// Skia calls this when it releases the pixels. The boxed int context is the byte count
    /// allocated in ConvertBitmap.
    /// </summary>
    private static void ReleaseUnmanagedBlock(nint pointer, object managedSize)
    {
        Marshal.FreeHGlobal(pointer);
        GC.RemoveMemoryPressure((int)managedSize);
    }

    /// <inheritdoc />
    public PixelData LoadBitmap(Stream stream)
    {
        // Serialises decodes on this instance only, since _lock is a per-renderer field.
        lock (_lock)
        {
            // Rewinds seekable streams so a previously read stream decodes from its start.
            // Non-seekable streams are read from their current position.
            if (stream.CanSeek)
                stream.Position = 0;

            // Create returns null on failure, and result carries the reason used in the exception
            // message.
            using var codec = SKCodec.Create(stream, out var result)
                              ?? throw new InvalidDataException($"Unable to decode image: {result}");

            var info = codec.Info;
            var pixelData = PixelData.Create(info.Width, info.Height, PixelFormat.Format32bppArgb);

            // Decode
            var decodeResult = codec.GetPixels(SkiaBitmap.MakeImageInfo(info.Width, info.Height), pixelData.Pointer);

            // IncompleteInput still returns the buffer, after a warning. Any other non-success
            // result disposes the buffer before throwing.
            if (decodeResult != SKCodecResult.Success && decodeResult != SKCodecResult.IncompleteInput)
            {
                pixelData.Dispose();
                throw new InvalidDataException($"Unable to decode {codec.EncodedFormat} image: {decodeResult}");
            }

            if (decodeResult == SKCodecResult.IncompleteInput)
                Log.Warning($"Image data was incomplete ({info.Width}x{info.Height}, {codec.EncodedFormat})");

            return pixelData;
        }
    }

    public static bool l() => ValidateSkiaVersion();
    public static string lt => VersionString;

    /// <inheritdoc />
    public INorvolioBitmap lrrlr(ttrlt l)
    {
        if (l.tr != PixelFormat.Format32bppArgb)
            throw new ArgumentException("Only Format32bppArgb images can be wrapped: " + l.tr);

        var iBitmap = new SKBitmap();
        // As in WrapBitmap, no release callback is given, so Skia does not free this memory.
        if (!iBitmap.InstallPixels(SkiaBitmap.MakeImageInfo(l.rr, l.rt), l.rl, l.tl))
        {
            iBitmap.Dispose();
            throw new Exception("Failed to install pixel data into SKBitmap");
        }
        // Shares l's memory, as WrapBitmap does: l must outlive the bitmap.
        return new SkiaBitmap(iBitmap, l);
    }
    /// <inheritdoc />
    public INorvolioBitmap lrrll(ttrlt l)
    {
        // The intermediate buffer is disposed when the method ends. ConvertBitmap has already
        // copied it into its own native block, so the returned bitmap does not depend on it.
        using var pixels = PixelData.Create(l.rr, l.rt, l.tr);
        CopyRows(l.rl, l.tl, pixels.Pointer, pixels.Stride, l.rt);
        return ConvertBitmap(pixels);
    }
    /// <inheritdoc />
    public ttrlt lrrlt(Stream l)
    {
        // The decoded buffer is copied by ToImage and then disposed, so the result has its own
        // memory.
        using var pixels = LoadBitmap(l);
        return ToImage(pixels);
    }
    internal static ttrlt ToImage(PixelData pixels)
    {
        var image = ttrlt.lr(pixels.Width, pixels.Height, pixels.Format);
        CopyRows(pixels.Pointer, pixels.Stride, image.rl, image.tl, pixels.Height);
        return image;
    }
    private static unsafe void CopyRows(IntPtr source, int sourceStride, IntPtr target, int targetStride, int rows)
    {
        // Each row copies the smaller stride, so no row read or write runs past its own buffer's
        // stride. For example, strides 16 and 12 copy 12 bytes per row.
        int length = Math.Min(sourceStride, targetStride);
        for (int y = 0; y < rows; y++)
            Buffer.MemoryCopy((byte*)source + y * sourceStride, (byte*)target + y * targetStride, targetStride, length);
    }

    /// <summary>
    /// Instance lock used only by LoadBitmap.
    /// </summary>
    private readonly object _lock = new();
    #endregion
}
