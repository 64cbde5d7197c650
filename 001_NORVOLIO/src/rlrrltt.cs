using System.Collections.Generic;

/// <summary>
/// An HTTP request as read by rlrrlrr: method, URL (path and query), headers and body.
/// </summary>
internal class rlrrltt
{
    public string Method { get; set; }

    // The request URL, path and query string.
    public string rt { get; set; }

    public Dictionary<string, string> Headers { get; } = new Dictionary<string, string>(System.StringComparer.OrdinalIgnoreCase);

    public byte[] Content { get; set; }
}
