using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using LibNORVOLIO.Formats.Nikon;
using NORVOLIO;
using NORVOLIO.Cameras.Settings;
using NORVOLIO.FoCal.Core;
using NORVOLIO.FoCal.Core.X;
using NORVOLIO.MTP;
using Xunit;

public class NikonPtpTests
{
    private const uint VendorProp32 = 0x0001D1A0;

    // A Nikon body on USB: answers each operation with the data set a camera sends back.
    internal sealed class NikonBody : IMTP
    {
        public readonly List<(ushort op, uint[] parameters)> Requests = new List<(ushort, uint[])>();
        // Live view's state (0xD1A2), zoom (0xD1A3) and the UINT8 settings a live view start writes, as the body holds them.
        public readonly Dictionary<ushort, byte> Settings = new Dictionary<ushort, byte> { [0xD1A2] = 0, [0xD1A3] = 0, [0xD161] = 1, [0xD1AC] = 1, [0xD1A5] = 1, [0xD05D] = 1, [0xD061] = 1 };

        private static byte[] Data(Action<BinaryWriter> write)
        {
            var stream = new MemoryStream();
            using (var w = new BinaryWriter(stream))
                write(w);
            return stream.ToArray();
        }

        public const uint Card = 0x00010001;
        public static readonly (uint handle, string name, ushort format, uint size)[] CardObjects = { (1, "DCIM", 0x3001, 0), (2, "DSC_0001.JPG", 0x3801, 5000), (3, "DSC_0002.NEF", 0xB101, 25000000) };

        private static void Codes(BinaryWriter w, params ushort[] codes) { w.Write((uint)codes.Length); foreach (ushort c in codes) w.Write(c); }
        private static void Text(BinaryWriter w, string s) { w.Write((byte)(s.Length + 1)); w.Write(Encoding.Unicode.GetBytes(s + "\0")); }

        public uint ExecuteCommandReadData(int handle, ushort opCode, uint[] parameters, out uint[] responseParams, out uint responseCode, out byte[] data)
        {
            Requests.Add((opCode, parameters));
            responseParams = new uint[0];
            responseCode = 0x2001;
            switch (opCode)
            {
                case 0x1001: // GetDeviceInfo
                    data = Data(w =>
                    {
                        w.Write((ushort)100); w.Write(10u); w.Write((ushort)100); Text(w, "microsoft.com: 1.0"); w.Write((ushort)0);
                        Codes(w, 0x1001, 0x1002, 0x1014, 0x9439, 0x943A);
                        Codes(w);
                        Codes(w, new ushort[] { 0x5007, 0xD1A4 }.Concat(Settings.Keys).ToArray());
                        Codes(w); Codes(w);
                        Text(w, "Nikon Corporation"); Text(w, "Z 7"); Text(w, "V1.00"); Text(w, "3001234");
                    });
                    return 0;
                case 0x9439 when parameters[0] == 13: // GetVendorCodes: property codes
                    data = Data(w => { w.Write(1u); w.Write(VendorProp32); });
                    return 0;
                case 0x9439: // GetVendorCodes: operation codes
                    data = Data(w => w.Write(0u));
                    return 0;
                case 0x1014 when parameters[0] == 0x5007: // GetDevicePropDesc: aperture, UINT16, list of values
                    data = Data(w => { w.Write((ushort)0x5007); w.Write((ushort)4); w.Write((byte)1); w.Write((ushort)400); w.Write((ushort)560); w.Write((byte)2); w.Write((ushort)3); w.Write((ushort)280); w.Write((ushort)400); w.Write((ushort)560); });
                    return 0;
                case 0x1014 when parameters[0] == 0xD1A4: // GetDevicePropDesc: live view prohibited, UINT32, none
                    data = Data(w => { w.Write((ushort)0xD1A4); w.Write((ushort)6); w.Write((byte)0); w.Write(0u); w.Write(0u); w.Write((byte)0); });
                    return 0;
                case 0x1014 when Settings.TryGetValue((ushort)parameters[0], out byte value): // GetDevicePropDesc: UINT8, all writable but the live view status
                    data = Data(w => { w.Write((ushort)parameters[0]); w.Write((ushort)2); w.Write((byte)(parameters[0] == 0xD1A2 ? 0 : 1)); w.Write((byte)0); w.Write(value); w.Write((byte)0); });
                    return 0;
                case 0x943A when parameters[0] == VendorProp32: // GetDevicePropDescEx: 32-bit code, INT8, range
                    data = Data(w => { w.Write(VendorProp32); w.Write((ushort)1); w.Write((byte)0); w.Write((sbyte)0); w.Write((sbyte)-2); w.Write((byte)1); w.Write((sbyte)-5); w.Write((sbyte)5); w.Write((sbyte)1); });
                    return 0;
                case 0x1004: // GetStorageIDs: one card, in slot 1
                    data = Data(w => { w.Write(1u); w.Write(Card); });
                    return 0;
                case 0x1005: // GetStorageInfo: removable, read-write, 64 GB with 32 GB free
                    data = Data(w => { w.Write((ushort)4); w.Write((ushort)2); w.Write((ushort)0); w.Write(64000000000ul); w.Write(32000000000ul); w.Write(1000u); Text(w, "SD"); Text(w, "NIKON"); });
                    return 0;
                case 0x1007: // GetObjectHandles
                    data = Data(w => { w.Write((uint)CardObjects.Length); foreach (var o in CardObjects) w.Write(o.handle); });
                    return 0;
                case 0x1008 when parameters[0] <= CardObjects.Length: // GetObjectInfo
                    var ob = CardObjects[parameters[0] - 1];
                    data = Data(w =>
                    {
                        w.Write(Card); w.Write(ob.format); w.Write((ushort)0); w.Write(ob.size); w.Write((ushort)0x3801); w.Write(160u * 120); w.Write(160u); w.Write(120u);
                        w.Write(6000u); w.Write(4000u); w.Write(24u); w.Write(1u); w.Write((ushort)(ob.format == 0x3001 ? 1 : 0)); w.Write(0u); w.Write(0u);
                        Text(w, ob.name); Text(w, "20240314T140509"); Text(w, "20240314T140509"); w.Write((byte)0);
                    });
                    return 0;
            }
            data = null;
            responseCode = 0x2005;
            return 0;
        }

