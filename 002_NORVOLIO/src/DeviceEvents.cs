using System;

internal static class EnumExtensions
{
    /// <summary>
    /// WPD event ids in the order of their codes, from 1 to 10: notification, object added,
    /// object removed, object updated, device reset, capabilities updated, storage format, object
    /// transfer requested, device removed, service method complete.
    /// </summary>
    private static readonly Guid[] DeviceEvents =
    {
        new Guid("2BA2E40A-6B4C-4295-BB43-26322B99AEB2"),
        new Guid("A726DA95-E207-4B02-8D44-BEF2E86CBFFC"),
        new Guid("BE82AB88-A52C-4823-96E5-D0272671FC38"),
        new Guid("1445A759-2E01-485D-9F27-FF07DAE697AB"),
        new Guid("7755CF53-C1ED-44F3-B5A2-451E2C376B27"),
        new Guid("36885AA1-CD54-4DAA-B3D0-AFB3E03F5999"),
        new Guid("3782616B-22BC-4474-A251-3070F8D38857"),
        new Guid("8D16A0A1-F2C6-41DA-8F19-5E53721ADBF2"),
        new Guid("E4CBCA1B-6918-48B9-85EE-02BE7C850AF9"),
        new Guid("8A33F5F8-0ACC-4D9B-9CC4-112D353B86CA"),
    };

    /// <summary>
    /// The code of the device event with this id, as T; 0 when no event has it.
    /// </summary>
    public static T FindEnumByGuid<T>(Guid id)
        => (T)Convert.ChangeType(Array.IndexOf(DeviceEvents, id) + 1, typeof(T));
}

/// <summary>
/// A device event: its code, the device that raised it and the event's parameters.
/// </summary>
internal class RecordBase : EventArgs
{
    public int EventCode { get; }
    public MediaDevice Device { get; }
    public IPortableDeviceValues Parameters { get; }

    public RecordBase(int eventCode, MediaDevice device, IPortableDeviceValues parameters)
    {
        EventCode = eventCode;
        Device = device;
        Parameters = parameters;
    }
}

/// <summary>
/// An object-added event.
/// </summary>
internal sealed class EntryRecord : RecordBase
{
    public EntryRecord(int eventCode, MediaDevice device, IPortableDeviceValues parameters)
        : base(eventCode, device, parameters)
    {
    }
}

/// <summary>
/// The callback registered with a device: passes each event on to its MediaDevice.
/// </summary>
internal sealed class SinkAdapter : IPortableDeviceEventCallback
{
    private readonly MediaDevice device;

    public SinkAdapter(MediaDevice device)
    {
        this.device = device;
    }

    public void OnEvent(IPortableDeviceValues eventParameters) => device.DispatchEvent(eventParameters);
}

/// <summary>
/// A device call made while the device is not open.
/// </summary>
internal sealed class LookupException : Exception
{
    public LookupException(string message) : base(message)
    {
    }
}
