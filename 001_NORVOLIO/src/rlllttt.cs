// WebSocket pieces 302-bc964.cs uses that come from the WebSocket package
// (deniszykov.WebSocketListener): the message context, its deflate implementation, the exception, the
// handshake request an extension negotiates against.
global using rlllttt = vtortola.WebSockets.IWebSocketMessageExtensionContext;
global using rllttrl = vtortola.WebSockets.Deflate.WebSocketDeflateContext;
global using rllrtrr = vtortola.WebSockets.WebSocketException;
global using rllrrlt = vtortola.WebSockets.WebSocketHttpRequest;
// The response that goes with that request (WebSocketClientConnector's second argument, as in the package's HttpAuthenticationCallback).
global using rllrrrl = vtortola.WebSockets.WebSocketHttpResponse;
