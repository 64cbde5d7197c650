/*
 * Turns the RNP link into blocking request/response calls over one TCP connection. It connects,
 * hooks OnPacketReceived into the receive loop of RNPEntity and starts receiving. The receive
 * thread stores each Response or Exception packet in the shared response field and sets
 * responseReceived, which wakes the caller blocked in SendCommandGetResponse.
 */
global using rltrlrl = NORVOLIO.Networking.RNP.RNPClient;
using System.Net.Sockets;
using System;
using System.Net;
using NORVOLIO.Debugging;
using System.Threading;

namespace NORVOLIO.Networking.RNP;

class RNPClient : RNPEntity, IDisposable
{
    public event Action<RNPRUDIPkt> RUDIStatusReceived;
    const int ConnectTimeoutMs = (5 * 1000);
    private RNPPacket response = null;
    ManualResetEvent responseReceived = new ManualResetEvent(false);
    
    static Logger log = LogManager.GetCurrentClassLogger();

    public RNPClient()
    {
        client = new TcpClient();
    }

    public void Connect( IPEndPoint endPoint )
    {
        // ConnectAsync is waited on for at most 5000 ms. A refused or failed connection comes out
        // of Wait as an AggregateException, not the TimeoutException below.
        if ( !client.ConnectAsync( endPoint.Address, endPoint.Port ).Wait( ConnectTimeoutMs ) )
        {
            throw new TimeoutException( "Connection timeout" );
        }

        // The handler is attached before StartReceive, so no incoming frame is dispatched without
        // it.
        base.PacketReceived += OnPacketReceived;

        StartReceive();
    }

    public void Disconnect() {
        base.Close();

        base.PacketReceived -= OnPacketReceived;
    }

    /// <summary>
    /// Always returns null, so the receive loop never writes a reply to packets the client
    /// receives. A RUDIStatus packet that is not an RNPRUDIPkt reaches subscribers as null through
    /// the as cast.
    /// </summary>
    RNPPacket OnPacketReceived( RNPPacket packet )
    {
        if ( packet == null ) {
            log.Warning( $"Null packet, ignoring." );
            return null;
        }

        switch ( packet.Type )
        {
            case RNPPacket.PacketType.Response:
                response = packet;
                responseReceived.Set();
                break;
            case RNPPacket.PacketType.Unsolicited:
                log.Info( $"Unsolicited packet received: {packet.Command.ToString()}" );
                if ( packet.Command == Commands.RUDIStatus )
                {
                    RUDIStatusReceived?.Invoke( packet as RNPRUDIPkt );
                }
                break;
            case RNPPacket.PacketType.Exception:
                response = packet;
                responseReceived.Set();
                break;
            default:
                log.Warning( $"WARNING: Unhandled packet type: {packet.Type.ToString()}" );
                break;
        }

        return null;
    }

    public RNPPacket SendCommandGetResponse( RNPPacket packet, int timeout )
    {
        // Holding sendLock for the whole exchange allows only one request to be outstanding at a
        // time. Send takes the same lock again, which Monitor allows on the same thread. The reply
        // is not matched to the request: the first Response or Exception after Reset is returned.
        lock ( base.sendLock )
        {
            // Resetting first stops a signal left over from an earlier or late response from
            // satisfying this wait.
            responseReceived.Reset();

            Send( packet );

            if ( !responseReceived.WaitOne( timeout ) )
            {
                log.Error( $"No response from server!" );
                throw new Exception( $"No response received from server!" );
            }

            if ( response is not null && response.Type == RNPPacket.PacketType.Exception )
            {
                throw ( response as RNPExceptionPkt ).l;
            }

            return response;
        }
    }

    public void CancelTransaction()
    {
        log.Info( $"Cancelling RNP transaction" );
        // Clearing response before waking the waiter makes SendCommandGetResponse return null
        // instead of timing out.
        response = null;
        responseReceived.Set();
    }
}