        public string Version => "test";
        public bool IsLocal => true;
        public bool IsConnected => true;
        public int AcquireMaxTimeout => 1000;
        public int SuggestedTransferBlockSize => 4096;
        public void Init() { }
        public void Terminate() { }
        public int GetDevices(out string[] devices) { devices = new[] { "usb:nikon" }; return 0; }
        public int GetUSBDeviceInfo(string device, out string manufacturer, out string product, out string serial) { manufacturer = "Nikon"; product = "Z 7"; serial = "3001234"; return 0; }
        public int OpenDevice(string device, out int handle) { handle = 1; return 0; }
        public int CloseDevice(int handle) => 0;
        public uint ExecuteCommandNoData(int handle, ushort opCode, uint[] parameters, out uint[] responseParams, out uint responseCode)
        {
            if (opCode == 0x9201 || opCode == 0x9202) // StartLiveView, EndLiveView
                Settings[0xD1A2] = (byte)(opCode == 0x9201 ? 1 : 0);
            responseParams = new uint[0]; responseCode = 0x2001; return 0;
        }
        public uint ExecuteCommandWriteData(int handle, ushort opCode, uint[] parameters, out uint[] responseParams, out uint responseCode, byte[] data)
        {
            if (opCode == 0x1016 && Settings.ContainsKey((ushort)parameters[0])) // SetDevicePropValue
                Settings[(ushort)parameters[0]] = data[0];
            responseParams = new uint[0]; responseCode = 0x2001; return 0;
        }
    }

    [Fact]
    public void NikonOpenLearnsTheVendor32BitCodesAndReadsEachPropertyDescriptionInItsOwnLayout()
    {
        var body = new NikonBody();
        var camera = new ttltrr("3001234", "usb:nikon", body);

        Assert.Equal(CameraTypes.CameraOpenResults.Success, camera.rlrrl());

        rlllltr aperture = camera.trttl(0x5007);
        Assert.Equal(0x5007u, aperture.l);
        Assert.True(aperture.ll);
        Assert.Equal(new object[] { (ushort)280, (ushort)400, (ushort)560 }, aperture.tl());
        Assert.Equal((ushort)560, aperture.r<ushort>());

        rlllltr vendor = camera.trttl(VendorProp32);
        Assert.Equal(VendorProp32, vendor.l);
        Assert.Equal(rlllltr.brb.ll, vendor.rl);
        Assert.Equal((sbyte)-2, vendor.r<sbyte>());
        Assert.Equal(((object)(sbyte)-5, (object)(sbyte)5, (object)(sbyte)1), (vendor.tt().l, vendor.tt().r, vendor.tt().t));
        Assert.Contains(body.Requests, r => r.op == 0x943A && r.parameters.SequenceEqual(new[] { VendorProp32 }));
        Assert.DoesNotContain(body.Requests, r => r.op == 0x1014 && r.parameters[0] == VendorProp32);
    }

