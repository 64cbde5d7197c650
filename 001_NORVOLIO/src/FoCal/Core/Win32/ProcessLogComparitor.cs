namespace FoCal.Core.Win32;

/// <summary>
/// Comparison a process log row uses when checking a value against the recorded one.
/// </summary>
internal delegate bool ProcessLogComparitor(object recorded, object current);
