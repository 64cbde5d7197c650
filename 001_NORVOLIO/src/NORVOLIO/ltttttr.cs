namespace NORVOLIO;

/// <summary>
/// Pairs a numeric enum key with a setter-producing function
/// and a function that converts an object into a value of type TValue.
/// </summary>
[rlllrlt(r = false)]
internal class ltttttr<T0, TValue> : rllllll {
    private readonly System.Func<T0, System.Action<TValue>> setter;
    private readonly System.Func<object, TValue> convert;
    private readonly int key;
    private readonly string firstName;
    private readonly string secondName;

    /// <summary>
    /// Converts the value and passes it to the action produced for the given owner.
    /// </summary>
    public object lrrrrr(object owner, object value) {
        // The owner must be a T0 or the cast throws InvalidCastException; convert runs before the
        // produced action is called, and the method always returns null.
        setter.Invoke((T0)owner).Invoke(this.convert.Invoke(value));
        return null;
    }

    /// <summary>
    /// Gets the numeric key.
    /// </summary>
    public int ltlll => this.key;

    /// <summary>
    /// Always null for instances built by l.
    /// </summary>
    public string lt => this.firstName;

    public string rl => this.secondName;

    private ltttttr(int key, string firstName, string secondName, System.Func<T0, System.Action<TValue>> setter, System.Func<object, TValue> convert) {
        this.setter     = setter;
        this.convert    = convert;
        this.key        = key;
        this.firstName  = firstName;
        this.secondName = secondName;
    }

    /// <summary>Creates a new instance of ltttttr.</summary>
    /// <typeparam name="TEnum">The enum type of the key.</typeparam>
    /// <param name="key">The enum key.</param>
    /// <param name="setter">A function that produces an action for a given owner.</param>
    /// <param name="convert">A function that converts an object into a TValue value.</param>
    /// <returns>A new ltttttr holding the key's numeric value and both functions.</returns>
    public static ltttttr<T0, TValue> l<TEnum>(TEnum key, System.Func<T0, System.Action<TValue>> setter, System.Func<object, TValue> convert) where TEnum : System.Enum {
        // Boxing then unboxing to int only works when TEnum's underlying type is int; any other
        // underlying type, such as byte, throws InvalidCastException here.
        int         keyValue = (int)(object)key                    ;
        // Both names are always null when built through this factory, so lt and rl return null.
        System.String firstName = null;
        System.String secondName = null;

        return new ltttttr<T0, TValue>(
                                    keyValue
                                  , firstName
                                  , secondName
                                  , setter
                                  , convert
                                   );
    }
}
