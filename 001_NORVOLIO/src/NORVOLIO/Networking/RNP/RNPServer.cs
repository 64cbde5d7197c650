/*
 * Listens on every local interface at the given port and serves one RNP client at a time over the
 * inherited framing. The constructor starts a single accept, and each accepted TcpClient becomes
 * the base client and starts receiving. Only the Disconnected event issues the next accept.
 */
global using rltrlrt = NORVOLIO.Networking.RNP.RNPServer;
using System.Net.Sockets;
using NORVOLIO.Debugging;
using System;

namespace NORVOLIO.Networking.RNP;

class RNPServer : RNPEntity, IDisposable
{
    static Logger log = LogManager.GetCurrentClassLogger();
    private TcpListener listener = null;
    /// <summary>
    /// With port 0 the listener binds to a port the system picks, and this property reports that
    /// bound port.
    /// </summary>
    public int Port
    {
        get
        {
            return ( (System.Net.IPEndPoint) listener.LocalEndpoint ).Port;
        }
    }

    public RNPServer( int port )
    {
        listener = new TcpListener( System.Net.IPAddress.Any, port );
        listener.Start();
        listener.BeginAcceptTcpClient( AcceptCallback, null );

        base.Disconnected += OnDisconnected;

        log.Info( $"Starting RNP server on port {port}" );
    }

    private void OnDisconnected()
    {
        log.Info( $"Waiting for connection from new client..." );
        listener.BeginAcceptTcpClient( AcceptCallback, null );
    }

    public void Dispose()
    {
        listener.Stop();
        base.Dispose();
    }

    private void AcceptCallback( IAsyncResult result )
    {
        try
        {
            client = listener.EndAcceptTcpClient( result );
        }
        catch ( ObjectDisposedException )
        {
            return;
        }
        log.Info( $"Client has connected: {client.Client.RemoteEndPoint.ToString()}" );
        StartReceive();
    }
}
