/*
 * Provides late-bound get and set for a property addressed by an integer index. The getter and
 * setter factories pick delegates from a typed controller, and both calls reject a null index. The
 * setter converts the incoming value with ValueConverter and returns whatever the setter delegate
 * returns. ltrtr and ltrtt report which of the two factories were supplied, and Create stores the
 * enum id as an int with null name and description.
 */
#nullable disable
using System;
using System.Collections.Generic;

[PropertyKind(IsIndexed = true)]
internal class IndexedPropertyBinding<TController, TValue> : rrllrtr
{
    public Type lttlr => typeof(TValue);

    public object ltlrlr(object controller, int? index)
    {
        if (index == null)
        {
            // The exception's parameter name is "Get" or "Set" joined to rl, with " (parameter)"
            // appended.
            throw new System.ArgumentNullException("Get" + this.rl + " (parameter)");
        }
        // Example: index 3 calls the delegate with 3 and returns its TValue boxed as object.
        return getterFactory((TController)controller).Invoke(index.Value);
    }

    public object ltlrlt(object controller, int? index, object value)
    {
        if (index == null)
        {
            throw new System.ArgumentNullException("Set" + this.rl + " (parameter)");
        }
        // Conversion happens before the call, so a value that cannot become TValue fails without
        // the setter running.
        return this.setterFactory((TController)controller).Invoke(index.Value, ValueConverter.ConvertTo<TValue>(value));
    }

    public bool ltrtr => this.getterFactory != null;
    public bool ltrtt => this.setterFactory != null;
    public int ltrtl => this.id;
    public string rl => this.name;
    public string rr => this.description;
    /// <summary>
    /// options is null unless Create was given a set.
    /// </summary>
    public HashSet<rrlltlt> lttll => this.options;

    private readonly System.Func<TController, System.Func<int, TValue>> getterFactory;
    private readonly System.Func<TController, System.Func<int, TValue, TValue>> setterFactory;
    private readonly int id;
    private readonly string name;
    private readonly string description;
    private readonly HashSet<rrlltlt> options;

    private IndexedPropertyBinding(int id, string name, string description, System.Func<TController, System.Func<int, TValue>> getterFactory, System.Func<TController, System.Func<int, TValue, TValue>> setterFactory, HashSet<rrlltlt> options)
    {
        this.getterFactory = getterFactory;
        this.setterFactory = setterFactory;
        this.id = id;
        this.name = name;
        this.description = description;
        this.options = options;
    }

    public static IndexedPropertyBinding<TController, TValue> Create<TEnum>(TEnum id, System.Func<TController, System.Func<int, TValue>> getter, System.Func<TController, System.Func<int, TValue, TValue>> setter, HashSet<rrlltlt> options = null) where TEnum : Enum
    {
        int value = System.Convert.ToInt32(id);
        string name = null;
        string description = null;
        return new IndexedPropertyBinding<TController, TValue>(value, name, description, getter, setter, options);
    }
}
