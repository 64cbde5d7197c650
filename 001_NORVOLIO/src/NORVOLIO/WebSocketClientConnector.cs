/*
 * An asynchronous handler delegate that takes a WebSocket HTTP request and response and returns a
 * Task.
 */
using NORVOLIO.Communications.Servers;
using System.Threading.Tasks;

namespace NORVOLIO;

internal delegate Task WebSocketClientConnector(vtortola.WebSockets.WebSocketHttpRequest client, vtortola.WebSockets.WebSocketHttpResponse message);
