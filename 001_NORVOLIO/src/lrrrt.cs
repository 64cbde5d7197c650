// 001_NORVOLIO/src/lrrrt.cs (h51)
using System;
using System.Collections.Generic;
using System.Linq;
using NORVOLIO.Attributes;
using NORVOLIO.Debugging;

/// <summary>
/// A keyed set of labelled display values (twin: UiValueCollection), filled on first read by the
/// subclass's tr. rrrt.lt/ll/lr bind it to the page.
/// </summary>
internal abstract class lrrrt
{
    private static readonly Logger Log = LogManager.GetCurrentClassLogger();

    private Dictionary<int, tttr> values;
    private readonly object valuesLock = new object();

    protected abstract void tr();

    private void EnsurePopulated()
    {
        if (values == null)
        {
            lock (valuesLock)
            {
                values = new Dictionary<int, tttr>();
                tr();
            }
        }
    }

    /// <summary>Only for tr: a duplicate id throws.</summary>
    protected void Add(int id, tttr value) => values.Add(id, value);

    internal int[] GetIds()
    {
        lock (valuesLock)
        {
            EnsurePopulated();
            return values.Keys.ToArray();
        }
    }

    /// <summary>The value of a row by its id; an id without a value is logged and gives null.</summary>
    internal tttr ll(int id)
    {
        lock (valuesLock)
        {
            EnsurePopulated();
            if (values.TryGetValue(id, out tttr value))
                return value;
            Log.Warning($"No value for PID {id}");
            return null;
        }
    }

    /// <summary>Every row with its id, in the order tr added them.</summary>
    internal IdValuePair[] lt()
    {
        lock (valuesLock)
        {
            EnsurePopulated();
            return values.Select(pair => new IdValuePair { Id = pair.Key, r = pair.Value }).ToArray();
        }
    }

    [rrlrltl]
    internal class IdValuePair
    {
        [RawPropertyName("id")]
        public int Id;

        [RawPropertyName("uiv")]
        public tttr r;
    }
}

/// <summary>
/// Values built from a stored record (primary) and from a connected device (secondary), merged
/// per row (twin: DualSourceValueCollection). Either source may be absent, not both.
/// </summary>
internal abstract class lrrrt<T> : lrrrt where T : class
{
    private static readonly Logger Log = LogManager.GetCurrentClassLogger();

    private readonly T primary;
    private readonly T secondary;

    /// <summary>Which source wins when both give different text: l the record, r the device.</summary>
    internal enum ye
    {
        l,
        r
    }

    protected abstract T llr(tltlrl device);

    protected abstract T llt(trlllr record);

    /// <summary>llr and llt run from here, before the derived constructor body.</summary>
    protected lrrrt(tltlrl device, trlllr record)
    {
        if (device == null && record == null)
            throw new ArgumentNullException("Must supply at least one set of properties");
        if (record != null)
            primary = llt(record);
        if (device != null)
            secondary = llr(device);
    }

    private tttr Merge(Func<T, tttr> selector, ye mode)
    {
        if (primary == null)
            return selector(secondary);
        if (secondary == null)
            return selector(primary);
        tttr primaryValue = selector(primary);
        tttr secondaryValue = selector(secondary);
        if (primaryValue.Text == null && secondaryValue.Text == null)
            return null;
        if (primaryValue.Text == null)
            return new tttr(secondaryValue);
        if (secondaryValue.Text == null || primaryValue.Text == secondaryValue.Text)
            return new tttr(primaryValue);
        switch (mode)
        {
            case ye.l:
                return new tttr(primaryValue);
            case ye.r:
                return new tttr(secondaryValue);
            default:
                Log.Error("Unknown preference");
                return null;
        }
    }

    /// <summary>Adds the merged row; a row without text is left out.</summary>
    protected void r(int id, Func<T, tttr> selector, ye mode)
    {
        tttr merged = Merge(selector, mode);
        if (merged != null && !string.IsNullOrEmpty(merged.Text))
            Add(id, merged);
    }

    /// <summary>Sets a row's text: the value through the format, or its own text; null clears it.</summary>
    protected void t<V>(tttr row, V value, Func<V, string> format)
    {
        if (value == null)
            row.Text = null;
        else
            row.Text = format == null ? value.ToString() : format(value);
    }
}
