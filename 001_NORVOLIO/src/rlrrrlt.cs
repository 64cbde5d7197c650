using System;

/// <summary>
/// A route of the HTTP server: requests whose method is rl and whose URL matches the regular
/// expression lt are answered by rr.
/// </summary>
internal class rlrrrlt
{
    // URL pattern (regular expression).
    public string lt { get; set; }

    // HTTP method, e.g. "GET".
    public string rl { get; set; }

    // Handler producing the response.
    public Func<rlrrltt, rlrrrlr> rr { get; set; }
}
