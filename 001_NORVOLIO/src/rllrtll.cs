using System;

/// <summary>
/// Argument checks for the WebSocket handshake code.
/// </summary>
internal static class rllrtll
{
    /// <summary>
    /// Throws when a required text argument is null or empty, naming the argument.
    /// </summary>
    public static void l(string value, string parameterName)
    {
        if (string.IsNullOrEmpty(value))
        {
            throw new ArgumentException("Value cannot be null or empty", parameterName);
        }
    }
}
