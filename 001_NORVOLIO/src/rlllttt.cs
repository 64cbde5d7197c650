// WebSocket pieces 302-bc964.cs uses that come from the WebSocket package
// (deniszykov.WebSocketListener): the message context, its deflate implementation, the exception.
global using rlllttt = vtortola.WebSockets.IWebSocketMessageExtensionContext;
global using rllttrl = vtortola.WebSockets.Deflate.WebSocketDeflateContext;
global using rllrtrr = vtortola.WebSockets.WebSocketException;
