/*
 * A named renderer that tries to pick a worker for a WebSocket request.
 */
namespace NORVOLIO;

internal interface IHistogramCacheRenderer {
	string Name { get; }

	bool TryGetWorker(vtortola.WebSockets.WebSocketHttpRequest request, out rllrltr result, out IHistogramCacheWorker worker);
}
