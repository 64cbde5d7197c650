using System.Collections.Generic;
using System.Text;

/// <summary>
/// An HTTP response: status code and reason phrase as text, the body bytes and the headers.
/// </summary>
internal class rlrrrlr
{
    // Status code, e.g. "200".
    public string lr { get; set; }

    // Reason phrase, e.g. "OK".
    public string lt { get; set; }

    // Body bytes.
    public byte[] rl { get; set; }

    // Response headers.
    public Dictionary<string, string> rr { get; set; } = new Dictionary<string, string>();

    // The body as UTF-8 text.
    public string rt
    {
        get => rl == null ? null : Encoding.UTF8.GetString(rl);
        set => rl = value == null ? null : Encoding.UTF8.GetBytes(value);
    }
}
