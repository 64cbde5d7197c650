/// <summary>
/// One parameter of a negotiated WebSocket extension, e.g. "client_no_context_takeover" for
/// permessage-deflate; ll is its name.
/// </summary>
internal sealed class rllrltt
{
    public string ll { get; set; }
}
