using System;
using System.Collections.Generic;
using System.Linq;

using FoCal.Core.Win32;

using NORVOLIO.Debugging;

namespace FoCal.Core.Common.Types;

/// <summary>
/// Structure used in ProcessLog to store details of entries in the database
/// </summary>
internal class ProcessLogRow
{
    private readonly uint _Number;
    private readonly int _Value;
    private readonly string _ValueName;
    private readonly string _Description;
    private readonly NORVOLIO.Cameras.Settings.Groups _Group;
    private readonly ProcessLogComparitor _Comparitor;
    private readonly ValueName _ValueFunction;
    private readonly string _Format;
    private readonly Dictionary<object, string> _ValueMap;
    private readonly ValueConversion _ValueNameConvertor;

    #region Accessor functions

    /// <summary>Getter for the number</summary>
    public uint Number
    {
        get { return this._Number; }
    }

    ///<summary>This function is the accessor funcion for value</summary>  
    public int Value
    {
        get { return this._Value; }
    }

    /// <summary>function for macro recording. This returns a nicely formatted string</summary>
    public string ValueName
    {
        get { return this._ValueName; }
    }

    /// <summary>Obtaion description of item</summary>
    public string Description
    {
        get { return this._Description; }
    }

    /// <summary>return the group this row is in</summary>
    public NORVOLIO.Cameras.Settings.Groups Group
    {
        get { return this._Group; }
    }

    /// <summary>function to be called when doing comparison checking</summary>
    public ProcessLogComparitor LogComparitor
    {
        get { return this._Comparitor; }
    }

    /// <summary>function to be called when identifying valid values</summary>
    public ValueName ValueMap
    {
        // This returns the valid-value function, not the dictionary of names. Use IsMapType and
        // GetValueNames for the map itself.
        get { return this._ValueFunction; }
    }

    /// <summary>the format code used when recording the value</summary>
    public string Format
    {
        get { return this._Format; }
    }

    /// <summary>accessor that returns true if a value map has been defined</summary>
    public bool IsMapType => this._ValueMap != null;
    #endregion

    /// <summary>constructor that defines the core object information, using the value name as the description</summary>
    /// <param name="number">ID code</param>
    /// <param name="valueName">the User level value, such as ISOValue</param>
    /// <param name="value">the numeric value</param>
    /// <param name="group">the group the value belongs to</param>
    /// <param name="comparitor">the comparison used when checking the value</param>
    /// <param name="valueFunction">the function used when identifying valid values</param>
    /// <param name="format">the format code for the value</param>
    public ProcessLogRow(uint number, string valueName, int value, NORVOLIO.Cameras.Settings.Groups group,
        ProcessLogComparitor comparitor, ValueName valueFunction, string format)
    {
        this._Number = number;
        this._Value = value;
        this._ValueName = valueName;
        // With no separate description given, the value name doubles as the description.
        this._Description = valueName;
        this._Group = group;
        this._Comparitor = comparitor;
        this._ValueFunction = valueFunction;
        this._Format = format;
    }

    /// <summary>constructor that also takes a map of values to their names</summary>
    /// <param name="number">ID code</param>
    /// <param name="valueName">the User level value, such as ISOValue</param>
    /// <param name="value">the numeric value</param>
    /// <param name="group">the group the value belongs to</param>
    /// <param name="comparitor">the comparison used when checking the value</param>
    /// <param name="valueFunction">the function used when identifying valid values</param>
    /// <param name="format">the format code for the value</param>
    /// <param name="valueMap">the pairing of values and their names</param>
    public ProcessLogRow(uint number, string valueName, int value, NORVOLIO.Cameras.Settings.Groups group,
        ProcessLogComparitor comparitor, ValueName valueFunction, string format, Dictionary<object, string> valueMap)
    {
        this._Number = number;
        this._Value = value;
        this._ValueName = valueName;
        // With no separate description given, the value name doubles as the description. Only
        // _ValueMap is set here, so _ValueNameConvertor stays null and GetValue uses the map.
        this._Description = valueName;
        this._Group = group;
        this._Comparitor = comparitor;
        this._ValueFunction = valueFunction;
        this._Format = format;
        this._ValueMap = valueMap;
    }

    /// <summary>constructor that also takes a conversion class, e.g. for Shutter Values because they don't fit in an integer</summary>
    /// <param name="number">ID code</param>
    /// <param name="valueName">the User level value, such as ISOValue</param>
    /// <param name="value">the numeric value</param>
    /// <param name="group">the group the value belongs to</param>
    /// <param name="comparitor">the comparison used when checking the value</param>
    /// <param name="valueFunction">the function used when identifying valid values</param>
    /// <param name="format">the format code for the value</param>
    /// <param name="valueNameConvertor">the conversion class to be used for this value</param>
    public ProcessLogRow(uint number, string valueName, int value, NORVOLIO.Cameras.Settings.Groups group,
        ProcessLogComparitor comparitor, ValueName valueFunction, string format, ValueConversion valueNameConvertor)
    {
        this._Number = number;
        this._Value = value;
        this._ValueName = valueName;
        // With no separate description given, the value name doubles as the description. Only the
        // converter is set here, so _ValueMap stays null and IsMapType is false.
        this._Description = valueName;
        this._Group = group;
        this._Comparitor = comparitor;
        this._ValueFunction = valueFunction;
        this._Format = format;
        this._ValueNameConvertor = valueNameConvertor;
    }

