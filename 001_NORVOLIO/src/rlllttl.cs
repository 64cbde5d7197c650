using System.IO;
using System.Threading.Tasks;

/// <summary>
/// A connection-level WebSocket extension: wraps the accepted network stream (for example in
/// TLS) before the handshake is read, asynchronously (lrllll) or blocking (lltttt).
/// </summary>
internal interface rlllttl
{
    Task<Stream> lrllll(Stream stream);

    Stream lltttt(Stream stream);
}
