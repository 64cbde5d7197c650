using System.Runtime.Serialization.Json;
using System.Text.Json;

/// <summary>
/// The base version of the program.
/// </summary>
internal class constantvars 
{
    /// <summary>
    /// Const values are compiled into callers, so rebuild dependents after changing this.
    /// </summary>
    public const string variable = "26330.1"; 
}
