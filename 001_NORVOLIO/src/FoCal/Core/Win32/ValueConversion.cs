namespace FoCal.Core.Win32;

/// <summary>
/// Converts a process log value to the text recorded in scripts and back, for values that a plain
/// map of names can't hold (e.g. shutter speeds).
/// </summary>
internal abstract class ValueConversion
{
    public abstract string GetValue(object value);

    public abstract object SetValue(string text);
}