    // A saved camera setting as the settings views hold it: its USID and the description the camera sent.
    private static SettingEntity Setting(uint code, Action<BinaryWriter> description)
    {
        var stream = new MemoryStream();
        using (var w = new BinaryWriter(stream))
        {
            w.Write((ushort)code);
            description(w);
        }
        return new SettingEntity { USID = code.ToString(), Data = rlllltr.lll(stream.ToArray(), rlllltr.brd.l).rtt() };
    }

    [Fact]
    public void NikonZTableShowsTheCamerasRawValuesAsTheUiTextAndTurnsAChosenTextBackIntoTheRawValue()
    {
        var table = new tttltl();
        SettingEntity aperture = Setting(0x5007, w => { w.Write((ushort)4); w.Write((byte)1); w.Write((ushort)400); w.Write((ushort)560); w.Write((byte)2); w.Write((ushort)3); w.Write((ushort)280); w.Write((ushort)400); w.Write((ushort)560); });
        SettingEntity fineTune = Setting(0xd05a, w => { w.Write((ushort)1); w.Write((byte)1); w.Write((sbyte)0); w.Write((sbyte)4); w.Write((byte)1); w.Write((sbyte)-6); w.Write((sbyte)6); w.Write((sbyte)1); });

        Assert.Equal("f/5.6", table.tlrrt(aperture));
        Assert.Equal(new[] { "f/2.8", "f/4.0", "f/5.6" }, table.tltlt(aperture));
        Assert.Equal("+0.7 EV", table.tlrrt(fineTune));

        SettingEntity wider = table.tltll(aperture, "f/4.0");
        Assert.Equal(("f/4.0", (long?)400), (table.tlrrt(wider), table.tlrtl(wider)));
        SettingEntity darker = table.tltll(fineTune, "-1.0 EV");
        Assert.Equal(("-1.0 EV", (long?)-6), (table.tlrrt(darker), table.tlrtl(darker)));
        Assert.Null(table.tltll(aperture, "f/8.0"));
    }

    [Fact]
    public void EndingNikonLiveViewPutsBackTheSettingsTheCameraHadBeforeLiveViewStarted()
    {
        TestPlatform.Start();
        var body = new NikonBody();
        Assert.Equal(lllrttr.CreateCameraResult.OK, lllrttr.t(new lllrtrt("usb:camera", "NIKON D750", null, "3001234", body), lllrttl.l, out tltlrl camera));
        var d750 = Assert.IsType<llrltlt>(camera);
        Assert.Equal(CameraTypes.CameraOpenResults.Success, d750.rlrrl());
        var before = new Dictionary<ushort, byte>(body.Settings);

        d750.rrlll(true);
        Assert.Equal((1, 0, 2), (body.Settings[0xD1A2], body.Settings[0xD161], body.Settings[0xD1AC]));

        d750.rrlll(false);
        Assert.Equal(before, body.Settings);
    }

    [Fact]
    public void DfLiveViewStartSetsTheLiveViewAfAreaAndAfModeLikeTheOtherNikonBodies()
    {
        TestPlatform.Start();
        var body = new NikonBody();
        Assert.Equal(lllrttr.CreateCameraResult.OK, lllrttr.t(new lllrtrt("usb:camera", "NIKON Df", null, "3001234", body), lllrttl.l, out tltlrl camera));
        var df = Assert.IsType<DSLRCmd.Models.CameraModels.NikonCameras.DF>(camera);
        Assert.Equal(CameraTypes.CameraOpenResults.Success, df.rlrrl());

        df.rrlll(true);

        Assert.Equal((2, 0), (body.Settings[0xD05D], body.Settings[0xD061]));
    }

    [Fact]
    public void NikonZLensCodeWithAnIdentityNumberAbove65535ReadsBackFromTheKeyItWrites()
    {
        var written = new trrtlt { hwv = 70000, hwr = 40, hws = 60, hwt = 20, hwu = 30, hww = 5 };

        var read = Assert.IsType<trrtlt>(trlttr.tr(written.trltt()));

        Assert.Equal((70000, (byte)40, (byte)30, (byte?)5, (byte?)null), (read.hwv.Value, read.hwr, read.hwu, read.hww, read.rr));
    }
}
