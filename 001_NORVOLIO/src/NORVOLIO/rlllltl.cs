using System.Collections.Generic;

namespace NORVOLIO;

/// <summary>Represents a non‑indexed property mapping an enum key to values of type TValue.</summary>
[rlllrtr(r = false)] internal class rlllltl<T0, TValue> : rlllllr {
    /// <summary>The getter function mapping an owner to a function that produces a TValue.</summary>
    private readonly System.Func<T0, System.Func<TValue>> getter;
    /// <summary>The setter function mapping an owner to a function that applies a TValue to produce a new TValue.</summary>
    private readonly System.Func<T0, System.Func<TValue, TValue>> setter;
    /// <summary>The underlying int cast of the enum key.</summary>
    private readonly int key;
    private readonly string firstName;
    private readonly string secondName;
    private readonly HashSet<rllllrt>? flags;

    /// <summary>Gets the static type of the property values (TValue).</summary>
    public System.Type ltlrt => typeof(TValue);
    /// <summary>Executes the getter for the given owner, returning the value wrapped in an object.</summary>
    /// <param name="owner">The owner object.</param>
    /// <param name="index">The optional index parameter (ignored — this property is non‑indexed).</param>
    /// <returns>The value wrapped as an object.</returns>
    public object lrrrrt(object owner, System.Nullable<int> index) => this.getter.Invoke((T0)owner).Invoke();
    /// <summary>Applies the setter with an object‑wrapped value and returns the object-wrapped result.</summary>
    /// <param name="owner">The owner object.</param>
    /// <param name="index">The optional index parameter (ignored — this property is non‑indexed).</param>
    /// <param name="value">The input value as a raw object; unwrapped internally before passing to the setter.</param>
    /// <returns>The new value wrapped as an object.</returns>
    public object lrrrtl(object owner, System.Nullable<int> index, object value) => this.setter.Invoke((T0)owner).Invoke(arg: rllllrr.l<TValue>(value));
    /// <summary>Gets whether the getter is available.</summary>
    public bool ltllt => this.getter is not null;
    /// <summary>Gets whether the setter is available.</summary>
    public bool ltlrl => this.setter is not null;
    /// <summary>Gets the underlying int enum key.</summary>
    public int ltllr => this.key;
    public string rl => this.firstName;
    public string rr => this.secondName;
    /// <summary>
    /// Null when no set was given; callers must check before enumerating it.
    /// </summary>
    public HashSet<rllllrt>? ltlrr => this.flags;

    private rlllltl(int key, string firstName, string secondName, System.Func<T0, System.Func<TValue>> getter, System.Func<T0, System.Func<TValue, TValue>> setter, HashSet<rllllrt>? flags) {
        this.getter     = getter;
        this.setter     = setter;
        this.key        = key ;
        this.firstName  = firstName ;
        this.secondName = secondName ;
        this.flags      = flags;
    }

    /// <summary>Creates a new instance of rlllltl, capturing the enum key's int value.</summary>
    /// <typeparam name="TEnum">The enum type of the key.</typeparam>
    /// <param name="key">The enum key (a single instance, not an array).</param>
    /// <param name="getter">A function that produces a getter function for a given owner.</param>
    /// <param name="setter">A function that produces a setter function for a given owner.</param>
    /// <param name="flags">Optional set passed through unchanged.</param>
    /// <returns>A new rlllltl with the key's numeric value, getter, setter, and optional set.</returns>
    public static rlllltl<T0, TValue> l<TEnum>(TEnum key, System.Func<T0, System.Func<TValue>> getter, System.Func<T0, System.Func<TValue, TValue>> setter, HashSet<rllllrt>? flags = null) where TEnum : System.Enum {
        // The key must have an int underlying type; unboxing a byte-backed enum such as ltttrt
        // throws InvalidCastException.
        int         keyValue = (int)(object)key                 ;
        // Names are always null from this factory, so rl and rr return null.
        System.String firstName = null;
        System.String secondName = null;

        return new rlllltl<T0, TValue>(
                                    keyValue
                                  , firstName
                                  , secondName
                                  , getter
                                  , setter
                                  , flags
                                   );
    }
}
