/*
 * Converts a camera property between its raw camera value and a typed interpreted value, reading
 * and writing through a CPDelegate supplied at construction. Subclasses implement the three
 * abstract conversions, usually by passing a table of CamInterpreted_Info entries to the protected
 * helpers, which look up one unique matching entry in either direction. InterpretedValue,
 * ValueList and the bump method all go through those conversions, and each access asks the
 * delegate again, so nothing is cached here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORVOLIO.Debugging;

#pragma warning disable SA1649

namespace NORVOLIO.FoCal.Core.Model;

#pragma warning disable CA1005
abstract public class CP_CPIC<T0>
#pragma warning restore CA1005
    where T0 : struct
{
    /// <summary>
    /// Every value, value-list and access-mode read or write goes through this delegate.
    /// </summary>
    private CPDelegate cpDelegate;
    private readonly string name;
    private static readonly Logger logger = LogManager.GetCurrentClassLogger();

    /// <summary>
    /// Subclasses return null when a raw value has no interpretation, and the callers below treat
    /// null as unmapped rather than as an error.
    /// </summary>
    abstract public T0?    TrueInterpretedValue(CamValue camValue);
    abstract public CamValue CamValueInterpretedValue(T0 trueValue);
    abstract public string    CamValueVF(CamValue camValue);


    public string Name => name;


    protected CP_CPIC(CPDelegate cpDelegate, string name)
    {
        this.name = name;
        this.cpDelegate = cpDelegate;

        // The check runs after assignment, but a null delegate still fails construction before any
        // member can use it.
        if (this.cpDelegate == null)
        {
            throw new ArgumentNullException($"CPDelegate cannot be null ({Name})");
        }
    }


    public CamValue CamValue
    {
        get => cpDelegate.CamCameraPropertyValue();
        set => cpDelegate.CamCameraPropertyValue(value);
    }


    /// <summary>
    /// A read converts the current raw value and gives null when it has no table entry. On write,
    /// null is ignored with a warning; any other value is converted and sent to the camera, even if
    /// the conversion returned null.
    /// </summary>
    public T0? InterpretedValue
    {
        get => TrueInterpretedValue(CamValue);

        set
        {
            if (!value.HasValue)
            {
                logger.Warning("Null interpreted value - ignoring");

                return;
            }

            CamValue = CamValueInterpretedValue(value.Value);
        }
    }


    public CameraPropertyAttributes AccessModes => cpDelegate.CamCameraPropertyAccessModes();

    /// <summary>
    /// Access modes are compared by equality, so only these two exact values count.
    /// </summary>
    public bool IsCPSet =>
        AccessModes == CameraPropertyAttributes.Set
     || AccessModes == CameraPropertyAttributes.GetSet;

    public bool IsCPSettable => AccessModes == CameraPropertyAttributes.GetSet;

    public CamValue[] CamValueList => cpDelegate.CamCameraPropertyValueList();

    /// <summary>
    /// Null when the camera supplies no list. Raw values without an interpretation are dropped, so
    /// the result can be shorter than CamValueList; order and duplicates are kept.
    /// </summary>
    public IEnumerable<T0> ValueList
    {
        get
        {
            var camValues = CamValueList;

            if (camValues == null)
            {
                return null;
            }

            var values = new List<T0>();

            foreach (var camValue in camValues)
            {
                var value = TrueInterpretedValue(camValue);

                if (value.HasValue)
                {
                    values.Add(value.Value);
                }
            }

            return values;
        }
    }


    public string CamCameraPropertyValueString(T0 trueValue)
    {
        var camValue = CamValueInterpretedValue(trueValue);

        if (camValue == null)
        {
            return null;
        }

        return CamValueVF(camValue);
    }


    /// <summary>
    /// Returns the single table entry whose raw value equals camValue's. A null camValue, or one
    /// not of type CamValue&lt;TCam&gt;, gives null. So do zero or several matching entries, for
    /// example two rows sharing raw value 3.
    /// </summary>
    private CamInterpreted_Info<TCam, T0> CamValueInfo<TCam>(CamInterpreted_Info<TCam, T0>[] infos, CamValue camValue)
        where TCam : IEquatable<TCam>
    {
        var typedValue = camValue as CamValue<TCam>;

        if (typedValue == null)
        {
            logger.Error("CamValue is null");

            return null;
        }

        var matches = from info in infos
                      where info.CamValue.Equals(typedValue.Value)
                      select info;

        if (matches == null)
        {
            logger.Warning("No match for interpreted value");

            return null;
        }

        if (matches.Count() != 1)
        {
            logger.Warning("No single match for interpreted value");

            return null;
        }

        var match = matches.First();

        return match;
    }


    /// <summary>
    /// Reverse lookup on the interpreted value, with the same rule: exactly one matching entry, or
    /// null.
    /// </summary>
    private CamInterpreted_Info<TCam, T0> TrueValueInfo<TCam>(CamInterpreted_Info<TCam, T0>[] infos, T0 trueValue)
        where TCam : IEquatable<TCam>
    {
        var matches = from info in infos
                      where info.TrueValue.Equals(trueValue)
                      select info;

        if (matches == null)
        {
            logger.Warning("No match for camera value");

            return null;
        }

        if (matches.Count() != 1)
        {
            logger.Warning("No single match for camera value");

            return null;
        }

        var match = matches.First();

        return match;
    }


    /// <summary>
    /// Subclasses implement the abstract conversions from a single table with these helpers; each
    /// returns null when the lookup fails.
    /// </summary>
    protected T0? TrueInterpretedValue<TCam>(CamInterpreted_Info<TCam, T0>[] infos, CamValue camValue)
        where TCam : struct, IEquatable<TCam>
    {
        var info = CamValueInfo(infos, camValue);

        if (info == null)
        {
            return null;
        }

        return info.TrueValue;
    }


    protected CamValue CamValueInterpretedValue<TCam>(CamInterpreted_Info<TCam, T0>[] infos, T0 trueValue)
        where TCam : IEquatable<TCam>
    {
        var info = TrueValueInfo(infos, trueValue);

        if (info == null)
        {
            return null;
        }

        return new CamValue<TCam>(info.CamValue);
    }


    protected string CamValueVF_Base<TCam>(CamInterpreted_Info<TCam, T0>[] infos, CamValue camValue)
        where TCam : IEquatable<TCam>
    {
        var info = CamValueInfo(infos, camValue);

        if (info == null)
        {
            return null;
        }

        return info.Description;
    }


    /// <summary>
    /// If the current value equals the lowest or highest available value, sets it to the
    /// second-lowest; for example, with sorted values 2, 4, 8 and current 8, it writes 4. Returns
    /// false without writing when the current value is neither end. Throws when there is no list or
    /// it has two or fewer entries.
    /// </summary>
    protected bool BumpPropertyToNextFromLowestValue()
    {
        var values = ValueList;

        if (values == null)
        {
            throw new Exception("Value list not available");
        }

        var sortedList = values.OrderBy(item => item);

        if (sortedList.Count() <= 2)
        {
            throw new Exception("Cannot set to non-end value");
        }

        var current = InterpretedValue;

        if (!current.Equals(sortedList.First()) && !current.Equals(sortedList.Last()))
        {
            return false;
        }

        // Two MoveNext calls leave the enumerator on the second element of the sorted sequence.
        var enumerator = sortedList.GetEnumerator();
        enumerator.MoveNext();
        enumerator.MoveNext();

        logger.Info($"Setting to {enumerator.Current} (non-end value)");

        InterpretedValue = enumerator.Current;

        return true;
    }
}