    /// <summary>Another constructor that takes a separate description</summary>
    /// <param name="number">the ID of the value, e.g. 200 for XENDSETTINGS_ANGLEOFVIEW</param>
    /// <param name="description">the description for this value</param>
    /// <param name="valueName">the name of the setting, e.g. "XENDSETTINGS_ANGLEOFVIEW"</param>
    /// <param name="value">the actual value for this item</param>
    /// <param name="group">the group the value belongs to</param>
    /// <param name="comparitor">the comparison used when checking the value</param>
    /// <param name="valueFunction">the function used when identifying valid values</param>
    /// <param name="format">the format code for the value</param>
    public ProcessLogRow(uint number, string description, string valueName, int value, NORVOLIO.Cameras.Settings.Groups group,
        ProcessLogComparitor comparitor, ValueName valueFunction, string format)
    {
        this._Number = number;
        this._Value = value;
        this._ValueName = valueName;
        this._Description = description;
        this._Group = group;
        this._Comparitor = comparitor;
        this._ValueFunction = valueFunction;
        this._Format = format;
    }

    /// <summary>Another constructor that takes a separate description and a map of values to their names</summary>
    /// <param name="number">the ID of the value, e.g. 200 for XENDSETTINGS_ANGLEOFVIEW</param>
    /// <param name="description">the description for this value</param>
    /// <param name="valueName">the name of the setting, e.g. "XENDSETTINGS_ANGLEOFVIEW"</param>
    /// <param name="value">the actual value for this item</param>
    /// <param name="group">the group the value belongs to</param>
    /// <param name="comparitor">the comparison used when checking the value</param>
    /// <param name="valueFunction">the function used when identifying valid values</param>
    /// <param name="format">the format code for the value</param>
    /// <param name="valueMap">the pairing of values and their names</param>
    public ProcessLogRow(uint number, string description, string valueName, int value, NORVOLIO.Cameras.Settings.Groups group,
        ProcessLogComparitor comparitor, ValueName valueFunction, string format, Dictionary<object, string> valueMap)
    {
        this._Number = number;
        this._Value = value;
        this._ValueName = valueName;
        this._Description = description;
        this._Group = group;
        this._Comparitor = comparitor;
        this._ValueFunction = valueFunction;
        this._Format = format;
        // Only _ValueMap is set here, so _ValueNameConvertor stays null and GetValue uses the map.
        this._ValueMap = valueMap;
    }

    /// <summary>Another constructor that takes a separate description and a conversion class, e.g. for
    /// Shutter Values because they don't fit in an integer</summary>
    /// <param name="number">the ID of the value, e.g. 200 for XENDSETTINGS_ANGLEOFVIEW</param>
    /// <param name="description">the description for this value</param>
    /// <param name="valueName">the name of the setting, e.g. "XENDSETTINGS_ANGLEOFVIEW"</param>
    /// <param name="value">the actual value for this item</param>
    /// <param name="group">the group the value belongs to</param>
    /// <param name="comparitor">the comparison used when checking the value</param>
    /// <param name="valueFunction">the function used when identifying valid values</param>
    /// <param name="format">the format code for the value</param>
    /// <param name="valueNameConvertor">the conversion class to be used for this value</param>
    public ProcessLogRow(uint number, string description, string valueName, int value, NORVOLIO.Cameras.Settings.Groups group,
        ProcessLogComparitor comparitor, ValueName valueFunction, string format, ValueConversion valueNameConvertor)
    {
        this._Number = number;
        this._Value = value;
        this._ValueName = valueName;
        this._Description = description;
        this._Group = group;
        this._Comparitor = comparitor;
        this._ValueFunction = valueFunction;
        this._Format = format;
        // Only the converter is set here, so _ValueMap stays null and IsMapType is false even
        // though the row still has named values.
        this._ValueNameConvertor = valueNameConvertor;
    }

    /// <summary>
    /// Checks whether a map key, converted to the given type, equals the value being checked
    /// </summary>
    /// <typeparam name="T">the type to compare as</typeparam>
    /// <param name="key">the key from the value map</param>
    /// <param name="check">the value being looked up</param>
    /// <returns>true if they match, false if not or if the key can't be converted</returns>
    private bool Matches<T>(object key, object check)
    {
        // Any exception during conversion or comparison means "not this key", so a bad key never
        // stops the scan of the rest of the map.
        try
        {
            // Convert.ChangeType throws when the key cannot become T, such as a key of 300
            // compared as byte (OverflowException) or a non-numeric string key, and the catch
            // turns that into "no match". A null key also lands in the catch, either from
            // ChangeType to a value type or from calling Equals on a null string.
            T converted = (T)Convert.ChangeType(key, typeof(T));
            // The cast (T)check only unboxes cleanly because GetValue picks T from the runtime
            // type of check, so check is already exactly a T here.
            return converted.Equals((object)(T)check);
        }
        catch
        {
            return false;
        }
    }

