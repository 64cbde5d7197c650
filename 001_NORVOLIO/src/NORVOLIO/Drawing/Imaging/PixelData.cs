using System.Runtime.InteropServices;

namespace NORVOLIO.Drawing.Imaging;

/// <summary>
/// A block of unmanaged memory holding a bitmap's pixels; each row starts on a 4-byte boundary,
/// as in a GDI bitmap. Dispose frees the memory.
/// </summary>
internal sealed class PixelData : IDisposable
{
    public int Width { get; }
    public int Height { get; }
    public PixelFormat Format { get; }
    public int Stride { get; }
    public IntPtr Pointer { get; private set; }

    private PixelData(int width, int height, PixelFormat format)
    {
        if (width <= 0 || height <= 0)
            throw new ArgumentException($"Invalid bitmap size {width}x{height}");
        Width = width;
        Height = height;
        Format = format;
        // Bits per pixel sit in the format's second byte; rows are padded to whole 32-bit words.
        int bitsPerPixel = ((int)format >> 8) & 0xFF;
        Stride = (int)(((long)width * bitsPerPixel + 31) / 32 * 4);
        long size = (long)Stride * height;
        Pointer = Marshal.AllocHGlobal((IntPtr)size);
        GC.AddMemoryPressure(size);
    }

    public static PixelData Create(int width, int height, PixelFormat format) => new(width, height, format);

    public void Dispose()
    {
        if (Pointer == IntPtr.Zero)
            return;
        Marshal.FreeHGlobal(Pointer);
        Pointer = IntPtr.Zero;
        GC.RemoveMemoryPressure((long)Stride * Height);
        GC.SuppressFinalize(this);
    }

    ~PixelData() => Dispose();
}
