using System.Collections.Generic;

namespace NORVOLIO;

/// <summary>Represents an indexed property mapping (enum key, int index) to values of type TValue.</summary>
[rlllrtr(r = true)] internal class rlllltr<T0, TValue> : rlllllr {
    /// <summary>The getter function mapping an owner to a function that takes an index and returns a TValue.</summary>
    private readonly System.Func<T0, System.Func<int, TValue>> getter;
    /// <summary>The setter function mapping an owner to a function that takes an index and a TValue, returning a new TValue.</summary>
    private readonly System.Func<T0, System.Func<int, TValue, TValue>> setter;
    /// <summary>The underlying int cast of the enum key.</summary>
    private readonly int key;
    private readonly string firstName;
    private readonly string secondName;
    private readonly HashSet<rllllrt>? flags;

    /// <summary>Gets the static type of the property values (TValue).</summary>
    public System.Type ltlrt => typeof(TValue);
    /// <summary>Executes the getter with the given owner and index; throws if the index is null.</summary>
    /// <param name="owner">The owner object.</param>
    /// <param name="index">The index parameter (non-null required).</param>
    /// <returns>The value wrapped as an object.</returns>
    /// <exception cref="System.ArgumentNullException">Thrown if <paramref name="index"/> is null.</exception>
    public object lrrrrt(object owner, System.Nullable<int> index) {
        // The index check runs before the owner cast, so a null index reports
        // ArgumentNullException even when the owner has the wrong type.
        if (index is null)
            throw new System.ArgumentNullException("Get" + this.rl + " (parameter)");
        return this.getter.Invoke((T0)owner).Invoke(index.Value);
    }
    /// <summary>Applies the setter with the given owner, index, and object-wrapped value; throws if the index is null.</summary>
    /// <param name="owner">The owner object.</param>
    /// <param name="index">The index parameter (non-null required).</param>
    /// <param name="value">The input value as a raw object; unwrapped internally before passing to the setter.</param>
    /// <returns>The new value wrapped as an object.</returns>
    /// <exception cref="System.ArgumentNullException">Thrown if <paramref name="index"/> is null.</exception>
    public object lrrrtl(object owner, System.Nullable<int> index, object value) {
        if (index is null)
            throw new System.ArgumentNullException("Set" + this.rl + " (parameter)");
        // The index and the unwrapped value are passed together; the setter's returned value is
        // handed back boxed and is not stored here.
        return this.setter.Invoke((T0)owner).Invoke(index.Value, arg2: rllllrr.l<TValue>(value));
    }
    /// <summary>Gets whether the getter is available.</summary>
    public bool ltllt => this.getter is not null;
    /// <summary>Gets whether the setter is available.</summary>
    public bool ltlrl => this.setter is not null;
    /// <summary>Gets the underlying int enum key.</summary>
    public int ltllr => this.key;
    /// <summary>
    /// Always null here, which also leaves the exception messages above without a name.
    /// </summary>
    public string rl => this.firstName;
    public string rr => this.secondName;
    /// <summary>
    /// Null when no set was supplied; the reference is shared with the caller, not copied.
    /// </summary>
    public HashSet<rllllrt>? ltlrr => this.flags;

    private rlllltr(int key, string firstName, string secondName, System.Func<T0, System.Func<int, TValue>> getter, System.Func<T0, System.Func<int, TValue, TValue>> setter, HashSet<rllllrt>? flags) {
        this.getter     = getter;
        this.setter     = setter;
        this.key        = key ;
        this.firstName  = firstName ;
        this.secondName = secondName ;
        this.flags      = flags;
    }

    /// <summary>Creates a new instance of rlllltr, capturing the enum key's int value.</summary>
    /// <typeparam name="TEnum">The enum type of the key.</typeparam>
    /// <param name="key">The enum key (a single instance, not an array).</param>
    /// <param name="getter">A function that produces a getter function for a given owner.</param>
    /// <param name="setter">A function that produces a setter function for a given owner.</param>
    /// <param name="flags">Optional set passed through unchanged.</param>
    /// <returns>A new rlllltr with the key's numeric value, getter, setter, and optional set.</returns>
    public static rlllltr<T0, TValue> l<TEnum>(TEnum key, System.Func<T0, System.Func<int, TValue>> getter, System.Func<T0, System.Func<int, TValue, TValue>> setter, HashSet<rllllrt>? flags = null) where TEnum : System.Enum {
        // Requires an int-backed enum; any other underlying type makes the unboxing cast throw
        // InvalidCastException.
        int         keyValue = (int)(object)key                 ;
        // Names stay null, so rl and rr are null for every instance built here.
        System.String firstName = null;
        System.String secondName = null;

        return new rlllltr<T0, TValue>(
                                    keyValue
                                  , firstName
                                  , secondName
                                  , getter
                                  , setter
                                  , flags
                                   );
    }
}
