global using rllrtrl = vtortola.WebSockets.WebSocket;
