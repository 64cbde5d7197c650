using System;
using System.Runtime.InteropServices;
using NORVOLIO.Drawing;
using NORVOLIO.Drawing.Imaging;

/// <summary>
/// An image held in unmanaged memory: rl points at the first row, rows are tl bytes apart, the
/// image is rr pixels wide and rt high, in pixel format tr. Images made by lr own their memory
/// and free it on Dispose.
/// </summary>
public class ttrlt : IDisposable
{
    private IntPtr data;
    private readonly int stride;
    private readonly int width;
    private readonly int height;
    private readonly PixelFormat format;
    private bool owned;

    public IntPtr rl => this.data;

    public int tl => this.stride;

    public int rr => this.width;

    public int rt => this.height;

    public PixelFormat tr => this.format;

    /// <summary>
    /// True when l is this image or one over the same memory.
    /// </summary>
    public bool r(ttrlt l) => l != null && (l == this || l.data != IntPtr.Zero && l.data == this.data);

    private ttrlt(IntPtr data, int width, int height, int stride, PixelFormat format)
    {
        this.data = data;
        this.width = width;
        this.height = height;
        this.stride = stride;
        this.format = format;
    }

    private static int BytesPerPixel(PixelFormat format) => (((int)format >> 8) & 0xFF) / 8;

    /// <summary>
    /// A new zeroed image; each row is padded to a multiple of four bytes.
    /// </summary>
    public static unsafe ttrlt lr(int width, int height, PixelFormat format)
    {
        int stride = (width * BytesPerPixel(format) + 3) & ~3;
        IntPtr memory = Marshal.AllocHGlobal(stride * height);
        byte* p = (byte*)memory;
        for (long i = 0, n = (long)stride * height; i < n; i++)
        {
            p[i] = 0;
        }
        return new ttrlt(memory, width, height, stride, format) { owned = true };
    }

    /// <summary>
    /// The colour at (x, y). Grey images give a grey colour; 32 bpp ARGB keeps its alpha.
    /// </summary>
    public unsafe Color ltl(int x, int y)
    {
        if (x < 0 || y < 0 || x >= this.width || y >= this.height)
        {
            throw new ArgumentOutOfRangeException("The specified pixel coordinate is out of image's bounds.");
        }
        byte* p = (byte*)this.data + (long)y * this.stride + x * BytesPerPixel(this.format);
        switch (this.format)
        {
            case PixelFormat.Format8bppIndexed:
                return Color.FromArgb(p[0], p[0], p[0]);
            case PixelFormat.Format24bppRgb:
            case PixelFormat.Format32bppRgb:
                return Color.FromArgb(p[2], p[1], p[0]);
            case PixelFormat.Format32bppArgb:
                return Color.FromArgb(p[3], p[2], p[1], p[0]);
            default:
                throw new NotSupportedException("Pixel format " + this.format + " is not supported.");
        }
    }

    public void Dispose()
    {
        if (this.owned && this.data != IntPtr.Zero)
        {
            Marshal.FreeHGlobal(this.data);
            this.data = IntPtr.Zero;
        }
        GC.SuppressFinalize(this);
    }

    ~ttrlt()
    {
        if (this.owned && this.data != IntPtr.Zero)
        {
            Marshal.FreeHGlobal(this.data);
        }
    }
}
