using System.Reflection;
using NORVOLIO;
using NORVOLIO.FoCal.Core;
using NORVOLIO.FoCal.Core.X;
using NORVOLIO.MTP;
using Xunit;

public class CameraListTests
{
    [Fact]
    public void CameraListShowsTheStandInOverTheShellsUsbHostAsANikonD850AndTheFactoryMakesItsNikonCamera()
    {
        TestPlatform.Start();
        PropertyInfo usb = typeof(llrrttt).GetProperty(nameof(llrrttt.ltl)), up = typeof(llrrttt).GetProperty(nameof(llrrttt.rlt));
        usb.SetValue(null, new UsbDeviceHost());
        up.SetValue(null, true);
        try
        {
            // The listing's own device-info open fails (UsbDeviceHost.OpenDevice logs a hidden string first),
            // so the camera list names the stand-in by the maker and model WPD reports.
            Assert.Equal("[{\"id\":1,\"ucid\":\"D850\",\"name\":\"Nikon D850\",\"bodyID\":null,\"support\":3,\"settings\":false,\"licensed\":null,\"connected\":false,"
                + "\"beta\":false,\"canSnapshot\":false,\"connType\":1,\"camUrl\":null}]", rltrttt.l(new lrlrt().trl()));
            Assert.Equal(lllrttr.CreateCameraResult.OK, lllrttr.t(Assert.Single(tlt.tt()), lllrttl.l, out tltlrl camera));
            Assert.IsAssignableFrom<llrrllt>(camera);
        }
        finally
        {
            usb.SetValue(null, null);
            up.SetValue(null, false);
        }
    }
}
