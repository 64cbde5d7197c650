/*
 * WebSocket implementation of rrllrtt. Text received from any client goes to the one registered
 * handler, and Send broadcasts to every connected client. Start binds to all addresses when remote
 * access is allowed and to loopback otherwise, passing a client limit of 0 or 2 respectively.
 */
#nullable disable
global using rrlltrt = WebSocketTransport;
using System;
using System.Net;
using NORVOLIO.Debugging;

internal class WebSocketTransport : rrllrtt
{
    public string ClientTypeID => "ws";

    public WebSocketTransport(int port)
    {
        this.port = port;
        this.server = new rlrlttl(this.OnMessage);
    }

    private void OnMessage(rlrltrt client, string message)
    {
        // SetReceiveHandler must have run before any message arrives. The client that sent the
        // message is not passed on.
        this.receiveHandler(message);
    }

    public void Start(bool allowRemote)
    {
        int num = allowRemote ? 0 : 2;
        Log.Info("Maximum clients: " + num);
        this.server.Start(new IPEndPoint(allowRemote ? IPAddress.Any : IPAddress.Loopback, this.port), num);
    }

    public void Stop()
    {
        this.server.Stop();
    }

    public void Send(string message)
    {
        if (!this.server.Broadcast(message))
        {
            // A failed broadcast is logged rather than thrown, so the caller continues.
            Log.Error("SendToAllClients did not succeed. There may be UI issues due to missed messages.");
        }
    }

    public void SetReceiveHandler(System.Action<string> handler)
    {
        this.receiveHandler = handler;
    }

    private static readonly Logger Log = LogManager.GetCurrentClassLogger();

    private readonly rlrlttl server;
    private readonly int port;
    private System.Action<string> receiveHandler;
}
