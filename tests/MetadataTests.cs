using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using NORVOLIO.FoCal.Core.Catalog;
using NORVOLIO.GCI.Common.LensDB;
using SkiaSharp;
using Xunit;

public class MetadataTests
{
    // A JPEG as a camera writes it: make and model in IFD0, aperture and focal length in the Exif IFD.
    private static byte[] JpegWithExif(byte[] makerNote = null)
    {
        var tiff = new MemoryStream();
        var w = new BinaryWriter(tiff);
        void Entry(ushort tag, ushort type, uint count, uint value) { w.Write(tag); w.Write(type); w.Write(count); w.Write(value); }
        w.Write(Encoding.ASCII.GetBytes("II")); w.Write((ushort)42); w.Write(8u);
        w.Write((ushort)3);
        Entry(271, 2, 18, 50);
        Entry(272, 2, 11, 68);
        Entry(34665, 4, 1, 80);
        w.Write(0u);
        w.Write(Encoding.ASCII.GetBytes("NIKON CORPORATION\0NIKON D850\0\0"));
        w.Write((ushort)(makerNote == null ? 2 : 3));
        uint values = makerNote == null ? 110u : 122u;
        Entry(33437, 5, 1, values);
        Entry(37386, 5, 1, values + 8);
        if (makerNote != null) Entry(37500, 7, (uint)makerNote.Length, values + 16);
        w.Write(0u);
        w.Write(28u); w.Write(10u); w.Write(850u); w.Write(10u);
        if (makerNote != null) w.Write(makerNote);

        byte[] jpeg;
        using (var bitmap = new SKBitmap(16, 16))
        using (var data = bitmap.Encode(SKEncodedImageFormat.Jpeg, 90))
            jpeg = data.ToArray();
        var app1 = new List<byte> { 0xFF, 0xE1, 0, 0 };
        app1.AddRange(Encoding.ASCII.GetBytes("Exif\0\0"));
        app1.AddRange(tiff.ToArray());
        app1[2] = (byte)((app1.Count - 2) >> 8);
        app1[3] = (byte)(app1.Count - 2);
        var file = new List<byte>(jpeg.Length + app1.Count) { 0xFF, 0xD8 };
        file.AddRange(app1);
        file.AddRange(new ArraySegment<byte>(jpeg, 2, jpeg.Length - 2));
        return file.ToArray();
    }

    [Fact]
    public void NikonMakerNoteWithALensDataVersionTheReaderCannotDecodeStillGivesTheShotAndItsOtherTags()
    {
        // Nikon type 2 maker note: lens data (0x98) at version 0100, then the serial number (0xA0).
        var note = new MemoryStream();
        var w = new BinaryWriter(note);
        w.Write(Encoding.ASCII.GetBytes("Nikon\0")); w.Write(new byte[] { 2, 0x10, 0, 0 });
        w.Write(Encoding.ASCII.GetBytes("II")); w.Write((ushort)42); w.Write(8u);
        w.Write((ushort)2);
        w.Write((ushort)0x98); w.Write((ushort)7); w.Write(8u); w.Write(38u);
        w.Write((ushort)0xA0); w.Write((ushort)2); w.Write(8u); w.Write(46u);
        w.Write(0u);
        w.Write(Encoding.ASCII.GetBytes("0100\0\0\0\01234567\0"));

        CameraPlatform.SetCurrent(new ttt());
        trlllr shot = CameraPlatform.Current.PlatformServices.trlrl(JpegWithExif(note.ToArray()));

        Assert.Equal(("NIKON D850", "1234567"), (shot.rlrt, shot.rltl));
    }

    [Fact]
    public void PlatformReaderTakesTheShotsCameraApertureAndFocalLengthFromItsExif()
    {
        CameraPlatform.SetCurrent(new ttt());
        trlllr shot = CameraPlatform.Current.PlatformServices.trlrl(JpegWithExif());

        Assert.Equal("NIKON CORPORATION", shot.rlrr);
        Assert.Equal("NIKON D850", shot.rlrt);
        Assert.Equal(2.8, shot.llt.Value, 6);
        Assert.Equal(85.0, shot.rltr.Value, 6);
    }

    [Fact]
    public void AddingFilesWhereOneIsMissingKeepsTheOthers()
    {
        CameraPlatform.SetCurrent(new ttt());
        string good = Path.Combine(Path.GetTempPath(), "norvolio-shot-" + Guid.NewGuid().ToString("N") + ".jpg");
        File.WriteAllBytes(good, JpegWithExif());
        try
        {
            trlllr[] shots = CameraPlatform.Current.PlatformServices.trlrl(new[] { good + ".missing", good }, null);

            Assert.Equal(good, Assert.Single(shots).rllr);
        }
        finally
        {
            File.Delete(good);
        }
    }

    [Fact]
    public void LensChoiceAmongNamesFromATableWithoutItsOwnSelectorUsesTheRegisteredFallbackAsTheStrictChoiceDoes()
    {
        var lenses = new List<LensCalDataLine> {
            new LensCalDataLine { htq = trrtrt.t("smc PENTAX-DA 50mm F1.8"), rl = "smc PENTAX-DA 50mm F1.8" },
            new LensCalDataLine { htq = trrtrt.t("smc PENTAX-DA 35mm F2.4"), rl = "smc PENTAX-DA 35mm F2.4" },
        };
        trlttr.r((l, r) => l.Last());
        try
        {
            Assert.True(trlttr.l(lenses, lenses[0].rl, out LensCalDataLine strict));
            Assert.Same(strict, trlttr.t(lenses, lenses[0].rl));
        }
        finally
        {
            trlttr.r(null);
        }
    }
}
