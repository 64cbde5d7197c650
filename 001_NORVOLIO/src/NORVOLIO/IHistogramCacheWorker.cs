/*
 * Takes WebSocket request and response streams from the vtortola.WebSockets library and returns a
 * stream for each.
 */
namespace NORVOLIO;

internal interface IHistogramCacheWorker {
	vtortola.WebSockets.WebSocketMessageReadStream ProcessRequest(vtortola.WebSockets.WebSocketMessageReadStream request);
	vtortola.WebSockets.WebSocketMessageWriteStream ProcessResponse(vtortola.WebSockets.WebSocketMessageWriteStream response);
}
