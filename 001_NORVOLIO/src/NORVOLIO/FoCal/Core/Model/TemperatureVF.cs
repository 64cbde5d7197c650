/*
 * Defines temperature as one of four levels, plus a generic subclass that converts raw values of
 * type T0 through a CamInterpreted_Info table.
 */
using System;

namespace NORVOLIO.FoCal.Core.Model;

public abstract class TemperatureVF(CPDelegate cpDelegate, string name)
    : CP_CPIC<TemperatureVF.TemperatureValues>(cpDelegate, name)
{
    public enum TemperatureValues
    {
        Unknown,
        Hot,
        Warn,
        Normal
    }
}


class TemperatureGeneric<T0> : TemperatureVF where T0 : struct, IEquatable<T0>
{
    private readonly CamInterpreted_Info<T0, TemperatureValues>[] cti;


    public TemperatureGeneric(CPDelegate cpDelegate, string name)
        : base(cpDelegate, name)
    {
    }


    /// <summary>
    /// Virtual, so a derived class can supply its own table; each of the three overrides below
    /// reads it on every call.
    /// </summary>
    protected virtual CamInterpreted_Info<T0, TemperatureValues>[] camTempInfo => cti;


    /// <summary>
    /// All overrides pass the table to the base helpers, so an unmatched value gives null.
    /// </summary>
    public override TemperatureValues? TrueInterpretedValue(CamValue camValue)
    {
        return TrueInterpretedValue(camTempInfo, camValue);
    }


    public override CamValue CamValueInterpretedValue(TemperatureValues trueValue)
    {
        return CamValueInterpretedValue(camTempInfo, trueValue);
    }


    public override string CamValueVF(CamValue camValue)
    {
        return CamValueVF_Base(camTempInfo, camValue);
    }
}
