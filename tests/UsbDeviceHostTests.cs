using NORVOLIO.MTP;
using Xunit;

public class UsbDeviceHostTests
{
    [Fact]
    public void ShellUsbHostListsTheConnectedCameraWithItsMakerAndNameAndRefusesUnknownDevicesAndHandles()
    {
        IMTP usb = new UsbDeviceHost();

        Assert.Equal(0, usb.GetDevices(out string[] devices));
        string id = Assert.Single(devices);
        Assert.Equal(0, usb.GetUSBDeviceInfo(id, out string maker, out string name, out string features));
        Assert.Equal(("Nikon Corporation", "D850", id), (maker, name, features));

        Assert.Equal(4, usb.GetUSBDeviceInfo(id + "x", out maker, out name, out features));
        Assert.Equal((null, null, null), (maker, name, features));
        Assert.Equal(4, usb.OpenDevice(id + "x", out int handle));
        Assert.Equal(-1, handle);
        Assert.Equal(6, usb.CloseDevice(41));
        Assert.Equal(123u, usb.ExecuteCommandNoData(41, 0x1001, null, out uint[] parameters, out uint response));
        Assert.Equal((null, 0u), (parameters, response));
    }
}
