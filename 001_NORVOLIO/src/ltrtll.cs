using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

/// <summary>Serialisable concurrent dictionary.</summary>
/// <typeparam name="T0">The stored value type.</typeparam>
internal class ltrtll<T0> : rltrrtt where T0 : class, rltrrtl, new()
{
    /// <summary>The internal dictionary.</summary>
    private readonly ConcurrentDictionary<rlrrlt, T0> items;

    /// <summary>Gets the internal dictionary.</summary>
    /// <value>The internal dictionary.</value>
    public ConcurrentDictionary<rlrrlt, T0> l
    {
        get
        {
            return items;
        }
    }

    /// <summary>Serialises the data.</summary>
    /// <param name="writer">The serialiser.</param>
    protected override void DoSerialisation(rltrrrt writer)
    {
        rltrtll.t<rlrrlt, T0>(writer, l, key => writer.lrrltr(key), value => writer.lrrrll(value));
    }

    /// <summary>Deserialises the data.</summary>
    /// <param name="reader">The deserialiser.</param>
    protected override void DoDeserialisation(rltrrrr reader)
    {
        foreach (var entry in rltrtll.lr<rlrrlt, T0>(reader, () => reader.lrttrl<rlrrlt>(), () => reader.lrttrt<T0>()))
            Add(entry.Key, entry.Value);
    }

    /// <summary>Maximum serialisation version.</summary>
    private const int MaxVersion = 1;
    /// <summary>Constructs a serialisable concurrent dictionary.</summary>
    public ltrtll() : base(MaxVersion, true)
    {
        items = new();
    }

    /// <summary>The cached horizontal positions.</summary>
    private IEnumerable<int> cachedColumns;

    /// <summary>The cached vertical positions.</summary>
    private IEnumerable<int> cachedRows;

    /// <summary>Adds an entry.</summary>
    /// <param name="position">The positional index.</param>
    /// <param name="value">The value to add.</param>
    public void Add(rlrrlt position, T0 value)
    {
        if (!l.TryAdd(position, value))
        {
            // A duplicate position is treated as an error rather than overwriting the existing
            // value.
            throw new Exception(rrlrrlt.l(24699));
        }

        // Any addition invalidates both position caches so they are rebuilt on next request.
        cachedColumns = null;
        cachedRows = null;
    }

    /// <summary>Gets the horizontal positions.</summary>
    /// <returns>The distinct, sorted positions.</returns>
    public IEnumerable<int> r()
    {
        if (cachedColumns == null)
            cachedColumns = l.Select(entry => entry.Key.gay).Distinct().OrderBy(position => position);
        return cachedColumns;
    }

    /// <summary>Gets the vertical positions.</summary>
    /// <returns>The distinct, sorted positions.</returns>
    public IEnumerable<int> t()
    {
        if (cachedRows == null)
            cachedRows = l.Select(entry => entry.Key.gaz).Distinct().OrderBy(position => position);
        return cachedRows;
    }

    /// <summary>Gets the entry at a position.</summary>
    /// <param name="position">The positional index.</param>
    /// <returns>The stored value or null.</returns>
    public T0 ll(rlrrlt position)
    {
        // An absent position gives null rather than throwing, so callers must handle null.
        return l.TryGetValue(position, out T0 value) ? value : null;
    }
}
