namespace FoCal.Core.Win32;

/// <summary>
/// Check a process log row uses to tell whether a value is valid for it.
/// </summary>
internal delegate bool ValueName(object value);
