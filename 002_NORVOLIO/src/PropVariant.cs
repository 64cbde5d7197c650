/*
 * Wraps a native property-variant struct, whose type code and payload sit in the public Value
 * field. Each typed getter checks the code and reads the matching payload field; code 10 gives
 * that getter's default and any unaccepted code throws. ToString picks a getter, or marshals
 * pointerValue as a string, by code. Dispose passes the struct to ole32's PropVariantClear only
 * when the code is nonzero.
 */
using System;
using System.Runtime.InteropServices;

sealed class PropVariant : IDisposable
{
    static class NativeMethods
    {
        [DllImport("ole32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern int PropVariantClear(ref PropVariantData propVariant);
    }

    /// <summary>
    /// A public field rather than a property so it can be passed by ref to the native clear call.
    /// </summary>
    public PropVariantData Value;
    public PropVariant()
    {
        Value = default;
    }
    public void Dispose()
    {
        // A zero code is skipped because there is nothing to clear; exceptions from the call are
        // traced and not rethrown, and its int return value is not checked.
        if (Value.vt != (ushort)0)
        {
            try
            {
                NativeMethods.PropVariantClear(ref Value);
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.TraceError(ex.ToString());
            }
        }
    }
    public ushort VarType => Value.vt;
    /// <summary>
    /// For codes 30, 31 and 8, pointerValue must point to a valid string in that encoding; code 10
    /// and any unlisted code yield an empty string.
    /// </summary>
    public override string ToString() => Value.vt switch
    {
        72 => GetGuid().ToString(),
        7 => GetDateTime().ToString(),
        11 => GetBoolean().ToString(),
        2 or 3 or 16 or 22 => GetInt32().ToString(),
        17 or 18 or 19 or 23 => GetUInt32().ToString(),
        20 => GetInt64().ToString(),
        21 => GetUInt64().ToString(),
        10 => "",
        30 => Marshal.PtrToStringAnsi(Value.pointerValue)!,
        31 => Marshal.PtrToStringUni(Value.pointerValue)!,
        8 => Marshal.PtrToStringBSTR(Value.pointerValue)!,
        _ => "",
    };
    /// <summary>
    /// Codes 16 and 2 cut intValue to sbyte or short and sign-extend the result, so intValue 0xFF
    /// with code 16 returns -1.
    /// </summary>
    public int GetInt32() => Value.vt switch
    {
        10 => default!,
        16 => unchecked((sbyte)Value.intValue),
        2 => unchecked((short)Value.intValue),
        22 or 3 => Value.intValue,
        var type => throw new InvalidOperationException($"[PropVariant]: Expected type 22, 16, 2, 3, or 10 but got type {type}."),
    };
    public uint GetUInt32()
    {
        if (Value.vt == 10) return default(uint);
        else if (Value.vt is 23 or 17 or 18 or 19)
            return Value.uintValue;
        else throw new InvalidOperationException($"[PropVariant]: Expected type 23, 17, 18, 19, or 10 but got type {Value.vt}.");
    }
    public long GetInt64() => Value.vt switch
    {
        10 => default!,
        16 => unchecked((sbyte)Value.intValue),
        2 => unchecked((short)Value.intValue),
        22 or 3 => Value.intValue,
        20 => Value.longValue,
        var type => throw new InvalidOperationException($"[PropVariant]: Expected type 22, 16, 3, 2, 20, or 10 but got type {type}."),
    };
    /// <summary>
    /// Reads the full 64-bit ulongValue for every accepted code, so for the 32-bit codes the
    /// union's upper bits must be zero to get the plain value.
    /// </summary>
    public ulong GetUInt64() => Value.vt switch
    {
        10 => default!,
        23 or 17 or 21 or 19 or 18 => Value.ulongValue,
        var type => throw new InvalidOperationException($"[PropVariant]: Expected type 23, 17, 19, 18, or 10 but got type {type}."),
    };
    /// <summary>
    /// FromOADate counts whole days as the integer part and time of day as the fraction, so 1.5 is
    /// noon one day after the OLE Automation base date.
    /// </summary>
    public DateTime GetDateTime() => Value.vt switch
    {
        7 => DateTime.FromOADate(Value.doubleValue),
        10 => default,
        var type => throw new InvalidOperationException($"[PropVariant]: Expected type 7 or 10 but got type {type}."),
    };
    public bool GetBoolean()
    {
        // Code 10 reads as false; for code 11, any nonzero boolValue counts as true.
        if (Value.vt == 10)
            return false;
        else if (Value.vt == 11)
            return Value.boolValue != 0;
        else throw new InvalidOperationException($"[PropVariant]: Expected type 11 or 10 but got type {Value.vt}.");
    }
    public Guid GetGuid()
    {
        if (Value.vt == 10) return default(Guid);
        else if (Value.vt == 72)
            return Marshal.PtrToStructure<Guid>(Value.pointerValue);
        else throw new InvalidOperationException($"[PropVariant]: Expected type 10, or 72 but got type {Value.vt}.");
    }
    /// <summary>
    /// The object initializer replaces the constructor's default Value with code 19 and the given
    /// number in uintValue.
    /// </summary>
    public static PropVariant FromUInt32(uint value) => new PropVariant { Value = new() { vt = 19, uintValue = value } };
}
