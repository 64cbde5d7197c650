/*
 * Holds an image as a bitmap and provides loading from files, streams or bytes, resizing,
 * cropping, channel extraction, saving, and a versioned byte serialization. Operations that return
 * a new image wrap a freshly produced bitmap in a new instance, which then owns it and disposes
 * it. The t() and ll() pair locks the image under a one-slot semaphore: t() hands out a native
 * bitmap, and for non-ARGB formats it drops the managed bitmap until ll() rebuilds it. Width and
 * Height read whichever of the two bitmaps currently exists.
 */
using System;
using System.IO;
using System.Threading;
using System.Diagnostics.CodeAnalysis;
using NORVOLIO.Drawing.Imaging;
using StructLayoutAttribute = System.Runtime.InteropServices.StructLayoutAttribute;
using DllImportAttribute = System.Runtime.InteropServices.DllImportAttribute;

namespace NORVOLIO
{
internal partial class rlrlll: IDisposable, rltrrtl
{public rlrlll(int l,int r)
{bitmap=ttrlt.lr(l,r,NORVOLIO.Drawing.Imaging.PixelFormat.Format32bppArgb);}
/// <summary>
/// Allocates a 32bpp ARGB bitmap using the dimensions carried by the size value.
/// </summary>
public rlrlll(rlrrtr l)
{bitmap=ttrlt.lr(l.gbp,l.r,NORVOLIO.Drawing.Imaging.PixelFormat.Format32bppArgb);}
public rlrlll(rllttr l)
{bitmap=l.lrltl();}
/// <summary>
/// When r is false the given bitmap is adopted, so Dispose on this instance also disposes it; when
/// r is true the result of its t() is stored instead.
/// </summary>
public rlrlll(ttrlt l,bool r)
{
if(!r)
{bitmap=l;}else
{bitmap = l.t();}
}
/// <summary>
/// Copy constructor
/// </summary>
/// <param name="l">The source</param>
public rlrlll(rlrlll l)
{
bitmap = l.Bitmap.t();
// Resolution is reset to 72 dpi rather than taken from the source image.
horizontalResolution = 72;
verticalResolution = 72;
lockSemaphore = new SemaphoreSlim(1, 1);
}

/// <summary>
/// The result of the check is returned in both cases; only the log level differs.
/// </summary>
public static bool CheckSkiaVersion()
{bool ok = rlrlrl.l();
if (ok)
{Log.Success("Skia version confirmed OK");
return ok;}
Log.Critical("Skia version is incorrect!");
return ok;}
/// <summary>
/// Height keeps the aspect ratio with integer division, so a 1000x500 image resized to width 300
/// gets height 300*500/1000 = 150, and fractions are truncated.
/// </summary>
public rlrlll ResizeToWidth(int l)
{int height=(l*bitmap.rt)/bitmap.rr;rlrrtr size=new rlrrtr(l,height);lrrrtr resizer=new lrrrtr(size.gbp,size.r);return new rlrlll(resizer.tltt(bitmap),false);}
public rlrlll Resize(rlrrtt l)
{lrrrtr resizer=new lrrrtr((int)(l.gbq),(int)(l.r));return new rlrlll(resizer.tltt(bitmap),false);}
/// <summary>
/// Crops first and then resizes the cropped bitmap; the intermediate is disposed by the using
/// block, and the float rectangle and size values are truncated to int.
/// </summary>
public rlrlll CropAndResize(rlrrtt l,rlrrrt r)
{lrrrll crop=new lrrrll(new rlrrrr((int)r.gbi,(int)r.gbj,(int)r.gbk,(int)r.gbl));using(ttrlt cropped=crop.tltt(bitmap)){lrrrtr resizer=new lrrrtr((int)(l.gbq),(int)(l.r));return new rlrlll(resizer.tltt(cropped),false);}}
/// <summary>
/// A null image gives null; otherwise the codec converts the bitmap into a new native bitmap.
/// </summary>
public static rllttr ToNativeBitmap(rlrlll l)
{if(l==null){return null;}
return Codec.lrrll(l.Bitmap);}
public static rlrlll FromFile(string l)
{using (var stream = File.OpenRead(l)) {return FromStream(stream);}}
/// <summary>
/// A null array throws a plain Exception before any stream is created.
/// </summary>
public static rlrlll FromBytes(byte[] l)
{if (l == null){throw new Exception("Supplied stream bytes are null");}
using (var ms = new MemoryStream(l)) {return FromStream(ms);}}
/// <summary>
/// The decoded bitmap is adopted without a copy.
/// </summary>
public static rlrlll FromStream(Stream l)
{return new rlrlll(Codec.lrrlt(l),false);}
public rlrlll Crop(rlrrrr l)
{var crop = new lrrrll(new rlrrrr(l.gbc, l.gbd, l.gbe, l.gbf));
return new rlrlll(crop.tltt(bitmap), false);}

/// <summary>
/// Gets the width of this image, in pixels.
/// </summary>
public int Width {get { if (bitmap != null) { return bitmap.rr; }
// The locked bitmap is the fallback because t() can set bitmap to null for non-ARGB images; if
// neither exists, an exception is thrown.
if (lockedBitmap != null) { return lockedBitmap.ltlt; }
throw new Exception("Unable to obtain width"); } }
/// <summary>
/// Gets the height of this image, in pixels.
/// </summary>
public int Height {get { if (bitmap != null) { return bitmap.rt; }
if (lockedBitmap != null) { return lockedBitmap.ltrl; }
throw new Exception("Unable to obtain height"); } }

/// <summary>
/// Gets the width and height of the image, in pixels
/// </summary>
public rlrrtr Size { get { return new rlrrtr(Width, Height); } }

/// <summary>
/// Sets the resolution for this image.
/// </summary>
/// <param name="l">The horizontal resolution, in dots per inch.</param>
/// <param name="r">The vertical resolution, in dots per inch.</param>
public void SetResolution(float l, float r)
{
horizontalResolution = l;
verticalResolution = r;
}

private float horizontalResolution = 72; 
private float verticalResolution = 72;

/// <summary>
/// Gets the horizontal resolution of this object.
/// </summary>
public float HorizontalResolution { get { return horizontalResolution; } }

/// <summary>
/// Gets the vertical resolution of this object.
/// </summary>
public float VerticalResolution { get { return verticalResolution; } }

public enum SaveFormat
{
    Jpeg,
    Png,
    Pgm,
    Ppm
}
/// <summary>
/// Encodes into an in-memory stream through Save and returns a copy of its contents.
/// </summary>
public byte[] ToBytes(SaveFormat l)
{
    using (MemoryStream ms = new MemoryStream())
    {
        Save(ms, l);
        return ms.ToArray();
    }
}
/// <summary>
/// Save the image to a Stream
/// </summary>
/// <param name="l">The stream to write to</param>
/// <param name="r">The format to use</param>
public void Save(Stream l, SaveFormat r)
{
    // PNG and JPEG go through a temporary codec bitmap, while PGM and PPM are written straight
    // from the raw pixel memory and accept only the listed pixel formats.
    switch (r)
    {
        case SaveFormat.Png:
            using (rllttr resaver = CreateSaveBitmap()){ resaver.lrltr(l);}
            break;
        case SaveFormat.Jpeg:
            using (rllttr resaver = CreateSaveBitmap()){ resaver.lrltt(l);}
            break;
        case SaveFormat.Pgm:
            // For PGM, 8bpp indexed data is written with one byte per sample and maxval 255, and
            // 16bpp grayscale with two bytes per sample and maxval 65535.
            switch (this.bitmap.tr)
            {
                case NORVOLIO.Drawing.Imaging.PixelFormat.Format8bppIndexed:
                    WritePnm(l, "P5", 1, 1);
                break;
                case NORVOLIO.Drawing.Imaging.PixelFormat.Format16bppGrayScale:
                    WritePnm(l, "P5", 1, 2);
                break;
                default:
                    throw new Exception("Must be 8 or 16 bpp grayscale to save as PGM");
            }
        break;
        case SaveFormat.Ppm:
            switch (this.bitmap.tr)
            {
                case NORVOLIO.Drawing.Imaging.PixelFormat.Format24bppRgb:
                    WritePnm(l, "P6", 3, 1);
                break;
                case NORVOLIO.Drawing.Imaging.PixelFormat.Format48bppRgb:
                    WritePnm(l, "P6", 3, 2);
                break;
                default:
                    throw new Exception("Must be 24 or 48 bpp RGB to save as PPM");
            }
        break;
        default: throw new ArgumentException("Invalid save format");
    }
}

/// <summary>
/// Save the image to a file, using the given format
/// </summary>
/// <param name="l">The file to save to</param>
/// <param name="r">The format to use</param>
public void Save(string l, SaveFormat r)
{
    using (FileStream fs = File.Create(l))
    {
        this.Save(fs, r);
    }
}
/// <summary>
/// r is the PNM magic, t the channels per pixel and ll the bytes per channel; a 640x480 16-bit
/// grayscale image gets the header "P5\n640 480\n65535\n".
/// </summary>
unsafe private void WritePnm(Stream l, string r, int t, int ll)
{
    var encoding = System.Text.Encoding.ASCII;
    var header = encoding.GetBytes($"{r}\n{this.Width} {this.Height}\n{(ll == 1 ? 255 : 65535)}\n");
    l.Write(header, 0, header.Length);
    var bytes_per_pixel = t * ll;
    // One row buffer is reused for every row, and each row start is found from bitmap.rl plus y
    // times the stride bitmap.tl, so any padding at the end of a row is skipped.
    var output_buffer = new byte[this.Width * bytes_per_pixel];
    for (int y = 0; y < this.Height; y++)
    {
        byte* rowp = (byte*)bitmap.rl + y * bitmap.tl;
        int o = 0;
        for (int x = 0; x < this.Width; x++)
        {
            for (int c = 0; c < t; c++)
            {
                // Channels are read in reverse order within each pixel, so with t = 3 the offsets
                // go 2,1,0 and BGR memory becomes RGB; with t = 1 the offset is always 0.
                var colp = rowp + (t - 1 - c) * ll; // save RGB, not BGR
                if (ll == 2)
                {
                    // The two bytes of a sample are swapped so that the high byte is written
                    // first, as PNM requires for 16-bit samples.
                    output_buffer[o++] = colp[1];
                    output_buffer[o++] = colp[0];
                }
                else
                {
                    output_buffer[o++] = colp[0];
                }
            }
            rowp += bytes_per_pixel;
        }
        l.Write(output_buffer, 0, output_buffer.Length);
    }
}
///<inheritdoc />
public rllttr t()
{
// Waits at most one second for the semaphore and throws if it is still held, so each successful
// t() must be matched by ll().
if (!lockSemaphore.Wait(1000)) { throw new Exception("Failed to lock SIB"); } try
{
// ARGB images are handed to the codec's lrrlr and marked as locked in place; other formats are
// converted with lrrll and the managed bitmap is disposed and nulled, so Bitmap is null until ll()
// runs.
if (this.bitmap.tr == NORVOLIO.Drawing.Imaging.PixelFormat.Format32bppArgb) { lockedBitmap = Codec.lrrlr(this.bitmap); lockedInPlace = true; }else{
// On any failure the semaphore is released before rethrowing, so a failed lock does not leave the
// image blocked.
lockedBitmap = Codec.lrrll(this.bitmap);lockedInPlace = false; bitmap.Dispose();bitmap = null;} return lockedBitmap; } catch { lockSemaphore.Release();throw; }}
///<inheritdoc />
public void ll()
{
// With nothing locked this returns without touching the semaphore.
if (lockedBitmap == null) { return; }try
{
// A converted image gets a managed bitmap rebuilt from the native one before the native one is
// disposed.
if (!lockedInPlace){bitmap = lockedBitmap.lrltl();}
}
finally
{
// The finally block disposes and releases even when the rebuild throws.
lockedBitmap.Dispose(); lockedBitmap = null; lockSemaphore.Release();
}
}

/// <summary>
/// Get the current pixel format
/// </summary>
public PixelFormat PixelFormat { get => bitmap.tr; }
public ttrlt Bitmap { get => bitmap; }
/// <summary>
/// The first three enum values map to channel indexes 2, 1 and 0; the lt and rl values return a
/// copy that, when r is true, has every other row or column drawn white.
/// </summary>
public rlrlll ExtractChannel(rlrltt l, bool r)
{
    short c;
    switch (l)
    {
        case rlrltt.t:
            c = 2;
            break;
        case rlrltt.ll:
            c = 1;
            break;
        case rlrltt.lr:
            c = 0;
            break;
        case rlrltt.lt:
            rlrlll rows = new rlrlll(this);
            if (r)
            {
                using (var dg = new rlrllr(rows, true))
                {
                    // y advances by two, so for a height of 5 the rows 0, 2 and 4 are overwritten.
                    for (int y = 0; y < Height; y += 2)
                    {
                        dg.lrll(NORVOLIO.Drawing.Color.White, 1.0f, 0.0f, y, this.Width, y);
                    }
                }
            }
            return rows;
        case rlrltt.rl:
            rlrlll columns = new rlrlll(this);
            if (r)
            {
                using (var dg = new rlrllr(columns, true))
                {
                    for (int x = 0; x < Width; x += 2)
                    {
                        dg.lrll(NORVOLIO.Drawing.Color.White, 1.0f, x, 0.0f, x, this.Height);
                    }
                }
            }
            return columns;
        default:
            Log.Warning($"Not extracting channel type {(int)l} - returning original");
            return new rlrlll(this);
    }
    // The selected channel is extracted and then turned to grayscale; when r is true, a filter
    // with the range 128 to 255 set on the field that matches the channel is applied to the result
    // in place.
    ttrlt grey;
    // The extracted intermediate is disposed at the end of the block, while res becomes owned by
    // the returned image.
    using (var extractor = ((lltrtt)new llrrlr(c)).tltt(bitmap))
    {
        grey = extractor;
        ttrlt res;
        var grayscaler = new llrrtl();
        res = grayscaler.tltt(grey);
        if (r)
        {
            llrtlr highlighter = null;
            switch (l)
            {
                case rlrltt.t:
                    highlighter = new llrtlr() { rl = new tlrrt(128, 255) };
                break;
                case rlrltt.ll:
                    highlighter = new llrtlr() { rr = new tlrrt(128, 255) };
                break;
                case rlrltt.lr:
                    highlighter = new llrtlr() { rt = new tlrrt(128, 255) };
                break;
            }
            highlighter?.trll(res);
        }
        return new rlrlll(res, false);
    }
}

/// <summary>
/// Dispose this instance (implements IDisposable)
/// </summary>
/// <param name="l">True if disposing </param>
protected virtual void Dispose(bool l)
{
// The disposed flag makes repeated calls do nothing, and bitmaps are released only when l is true.
if (!disposed)
{
if (l)
{
lockedBitmap?.Dispose();
lockedBitmap = null;bitmap?.Dispose();bitmap = null;
}
disposed = true;
}
}
/// <summary>
/// The codec is static, so every instance shares one instance of it.
/// </summary>
private ttrlt bitmap;private rllttr lockedBitmap;private bool lockedInPlace;private bool disposed;private static readonly NORVOLIO.Debugging.Logger Log = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger(null);private static readonly rllttt Codec= new rlrlrl();private readonly SemaphoreSlim lockSemaphore = new SemaphoreSlim(1, 1);
/// <summary>
/// Dispose this instance (implements IDisposable)
/// </summary>
public void Dispose()
{
Dispose(true);
System.GC.SuppressFinalize(this);
}

/// <summary>
/// Uses the same format branch as t() but leaves bitmap intact; the caller disposes the returned
/// bitmap.
/// </summary>
private rllttr CreateSaveBitmap()
{
if (bitmap.tr == NORVOLIO.Drawing.Imaging.PixelFormat.Format32bppArgb) { return Codec.lrrlr(this.bitmap); }
return Codec.lrrll(this.bitmap);
}
public static string VersionTag => rlrlrl.lt;
private const int PrivateDataVersion = 2;
/// <summary>
/// Convert bitmap to byte[] containing private data
/// </summary>
/// <returns></returns>
/// <exception cref="Exception"></exception>
public byte[] ToPrivateData()
{
// The image is stored as JPEG, so pixels read back by LoadPrivateData can differ from the
// originals.
rltrrrl privateData = new rltrrrl(PrivateDataVersion);
// Save current bitmap
MemoryStream ms = new MemoryStream();
this.Save(ms, rlrlll.SaveFormat.Jpeg);
((rltrrrt)privateData).lrrltl(ms.ToArray());
// ToArray has already copied the bytes, so the stream can be disposed before the container is
// written.
ms.Dispose();

// write out data
return ((rltrrrt)privateData).lrrlrt(true);
}
/// <summary>
/// Load from private data
/// </summary>
/// <param name="l"></param>
/// <exception cref="Exception"></exception>
public void LoadPrivateData(byte[] l)
{
var privateData = new rltrrrl(l, out byte ver);
// Any other version throws before the current bitmap is touched.
if (ver != PrivateDataVersion) { throw new Exception("Invalid version"); }
var sample = privateData.lrtltl();
privateData.Dispose();

// load bitmap
bitmap?.Dispose();
using (MemoryStream ms = new MemoryStream(sample))
{
bitmap = Codec.lrrlt(ms);
}
}
/// <summary>
/// Leaves bitmap null, so Width and Height throw until LoadPrivateData or the lock path supplies a
/// bitmap.
/// </summary>
public rlrlll()
{}
/// <summary>
/// The interface members delegate to the public private-data methods.
/// </summary>
byte[] rltrrtl.rtt() => ToPrivateData();
void rltrrtl.tll(byte[] l) => LoadPrivateData(l);
}
}
