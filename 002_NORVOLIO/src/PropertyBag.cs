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
    private IContentSource values = (IContentSource)new NativePropertyBag();

    public static PropertyBag Create(PropertyKey command)
    {
        PropertyBag bag = new PropertyBag();
        bag.values.lrllr(ref KnownKeys.CommandCategory, ref command.fmtid);
        bag.values.llrlr(ref KnownKeys.CommandId, command.pid);
        return bag;
    }

    public void Visit(IPropertyCallback device)
    {
        device.ltl(0, values, out IContentSource results);
        values = results;
    }

    public void SetUInt32(PropertyKey key, uint value) => values.llrlr(ref key, value);

    public void SetUInt64(PropertyKey key, ulong value)
    {
        PropVariantData data = new PropVariantData { vt = 21, ulongValue = value };
        values.llltl(ref key, ref data);
    }

    public void SetString(PropertyKey key, string value) => values.llltt(ref key, value);

    public void SetUInt32Array(PropertyKey key, IEnumerable<uint> items)
        => values.lrltr(ref key, items.Select(item => PropVariant.FromUInt32(item).Value).ToArray());

    public void SetPointer(PropertyKey key, IntPtr buffer, uint length) => values.lrlrl(ref key, buffer, length);

    public int GetInt32(PropertyKey key) => Get(key).GetInt32();

    public uint GetUInt32(PropertyKey key) => Get(key).GetUInt32();

    public string GetString(PropertyKey key)
    {
        values.llrll(ref key, out string value);
        return value;
    }

    public void GetPointer(PropertyKey key, out IntPtr buffer, out uint length) => values.lrlrr(ref key, out buffer, out length);

    public IEnumerable<PropVariant> Enumerate(PropertyKey key)
    {
        values.lrltt(ref key, out PropVariantData[] items);
        return items.Select(item => new PropVariant { Value = item });
    }

    private PropVariant Get(PropertyKey key)
    {
        values.llltr(ref key, out PropVariantData data);
        return new PropVariant { Value = data };
    }
}
