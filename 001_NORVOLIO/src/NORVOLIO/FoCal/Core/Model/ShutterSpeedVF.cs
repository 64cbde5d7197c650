/*
 * Specializes the camera-property base for shutter speed with double interpreted values, leaving
 * the conversions to subclasses. It adds display text, a check for a usable value, and two writers
 * that choose from the camera's available list.
 */
using System;
using System.Linq;

namespace NORVOLIO.FoCal.Core.Model;

public abstract class ShutterSpeedVF(CPDelegate cpDelegate, Func<bool> fastestShutterSpeedValueAvailable, string name)
    : CP_CPIC<double>(cpDelegate, name)
{
    public bool FastestShutterSpeedValueAvailable => fastestShutterSpeedValueAvailable();

    /// <summary>
    /// True only when camValue maps to a nonzero value; an unmapped value or zero gives false.
    /// </summary>
    public bool GetFastestShutterSpeed(CamValue camValue)
    {
        var apertureValue = TrueInterpretedValue(camValue);

        return apertureValue.HasValue && apertureValue.Value != 0;
    }


    public override string CamValueVF(CamValue camValue)
    {
        var value = TrueInterpretedValue(camValue);

        // Unmapped values and zero both display as Unknown.
        if (!value.HasValue || value == 0)
        {
            return "Unknown";
        }

        return ShutterSpeedCalculation.Instance.ShutterSpeedString(value);
    }


    public void SetFastestShutterSpeed()
    {
        var valueList = ValueList;

        if (valueList == null || valueList.Count() == 0)
        {
            throw new Exception("Cannot set fastest shutter speed");
        }

        // Writes the smallest interpreted value in the list.
        InterpretedValue = valueList.Min();
    }

    public bool SetNonEndShutterSpeed()
    {
        return BumpPropertyToNextFromLowestValue();
    }
}
