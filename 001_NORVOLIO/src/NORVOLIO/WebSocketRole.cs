/*
 * Two WebSocket roles, implicitly numbered zero and one.
 */
namespace NORVOLIO;

internal enum WebSocketRole {
	Value0, Value1
}
