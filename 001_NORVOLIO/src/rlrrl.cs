using System;
using System.IO;
using MigraDocCore.DocumentObjectModel.MigraDoc.DocumentObjectModel.Shapes;
using NORVOLIO.Drawing;

// MigraDoc's image source for the reports: images come as the program's own rlrlll, from files,
// bytes and streams read through rlrlll, or handed over directly as rlrrl.l (see rlltl).
internal class rlrrl : ImageSource
{
    protected override IImageSource FromBinaryImpl(string name, Func<byte[]> imageSource, int? quality = 75)
    {
        return new l(rlrlll.FromBytes(imageSource()), true, name);
    }

    protected override IImageSource FromFileImpl(string path, int? quality = 75)
    {
        return new l(rlrlll.FromFile(path), true, path);
    }

    protected override IImageSource FromStreamImpl(string name, Func<Stream> imageStream, int? quality = 75)
    {
        using (Stream stream = imageStream())
        {
            return new l(rlrlll.FromStream(stream), true, name);
        }
    }

    // One image; r true hands it to MigraDoc as JPEG, otherwise as a bitmap with alpha.
    public class l : IImageSource
    {
        readonly rlrlll image;
        readonly bool jpeg;

        public l(rlrlll l, bool r, string t)
        {
            image = l;
            jpeg = r;
            Name = t;
        }

        public int Width => image.Width;

        public int Height => image.Height;

        public string Name { get; private set; }

        // not JPEG: PdfSharpCore then reads the image as a 32 bpp bitmap, alpha included
        public bool Transparent => !jpeg;

        public void SaveAsJpeg(MemoryStream ms)
        {
            image.Save(ms, rlrlll.SaveFormat.Jpeg);
        }

        // a 32 bpp BMP file (BGRA, rows bottom-up), the bitmap form PdfSharpCore reads
        public void SaveAsPdfBitmap(MemoryStream ms)
        {
            ttrlt bitmap = image.Bitmap;
            int width = bitmap.rr, height = bitmap.rt, size = 54 + 4 * width * height;
            BinaryWriter writer = new BinaryWriter(ms);
            writer.Write((ushort)0x4d42);
            writer.Write(size);
            writer.Write(0);
            writer.Write(54);
            writer.Write(40);
            writer.Write(width);
            writer.Write(height);
            writer.Write((ushort)1);
            writer.Write((ushort)32);
            writer.Write(0);
            writer.Write(size - 54);
            writer.Write(2835);
            writer.Write(2835);
            writer.Write(0);
            writer.Write(0);
            for (int y = height - 1; y >= 0; --y)
            {
                for (int x = 0; x < width; ++x)
                {
                    Color c = bitmap.ltl(x, y);
                    writer.Write(new[] { c.B, c.G, c.R, c.A });
                }
            }
            writer.Flush();
        }
    }
}
