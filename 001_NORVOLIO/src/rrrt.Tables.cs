// 001_NORVOLIO/src/rrrt.Tables.cs (h51)
using System;
using System.Linq;

/// <summary>
/// Bindings of a value table (lrrrt) as view properties: lt every row with its id, ll the ids of
/// its rows (members of TRow), lr one row's value by its id. A view without a table reads null.
/// </summary>
internal abstract partial class rrrt
{
    internal static rrllrtr lt<TController, TEnum>(TEnum id, Func<TController, lrrrt> table) where TEnum : Enum
    {
        return SimplePropertyBinding<TController, lrrrt.IdValuePair[]>.Create(id, controller => () => table(controller)?.lt());
    }

    internal static rrllrtr ll<TController, TRow, TEnum>(TEnum id, Func<TController, lrrrt> table) where TRow : Enum where TEnum : Enum
    {
        return SimplePropertyBinding<TController, TRow[]>.Create(id, controller => () => table(controller)?.GetIds().Select(row => (TRow)Enum.ToObject(typeof(TRow), row)).ToArray());
    }

    internal static rrllrtr lr<TController, TRow, TEnum>(TEnum id, Func<TController, lrrrt> table) where TRow : Enum where TEnum : Enum
    {
        return IndexedPropertyBinding<TController, tttr>.Create(id, controller => index => table(controller)?.ll(index), null);
    }
}
