// the write side of a web-socket message, read side being rllrrtl (WebSocketServer.cs)
global using rllrrtt = vtortola.WebSockets.WebSocketMessageWriteStream;
