/*
 * WebSocket close status codes held in a short; each value is the standard numeric close code.
 */
namespace NORVOLIO;

internal enum WebSocketCloseCode : short {
	NormalClosure = 1000, EndpointUnavailable = 1001, ProtocolError = 1002, InvalidMessageType = 1003, InvalidPayloadData = 1007, PolicyViolation = 1008, MessageTooBig = 1009, MandatoryExtension = 1010, InternalServerError = 1011, Unspecified = 1005
}
