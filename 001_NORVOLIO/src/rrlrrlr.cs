using System.Linq;
using System.Net;
using System.Text.RegularExpressions;

/// <summary>
/// Finds elements by name in an XML text (such as a UPnP device description), tolerating
/// namespace prefixes and text that is not well-formed XML.
/// </summary>
internal class rrlrrlr
{
    private readonly string text;

    public rrlrrlr(string text)
    {
        this.text = text ?? string.Empty;
    }

    /// <summary>
    /// The decoded, trimmed text of every element called name, in document order.
    /// </summary>
    public string[] l(string name)
    {
        string tag = Regex.Escape(name);
        Regex element = new Regex(@"<(?:[\w.-]+:)?" + tag + @"(?:\s[^>]*)?>(.*?)</(?:[\w.-]+:)?" + tag + @"\s*>", RegexOptions.Singleline);
        return element.Matches(text).Cast<Match>().Select(m => WebUtility.HtmlDecode(m.Groups[1].Value).Trim()).ToArray();
    }
}
