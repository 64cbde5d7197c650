/*
 * Models vignette control as four levels, where Off is the only level treated as disabled, plus a
 * generic subclass that converts raw values of type T0 through a table. The base class adds a
 * three-state on/off check and a writer that switches the property off.
 */
using System;

namespace NORVOLIO.FoCal.Core.Model;

public abstract class VignetteControlVF(CPDelegate cpDelegate, string name)
    : CP_CPIC<VignetteControlVF.VignetteControlValues>(cpDelegate, name)
{
    /// <summary>
    /// Null when IsCPSet is false or the current raw value has no table entry; any level other than
    /// Off counts as on.
    /// </summary>
    public bool? IsVignetteControlOn
    {
        get
        {
            if (!IsCPSet)
            {
                return null;
            }

            var value = TrueInterpretedValue(CamValue);

            if (!value.HasValue)
            {
                return null;
            }

            return value.Value != VignetteControlValues.Off;
        }
    }


    /// <summary>
    /// Requires GetSet access, then writes whatever raw value the conversion returns for Off.
    /// </summary>
    public void DisableVignetteControl()
    {
        if (!IsCPSettable)
        {
            throw new Exception("Cannot write to Vignette Control property");
        }

        var camValue = CamValueInterpretedValue(VignetteControlValues.Off);
        CamValue = camValue;
    }


    public enum VignetteControlValues
    {
        Off,
        Low,
        Normal,
        High
    }
}


class VignetteControlGeneric<T0> : VignetteControlVF where T0 : struct, IEquatable<T0>
{
    private readonly CamInterpreted_Info<T0, VignetteControlValues>[] cvi;


    public VignetteControlGeneric(CPDelegate cpDelegate, string name)
        : base(cpDelegate, name)
    {
    }


    /// <summary>
    /// Virtual, so a derived class can supply its own table; each override below reads it on every
    /// call.
    /// </summary>
    protected virtual CamInterpreted_Info<T0, VignetteControlValues>[] camVignetteControlInfo => cvi;


    /// <summary>
    /// The base helpers return null when a lookup finds zero matches or duplicates.
    /// </summary>
    public override VignetteControlValues? TrueInterpretedValue(CamValue camValue)
    {
        return TrueInterpretedValue(camVignetteControlInfo, camValue);
    }


    public override CamValue CamValueInterpretedValue(VignetteControlValues trueValue)
    {
        return CamValueInterpretedValue(camVignetteControlInfo, trueValue);
    }


    public override string CamValueVF(CamValue camValue)
    {
        return CamValueVF_Base(camVignetteControlInfo, camValue);
    }
}
