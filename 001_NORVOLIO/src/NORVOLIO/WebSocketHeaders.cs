/*
 * Lower-case names of the HTTP headers used in the WebSocket handshake. HTTP header names compare
 * case-insensitively, so incoming names must be lower-cased, or compared while ignoring case, to
 * match these.
 */
namespace NORVOLIO;
internal static class WebSocketHeaders
{

	public const string Host = "host";
	public const string Upgrade = "upgrade";
	public const string Connection = "connection";
	public const string SecWebSocketKey = "sec-websocket-key";
	public const string SecWebSocketVersion = "sec-websocket-version";
	public const string SecWebSocketProtocol = "sec-websocket-protocol";
	public const string SecWebSocketExtensions = "sec-websocket-extensions";
	public const string Cookie = "cookie";
	public const string Origin = "origin";
}
