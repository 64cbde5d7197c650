using System;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// The parameters of one WPD command, and after Visit its results, held in an IPortableDeviceValues
/// store. Create sets the command's category and id; Visit sends the command to the device and
/// keeps the values it returns.
/// </summary>
internal sealed class PropertyBag
{
    private IPortableDeviceValues values = (IPortableDeviceValues)new PortableDeviceValues();

    public static PropertyBag Create(PropertyKey command)
    {
        PropertyBag bag = new PropertyBag();
        bag.values.SetGuidValue(ref KnownKeys.CommandCategory, ref command.fmtid);
        bag.values.SetUnsignedIntegerValue(ref KnownKeys.CommandId, command.pid);
        return bag;
    }

    public void Visit(IPortableDevice device)
    {
        device.SendCommand(0, values, out IPortableDeviceValues results);
        values = results;
    }

    public void SetUInt32(PropertyKey key, uint value) => values.SetUnsignedIntegerValue(ref key, value);

    public void SetUInt64(PropertyKey key, ulong value)
    {
        PropVariantData data = new PropVariantData { vt = 21, ulongValue = value };
        values.SetValue(ref key, ref data);
    }

    public void SetString(PropertyKey key, string value) => values.SetStringValue(ref key, value);

    public void SetUInt32Array(PropertyKey key, IEnumerable<uint> items)
        => values.SetIPortableDevicePropVariantCollectionValue(ref key, items.Select(item => PropVariant.FromUInt32(item).Value).ToArray());

    public void SetPointer(PropertyKey key, IntPtr buffer, uint length) => values.SetBufferValue(ref key, buffer, length);

    public int GetInt32(PropertyKey key) => Get(key).GetInt32();

    public uint GetUInt32(PropertyKey key) => Get(key).GetUInt32();

    public string GetString(PropertyKey key)
    {
        values.GetStringValue(ref key, out string value);
        return value;
    }

    public void GetPointer(PropertyKey key, out IntPtr buffer, out uint length) => values.GetBufferValue(ref key, out buffer, out length);

    public IEnumerable<PropVariant> Enumerate(PropertyKey key)
    {
        values.GetIPortableDevicePropVariantCollectionValue(ref key, out PropVariantData[] items);
        return items.Select(item => new PropVariant { Value = item });
    }

    private PropVariant Get(PropertyKey key)
    {
        values.GetValue(ref key, out PropVariantData data);
        return new PropVariant { Value = data };
    }
}
