/*
 * Provides late-bound get and set for a property that holds one value per controller. The index
 * argument is accepted for the shared signature but ignored. The getter factory returns a
 * parameterless delegate. The setter, optional in Create, receives the value after ValueConverter
 * turns it into TValue, and its result is returned. ltrtt reports whether a setter was supplied,
 * and Create stores the enum id as an int, leaving name and description null.
 */
#nullable disable
using System;
using System.Collections.Generic;

[PropertyKind(IsIndexed = false)]
internal class SimplePropertyBinding<TController, TValue> : rrllrtr
{
    public Type lttlr => typeof(TValue);

    public object ltlrlr(object controller, int? index)
    {
        // The index is ignored, so a call with index 5 returns the same value as one with null.
        return this.getterFactory((TController)controller).Invoke();
    }

    public object ltlrlt(object controller, int? index, object value)
    {
        // The setter's result is returned boxed as object.
        return this.setterFactory((TController)controller).Invoke(ValueConverter.ConvertTo<TValue>(value));
    }

    public bool ltrtr => this.getterFactory != null;
    public bool ltrtt => this.setterFactory != null;
    public int ltrtl => this.id;
    public string rl => this.name;
    public string rr => this.description;
    public HashSet<rrlltlt> lttll => this.options;

    private readonly System.Func<TController, System.Func<TValue>> getterFactory;
    private readonly System.Func<TController, System.Func<TValue, TValue>> setterFactory;
    private readonly int id;
    private readonly string name;
    private readonly string description;
    private readonly HashSet<rrlltlt> options;

    private SimplePropertyBinding(int id, string name, string description, System.Func<TController, System.Func<TValue>> getterFactory, System.Func<TController, System.Func<TValue, TValue>> setterFactory, HashSet<rrlltlt> options)
    {
        this.getterFactory = getterFactory;
        this.setterFactory = setterFactory;
        this.id = id;
        this.name = name;
        this.description = description;
        this.options = options;
    }

    /// <summary>
    /// The options set is named cacheableProperties here and is stored as given, or as null.
    /// </summary>
    public static SimplePropertyBinding<TController, TValue> Create<TEnum>(TEnum id, System.Func<TController, System.Func<TValue>> getter, System.Func<TController, System.Func<TValue, TValue>> setter = null, HashSet<rrlltlt> cacheableProperties = null) where TEnum : Enum
    {
        int value = System.Convert.ToInt32(id);
        string name = null;
        string description = null;
        return new SimplePropertyBinding<TController, TValue>(value, name, description, getter, setter, cacheableProperties);
    }
}