    /// <summary>
    /// This function is called to turn the value into a string that will be recorded in
    /// scripting statements.
    /// </summary>
    /// <param name="check">The value to lookup the options with</param>
    /// <returns>the name of the value, or the value as a string</returns>
    public string GetValue(object check)
    {
        // Perhaps the conversion class has a special case function
        // defined for converting a value that isn't likely to be
        // directly mapped to a string
        if (this._ValueNameConvertor != null)
        {
            // The converter always takes precedence over the map. Each constructor sets only one
            // of the two, so only one path normally applies.
            return this._ValueNameConvertor.GetValue(check);
        }
        // if we have a number name pairing, check to see if we
        // have a value pairing
        if (this._ValueMap != null)
        {
            // This stays null unless check is one of the integer types or string listed below.
            IEnumerable<KeyValuePair<object, string>> lookup = null;

            // Check for various signed and unsigned inputs
            if (check is sbyte)
            {
                lookup = from pair in this._ValueMap
                         where Matches<sbyte>(pair.Key, check)
                         select pair;
            }
            else if (check is byte)
            {
                lookup = from pair in this._ValueMap
                         where Matches<byte>(pair.Key, check)
                         select pair;
            }
            else if (check is short)
            {
                lookup = from pair in this._ValueMap
                         where Matches<short>(pair.Key, check)
                         select pair;
            }
            else if (check is ushort)
            {
                lookup = from pair in this._ValueMap
                         where Matches<ushort>(pair.Key, check)
                         select pair;
            }
            else if (check is int)
            {
                lookup = from pair in this._ValueMap
                         where Matches<int>(pair.Key, check)
                         select pair;
            }
            else if (check is uint)
            {
                lookup = from pair in this._ValueMap
                         where Matches<uint>(pair.Key, check)
                         select pair;
            }
            else if (check is long)
            {
                lookup = from pair in this._ValueMap
                         where Matches<long>(pair.Key, check)
                         select pair;
            }
            else if (check is ulong)
            {
                lookup = from pair in this._ValueMap
                         where Matches<ulong>(pair.Key, check)
                         select pair;
            }
            else if (check is string)
            {
                lookup = from pair in this._ValueMap
                         where Matches<string>(pair.Key, check)
                         select pair;
            }
            else
            {
                // unhandled type?
                Type variableType = check.GetType();
                // On this path lookup stays null, so the value falls through to its plain ToString
                // text.
                log.Error("Unhandled data type for getting value name, type is (" + variableType.Name);
            }

            // Do we have a match?
            if (lookup != null && lookup.Count() == 1)
            {
                string search = lookup.First().Value;                 // pick up named value
                if (search != null)
                {
                    // Map names are trimmed, so padding kept in the table for alignment never
                    // reaches the recorded script.
                    return search.Trim();                                                   // return safely
                }
            }
        }

        // This fallback also covers a map that has no entry for the value, or a matching entry
        // whose name is null. For example, an unmapped 42 is recorded as "42".
        return check.ToString();                        // not found, so return the value as a string
    }

    /// <summary>
    /// Attempt to convert a text name back to the original object
    /// </summary>
    /// <param name="search">text string to lookup</param>
    /// <returns>object that corresponds to the text string</returns>
    public object SetValue(string search)
    {
        // the conversion class may handle the text itself
        if (this._ValueNameConvertor != null)
        {
            // The converter must accept exactly the text its own GetValue produced, or recorded
            // scripts will not round-trip.
            return this._ValueNameConvertor.SetValue(search);
        }
        // if we have a number name pairing, check to see if we
        // have a value pairing
        if (this._ValueMap != null)
        {
            // Yes, so lookup what we have
            var vlookup = (from pair in this._ValueMap
                           where (pair.Value?.Trim() == search?.Trim())
                           select pair);
            // Do we have a match?
            if (!vlookup.Any())
            {
                log.Error("No value object found for " + search);
                // Callers must handle null here, which means the text matched no name in the map.
                return null;
            }
            else
            {
                // If several keys share this name, the first one in dictionary enumeration order
                // wins. The key is returned as the boxed type it was stored with, not necessarily
                // as int.
                return vlookup.First().Key;                 // pick up named value
            }
        }

        // A row that has neither a converter nor a map cannot turn text back into a value, and it
        // always returns null.
        log.Error("Unhandled conversion from value text to object");
        return null;
    }

    /// <summary>returns the names held in the value map, or null if there is none</summary>
    public IEnumerable<string> GetValueNames()
    {
        // This returns the dictionary's live Values collection rather than a copy, and null for
        // rows without a map.
        return this._ValueMap?.Values;
    }

    private static readonly Logger log = LogManager.GetCurrentClassLogger(null);
}
