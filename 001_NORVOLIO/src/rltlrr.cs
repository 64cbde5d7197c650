using System.Text.RegularExpressions;

/// <summary>
/// Text from the system (the OS version) made fit for a report: terminal colour and cursor codes
/// (ESC [ ... letter) are taken out, and with r set the result is trimmed.
/// </summary>
internal static class rltlrr
{
    private static readonly Regex EscapeCodes = new Regex("\u001b\\[[0-9;?]*[A-Za-z]");

    public static string l(string text, bool r)
    {
        if (text == null)
        {
            return null;
        }
        string plain = EscapeCodes.Replace(text, "");
        return r ? plain.Trim() : plain;
    }
}
