/*
 * Payload kinds for WebSocket messages: text is one and binary is two.
 */
namespace NORVOLIO;

internal enum WebSocketPayloadType {
	Text = 1,
	Binary = 2
}
