using System.Globalization;
using System.Resources;

/// <summary>
/// Texts whose wording follows a count: the resources hold each under its key with "_one" (a count of one) and
/// "_other" (any other count).
/// </summary>
internal static class rltrll
{
    /// <summary>The text of key r in l for count t, formatted with ll.</summary>
    public static string r(ResourceManager l, string r, int t, object[] ll)
    {
        string text = l.GetString(r + (t == 1 ? "_one" : "_other"));
        return string.Format(CultureInfo.CurrentCulture, text, ll);
    }
}
