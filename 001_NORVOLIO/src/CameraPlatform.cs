/*
 * Holds one process-wide platform object, set through SetCurrent and read through Current, which
 * stays null until SetCurrent is called. Subclasses must supply Notify, ConnectionGuid and
 * HostName. The virtual members default to no extra device IDs (a fresh empty list on each read),
 * not sandboxed, and null for the services, Mtp and service browser.
 */
using System.Collections.Generic;
using Tmds.MDns;

using NORVOLIO.Debugging;
using NORVOLIO.MTP;

internal abstract class CameraPlatform
{
    private static readonly Logger Log = LogManager.GetCurrentClassLogger();

    private static CameraPlatform current = null;
    public static void SetCurrent(CameraPlatform platform)
    {
        Log.Info("Set camera platform utilities");
        current = platform;
    }

    public static CameraPlatform Current => current;

    public virtual List<int> ExtraDeviceIds => new List<int>();
    public virtual bool IsSandboxed => false;
    public virtual tltttl PlatformServices => null;
    public virtual IMTP Mtp => null;

    public virtual IServiceBrowser CreateServiceBrowser() => null;

    public abstract void Notify(int code, int value);
    public abstract byte[] ConnectionGuid { get; set; }
    public abstract string HostName { get; }
}
