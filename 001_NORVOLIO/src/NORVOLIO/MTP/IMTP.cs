namespace NORVOLIO.MTP
{
    /// <summary>
    /// A transport that reaches cameras with MTP/PTP operations (USB driver, macOS ImageCaptureCore,
    /// PTP/IP or the RNP relay). Handles come from OpenDevice; every call returns 0 on success.
    /// </summary>
    public interface IMTP
    {
        string Version { get; }
        bool IsLocal { get; }
        bool IsConnected { get; }
        int AcquireMaxTimeout { get; }
        int SuggestedTransferBlockSize { get; }

        void Init();
        void Terminate();

        int GetDevices(out string[] devices);
        int GetUSBDeviceInfo(string device, out string manufacturer, out string product, out string serial);
        int OpenDevice(string device, out int handle);
        int CloseDevice(int handle);

        uint ExecuteCommandNoData(int handle, ushort opCode, uint[] parameters, out uint[] responseParams, out uint responseCode);
        uint ExecuteCommandReadData(int handle, ushort opCode, uint[] parameters, out uint[] responseParams, out uint responseCode, out byte[] data);
        uint ExecuteCommandWriteData(int handle, ushort opCode, uint[] parameters, out uint[] responseParams, out uint responseCode, byte[] data);
    }
}
