namespace NORVOLIO.Networking.RNP;

/// <summary>
/// Command ids of the RNP relay protocol, written as an int after the packet length. Internal
/// marks a packet made locally (an exception) that never goes on the wire.
/// </summary>
public enum Commands
{
    Internal = -1,
    Heartbeat = 0,
    GetSysInfo,
    GetDevices,
    GetDeviceInfo,
    GetDeviceState,
    OpenDevice,
    CloseDevice,
    GetServerInfo,
    Reboot,
    Restart,
    UpdateFirmware,
    ExecuteShellCommand,
    SetTime,
    AuthenticationRequest,
    ExecuteCommandNoData,
    ExecuteCommandReadData,
    ExecuteCommandWriteData,
    USB_Init,
    USB_Exit,
    USB_GetDeviceList,
    USB_FreeDeviceList,
    USB_GetDeviceDescriptor,
    WIFI_GetCountryList,
    WIFI_GetCountry,
    WIFI_SetCountry,
    WIFI_GetChannel,
    WIFI_SetChannel,
    WIFI_Commit,
    WIFI_Revert,
    WIFI_Restart,
    WIFI_GetUncommittedChangesCount,
    DebugFrame,
    RUDIStatus,
}
