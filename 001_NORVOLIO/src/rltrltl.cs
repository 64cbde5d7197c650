using System;
using NORVOLIO.Debugging;
using NORVOLIO.MTP;

/// <summary>
/// MTP/PTP over the RNP relay: the camera commands go as RNP packets through the RUDI client
/// (rltrltr), which keeps reconnecting by itself once started. Every call returns 0 on success and
/// non-zero when the relay is not connected or gives no answer.
/// </summary>
internal class rltrltl : IMTP
{
    private static readonly Logger log = LogManager.GetCurrentClassLogger();

    private readonly rltrltr client;
    private readonly object transactionLock = new object();

    public rltrltl(rltrltr client)
    {
        this.client = client;
    }

    public string Version => client.GetInfoVersion();
    public bool IsLocal => client.ltrrl;
    public bool IsConnected => client.IsConnected;
    public int AcquireMaxTimeout => 15_000;
    public int SuggestedTransferBlockSize => client.ltrlt;

    public void Init() => client.Start();

    /// <summary>Closes the relay connection; the owner stops and disposes the client.</summary>
    public void Terminate() => client.Disconnect();

    private T Transact<T>(Packet request, int timeout = 5000) where T : Packet
    {
        if (!client.IsConnected)
        {
            log.Error("RNP transaction while the relay is not connected");
            return null;
        }
        lock (transactionLock)
        {
            try
            {
                return client.SendRequest<T>(request, timeout);
            }
            catch (Exception ex)
            {
                log.Error("RNP transaction failed: " + ex.Message);
                return null;
            }
        }
    }

    public int GetDevices(out string[] devices)
    {
        devices = Transact<GetDevicesPacket>(new GetDevicesPacket(Packet.PacketType.Command))?.Devices?.ToArray();
        return devices == null ? 1 : 0;
    }

    public int GetUSBDeviceInfo(string device, out string manufacturer, out string product, out string serial)
    {
        GetDeviceInfoPacket response = Transact<GetDeviceInfoPacket>(new GetDeviceInfoPacket(Packet.PacketType.Command, device));
        manufacturer = response?.Manufacturer;
        product = response?.Model;
        serial = response?.SerialNumber;
        return response == null ? 1 : 0;
    }

    public int OpenDevice(string device, out int handle)
    {
        rltlllt response = Transact<rltlllt>(new rltlllt(Packet.PacketType.Command, device), 20_000);
        handle = response?.r ?? -1;
        return response == null ? 1 : 0;
    }

    public int CloseDevice(int handle)
        => Transact<CloseDevicePacket>(new CloseDevicePacket(Packet.PacketType.Command, handle)) == null ? 1 : 0;

    public uint ExecuteCommandNoData(int handle, ushort opCode, uint[] parameters, out uint[] responseParams, out uint responseCode)
    {
        ExecuteCommandNoDataPacket response = Transact<ExecuteCommandNoDataPacket>(new ExecuteCommandNoDataPacket(Packet.PacketType.Command, handle, opCode, parameters));
        responseParams = response?.ResponseParameters;
        responseCode = response?.ResponseCode ?? 65535u;
        return response == null ? 1u : 0u;
    }

    public uint ExecuteCommandReadData(int handle, ushort opCode, uint[] parameters, out uint[] responseParams, out uint responseCode, out byte[] data)
    {
        ExecuteCommandReadDataPacket response = Transact<ExecuteCommandReadDataPacket>(new ExecuteCommandReadDataPacket(Packet.PacketType.Command, handle, opCode, parameters));
        responseParams = response?.ResponseParameters;
        responseCode = response?.ResponseCode ?? 65535u;
        data = response?.Data;
        return response == null ? 1u : 0u;
    }

    public uint ExecuteCommandWriteData(int handle, ushort opCode, uint[] parameters, out uint[] responseParams, out uint responseCode, byte[] data)
    {
        ExecuteCommandWriteDataPacket response = Transact<ExecuteCommandWriteDataPacket>(new ExecuteCommandWriteDataPacket(Packet.PacketType.Command, handle, opCode, parameters, data));
        responseParams = response?.ResponseParameters;
        responseCode = response?.ResponseCode ?? 65535u;
        return response == null ? 1u : 0u;
    }
}
