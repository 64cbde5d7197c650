using System.Linq;
using DSLRCmd.Models.CameraModels.NikonCameras;
using NORVOLIO.FoCal.Core;
using NORVOLIO.FoCal.Core.X;
using Xunit;

public class CameraFactoryTests
{
    [Fact]
    public void ConnectPathBuildsNikonAndCanonBodiesFromTheCatalogueEachWithItsModelsExposureModeTable()
    {
        TestPlatform.Start();
        var body = new NikonPtpTests.NikonBody();
        tltlrl Connect(string name)
        {
            Assert.Equal(lllrttr.CreateCameraResult.OK, lllrttr.t(new lllrtrt("usb:camera", name, null, "3001234", body), lllrttl.l, out tltlrl camera));
            return camera;
        }

        tltlrl d750 = Assert.IsType<llrltlt>(Connect("NIKON D750"));
        tltlrl d850 = Assert.IsType<D850>(Connect("NIKON D850"));
        tltlrl canon = Assert.IsType<llrtrll>(Connect("Canon EOS 5D4"));

        // Nikon: code 32784 is the D750's scene Auto; the D850's P/S/A/M table lacks it.
        Assert.Equal(("[Scene] Auto", "Unknown"), (d750.lltrl.lrlrt.trtrr(new trtrlt<ushort>(32784)), d850.lltrl.lrlrt.trtrr(new trtrlt<ushort>(32784))));
        Assert.Equal(new[] { "Manual", "Auto", "Custom 1 (C1)", "Custom 2 (C2)", "Custom 3 (C3)" },
            new uint[] { 3, 9, 7, 0x10, 0x11 }.Select(code => canon.lltrl.lrlrt.trtrr(new trtrlt<uint>(code))));
    }
}
