/*
 * Converts between a packed shutter-speed fraction, numerator in the high 16 bits and denominator
 * in the low 16, and seconds as a double, in both directions.
 */
global using llllttt = NORVOLIO.ShutterSpeedInterpreter;
namespace NORVOLIO;

using System;

using Math = System.Math;

internal class ShutterSpeedInterpreter : trttrr
{
    public ShutterSpeedInterpreter(trtrrr camera) : base(camera, () => false,
        "Shutter Speed")
    {
    }

#pragma warning disable RS0030

    public override double?
        trtlt(trtrrt value)
    {
        trtrlt<uint>? uVal = value as trtrlt<uint> ?? throw new
            ArgumentException();

        // Example: 0x000100FA gives num 1 and den 250, so the result is 0.004.
        var num = uVal.r >> 16;
        var den = (uVal.r & 0xffff);

        // A numerator of 0xffff yields null instead of a number; a zero denominator gives
        // infinity, or NaN for 0/0.
        if (num == 0xffff)
        {
            return null;
        }

        return (double)num / den;
    }

    public override trtrrt trtrl(double value)
    {
        // A null result from ltttrrl.l, given the value and 1/10000.0, throws below.
        var valueSto = ltttrrl.l(value, 1 / 10000.0);

        if (valueSto is null)
        {
            throw new Exception("Cannot convert shutter speed value");
        }

        ShutterSpeedInterpreter.Log.Trace($"Real={value}, fraction={valueSto.t}/{valueSto.ll}");

        var num = (ushort)valueSto.t;
        var den = (ushort)valueSto.ll;

        ShutterSpeedInterpreter.Log.Debug($"Interpreted Tv, to {num}/" +
                                 $"{den} from {value}");

        // 1/250 packs to 0x000100FA, which is 65786.
        var ret = (uint)num << 16 | den;

        return new trtrlt<uint>(ret);
    }

#pragma warning restore RS0030

    private static readonly NORVOLIO.Debugging.Logger Log =
        NORVOLIO.Debugging.LogManager.GetCurrentClassLogger();
}
