using NORVOLIO;
using NORVOLIO.FoCal.Core.X;
using Xunit;

public class FileManagerTests
{
    [Fact]
    public void FileManagerShowsTheConnectedCamerasCardCountsItsFilesByKindLeavingOutFoldersAndSelectsTheJpegs()
    {
        TestPlatform.Start();
        Assert.Equal(lllrttr.CreateCameraResult.OK, lllrttr.t(new lllrtrt("usb:camera", "NIKON D850", null, "3001234", new NikonPtpTests.NikonBody()), lllrttl.l, out tltlrl camera));
        var context = new lrlrt();
        typeof(lrlrt).GetProperty(nameof(lrlrt.llr)).SetValue(context, camera);
        ICmsTestResultValueReference view = new FileManager(context);

        Assert.Equal(true, view.GetValue((int)FileManager.Output.DriverAvailable, null));
        Assert.Equal("[{\"id\":65537,\"desc\":\"SD\",\"maxCapacity\":64000000000,\"freeSpaceInBytes\":32000000000,\"readOnly\":false,\"canDelete\":true}]",
            rltrttt.l(view.GetValue((int)FileManager.Output.StorageInfos, null)));
        foreach (uint handle in (uint[])view.Resolve((int)FileManager.Input.GetObjectHandles, NikonPtpTests.NikonBody.Card))
            view.Resolve((int)FileManager.Input.GetObjectInfo, handle);
        view.Resolve((int)FileManager.Input.SelectJpeg, null);

        Assert.Equal(new uint[] { 2 }, view.GetValue((int)FileManager.Output.SelectedHandles, null));
        Assert.Equal("{\"all\":{\"count\":2,\"sizeInBytes\":25005000},\"jpeg\":{\"count\":1,\"sizeInBytes\":5000},\"raw\":{\"count\":1,\"sizeInBytes\":25000000},"
            + "\"movies\":{\"count\":0,\"sizeInBytes\":0},\"audio\":{\"count\":0,\"sizeInBytes\":0}}", rltrttt.l(view.GetValue((int)FileManager.Output.ObjectCounters, null)));
    }

    [Fact]
    public void FileManagerCountsTheSizeOfACardWhoseFilesTogetherPassFourGiB()
    {
        TestPlatform.Start();
        var objects = ((uint, string, ushort, uint)[])NikonPtpTests.NikonBody.CardObjects.Clone();
        NikonPtpTests.NikonBody.CardObjects[1].size = 300000000;
        NikonPtpTests.NikonBody.CardObjects[2].size = 4000000000;
        try
        {
            Assert.Equal(lllrttr.CreateCameraResult.OK, lllrttr.t(new lllrtrt("usb:camera", "NIKON D850", null, "3001234", new NikonPtpTests.NikonBody()), lllrttl.l, out tltlrl camera));
            var context = new lrlrt();
            typeof(lrlrt).GetProperty(nameof(lrlrt.llr)).SetValue(context, camera);
            ICmsTestResultValueReference view = new FileManager(context);
            foreach (uint handle in (uint[])view.Resolve((int)FileManager.Input.GetObjectHandles, NikonPtpTests.NikonBody.Card))
                view.Resolve((int)FileManager.Input.GetObjectInfo, handle);

            Assert.StartsWith("{\"all\":{\"count\":2,\"sizeInBytes\":4300000000}", rltrttt.l(view.GetValue((int)FileManager.Output.ObjectCounters, null)));
        }
        finally
        {
            objects.CopyTo(NikonPtpTests.NikonBody.CardObjects, 0);
        }
    }
}
