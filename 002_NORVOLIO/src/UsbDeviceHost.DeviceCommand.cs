using System;
using System.Runtime.InteropServices;

internal sealed partial class UsbDeviceHost
{
    /// <summary>
    /// Runs one device call with its handle marked busy, so closing the handle meanwhile releases
    /// the device without waiting for it. Returns 0, or the HRESULT of a failed device call.
    /// </summary>
    private uint RunDeviceCommand(int handle, ushort command, Action deviceCall)
    {
        lock (Sn2deviceLock)
        {
            BusyHandles.Add(handle);
        }
        try
        {
            deviceCall();
            return 0;
        }
        catch (COMException ex)
        {
            logger.Error($"[FoCalComMTP] Command 0x{command:X4} on handle {handle} failed: 0x{ex.ErrorCode:X8}");
            return unchecked((uint)ex.ErrorCode);
        }
        finally
        {
            lock (Sn2deviceLock)
            {
                BusyHandles.Remove(handle);
            }
        }
    }
}
