global using lllrrrt = NORVOLIO.CanonApertureInterpreter;
global using lllrrtl = NORVOLIO.CanonShutterSpeedInterpreter;
global using lllrrrr = NORVOLIO.CanonExposureModeInterpreter;
namespace NORVOLIO;

using System;
using NORVOLIO.FoCal.Core;
using static trtrtl;

/// <summary>
/// Canon aperture: the camera's Av codes (32-bit) through ApertureTable; an unknown code gives
/// null, and an f-number with no code cannot be written.
/// </summary>
internal class CanonApertureInterpreter : trtrtt
{
    private static readonly ApertureTable Table = new ApertureTable();

    public CanonApertureInterpreter(trtrrr camera, Func<bool> condition) : base(camera, condition, "Aperture")
    {
    }

    public override double? trtlt(trtrrt value)
    {
        return value is trtrlt<uint> raw ? Table.ToValue(raw.r) : null;
    }

    public override trtrrt trtrl(double value)
    {
        uint raw = Table.ToRawValue(value) ?? throw new ArgumentException("No aperture code for f/" + value);
        return new trtrlt<uint>(raw);
    }
}

/// <summary>
/// Canon shutter speed in seconds: the camera's Tv codes (32-bit) through ShutterSpeedTable.
/// </summary>
internal class CanonShutterSpeedInterpreter : trttrr
{
    private static readonly ShutterSpeedTable Table = new ShutterSpeedTable();

    public CanonShutterSpeedInterpreter(trtrrr camera, Func<bool> condition) : base(camera, condition, "Shutter Speed")
    {
    }

    public override double? trtlt(trtrrt value)
    {
        return value is trtrlt<uint> raw ? Table.ToValue(raw.r) : null;
    }

    public override trtrrt trtrl(double value)
    {
        uint raw = Table.ToRawValue(value) ?? throw new ArgumentException("No shutter speed code for " + value + "s");
        return new trtrlt<uint>(raw);
    }
}

/// <summary>
/// Canon exposure modes (32-bit codes): 0 Program, 1 Tv, 2 Av, 3 Manual, 9 Auto, 7/0x10/0x11
/// C1-C3 (as ML_AutoExposureMode lists them); scene and other modes have no entry.
/// </summary>
internal class CanonExposureModeInterpreter : trtrtr<uint>
{
    public CanonExposureModeInterpreter(trtrrr camera) : base(camera, "Exposure Mode")
    {
    }

    protected override ttllll<uint, bbh>[] lrrlr => Modes;

    private static readonly ttllll<uint, bbh>[] Modes =
    [
        new (0, bbh.l, "Program AE"),
        new (1, bbh.t, "Shutter Priority AE"),
        new (2, bbh.r, "Aperture Priority AE"),
        new (3, bbh.ll, "Manual"),
        new (9, bbh.lr, "Auto"),
        new (7, bbh.tl, "Custom 1 (C1)"),
        new (0x10, bbh.tr, "Custom 2 (C2)"),
        new (0x11, bbh.tt, "Custom 3 (C3)"),
    ];
}
