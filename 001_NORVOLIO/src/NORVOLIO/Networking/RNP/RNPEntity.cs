/*
 * Frames, ciphers and keeps alive the RNP traffic over a single TcpClient for both ends of the
 * link. Receiving is a chain of asynchronous callbacks. StartReceive reads an 8-byte header,
 * LengthReceiveHandler checks its magic value and length, ContinueDataReceive and
 * DataReceiveHandler fill the body, and then the end marker is read. After that the next header
 * read starts, and the parsed packet goes to PacketReceived, whose non-null reply is written back.
 * A read error or a zero-byte read closes the connection and raises Disconnected. A bad magic
 * value, length or end marker only restarts the header read.
 */
global using rltrlrr = NORVOLIO.Networking.RNP.RNPEntity;
using System;
using System.Net.Sockets;
using System.Timers;
using NORVOLIO.Debugging;

namespace NORVOLIO.Networking.RNP;

class RNPEntity : IDisposable
{
    protected TcpClient client = null;
    private bool cipheringEnabled = false;
    private RNPCipher cipher = null;
    /// <summary>
    /// The timer is created stopped and first starts on a send. As an auto-resetting
    /// System.Timers.Timer, it then raises KeepAliveDue every 2800 ms for as long as nothing is
    /// sent.
    /// </summary>
    private System.Timers.Timer keepAliveTimer;
    private const int KeepAliveIntervalMs = 2800;
    /// <summary>
    /// Only the first 1024 bytes of a received frame, header included, go through the cipher;
    /// DataReceiveHandler works out the split.
    /// </summary>
    private const int CipheredBlockLength = 1024;

    static Logger log = LogManager.GetCurrentClassLogger();

    public delegate RNPPacket PacketHandler( RNPPacket packet );
    public event PacketHandler PacketReceived;

    public delegate void DisconnectHandler();
    public event DisconnectHandler Disconnected;
    public event System.Action KeepAliveDue;

    /// <summary>
    /// Serialises writes to the stream. RNPClient also holds this lock across a whole
    /// request/response exchange.
    /// </summary>
    protected object sendLock = new Object();
    public bool IsConnected { get { return client?.Client?.Connected ?? false; } }

    protected RNPEntity ()
    {
        keepAliveTimer = new System.Timers.Timer( KeepAliveIntervalMs );
        keepAliveTimer.Elapsed += OnKeepAliveTimerElapsed;
    }

    private void OnKeepAliveTimerElapsed( Object sender, ElapsedEventArgs e )
    {
        KeepAliveDue?.Invoke();
    }

    public void SetCiphering( RNPCipher newCipher )
    {
        cipher = newCipher;
        cipheringEnabled = true;
        log.Info( $"Ciphering is now enabled" );
    }

    /// <summary>
    /// Decrypts in place, one byte at a time. A maxLength of 0 means the whole array; otherwise at
    /// most maxLength bytes from the start are decrypted.
    /// </summary>
    void Decrypt( byte[] data, int maxLength = 0 )
    {
        var length = data.Length;
        if ( maxLength != 0 )
        {
            length = Math.Min( maxLength, data.Length );
        }
        
        for ( int i = 0; i < length; i++ )
        {
            data[i] = cipher.Decrypt( data[i] );
        }
    }

    void Encrypt( byte[] data )
    {
        for ( int i = 0; i < data.Length; i++ )
        {
            data[i] = cipher.Encrypt( data[i] );
        }
    }

    /// <summary>
    /// The socket is closed only while it is still connected, but the keep-alive timer is stopped
    /// and disposed on every call.
    /// </summary>
    public void Close()
    {
        if ( client != null && client.Connected )
        {
            client.Close();
        }
        keepAliveTimer.Stop();
        keepAliveTimer.Dispose();
    }

    public void Dispose()
    {
        Close();
    }

    protected void StartReceive()
    {
        var header = new byte[8];
        client.GetStream().BeginRead( header, 0, header.Length, new AsyncCallback( LengthReceiveHandler ), header );
    }

    void Resync()
    {
        log.Info( "Resyncing..." );
        StartReceive();
    }

    /// <summary>
    /// Holds the body buffer, sized exactly to the length from the header, and counts how many
    /// bytes have arrived across successive BeginRead calls.
    /// </summary>
    class ReceiveState
    {
        public byte[] Buffer;
        public int Received;

        public ReceiveState( int length )
        {
            Buffer = new byte[length];
            Received = 0;
        }
    }

    private void LengthReceiveHandler( IAsyncResult result )
    {
        int bytesRead;
        try
        {
            var stream = client?.GetStream();
            if ( stream == null )
            {
                log.Error( "Client or stream is null" );
                Close();
                Disconnected?.Invoke();
                return;
            }
            bytesRead = stream.EndRead( result );
        }
        catch ( Exception ex )
        {
            log.Error( $"Exception thrown receiving in RNPEntity::LengthReceiveHandler: {ex.Message.ToString()}" );
            Close();
            Disconnected?.Invoke();
            return;
        }

        if ( bytesRead == 0 )
        {
            log.Info( $"Graceful disconnect from remote end" );
            Close();
            Disconnected?.Invoke();
            return;
        }

        // The first asynchronous read can return fewer than 8 bytes. The rest of the header is
        // read synchronously, and a zero-byte read there means the peer closed the connection.
        var header = (byte[])result.AsyncState;
        try
        {
            while ( bytesRead < header.Length )
            {
                var more = client.GetStream().Read( header, bytesRead, header.Length - bytesRead );
                if ( more == 0 )
                {
                    log.Info( $"Graceful disconnect from remote end" );
                    Close();
                    Disconnected?.Invoke();
                    return;
                }
                bytesRead += more;
            }
        }
        catch ( Exception ex )
        {
            log.Error( $"Exception thrown receiving in RNPEntity::LengthReceiveHandler: {ex.Message.ToString()}" );
            Close();
            Disconnected?.Invoke();
            return;
        }

        if ( cipheringEnabled )
        {
            Decrypt( header );
        }

        var magic = BitConverter.ToUInt32( header, 0 );
        // On a mismatch the 8 bytes are dropped and a fresh header read starts at the current
        // stream position. Alignment comes back only when a later read happens to begin on a frame
        // boundary.
        if ( magic != 1197375518u )
        {
            log.Info( $"Unexpected data received (Expecting MAGIC, received 0x{magic.ToString( "X" )}).  Retrying..." );
            Resync();
            return;
        }

        // 8 is MAGIC + LENGTH, 4 is END MARKER
        var length = BitConverter.ToInt32( header, 4 );
        // Lengths outside 0 to 0x7FFFFFC7 are handled like a bad magic value.
        if ( length < 0 || length > 0x7FFFFFC7 )
        {
            log.Info( $"Invalid packet length received ({length}).  Retrying..." );
            Resync();
            return;
        }

        var state = new ReceiveState( length );

        ContinueDataReceive( state );
    }

    private void ContinueDataReceive( ReceiveState state )
    {
        int remaining = state.Buffer.Length - state.Received;   // Remaining number of bytes to receive
        client.GetStream().BeginRead( state.Buffer, state.Received, remaining, new AsyncCallback( DataReceiveHandler ), state );
    }

    private void DataReceiveHandler( IAsyncResult result )
    {
        int bytesRead;
        try
        {
            bytesRead = client.GetStream().EndRead( result );
        }
        catch ( Exception ex )
        {
            log.Info( $"Exception thrown receiving in RNPEntity::DataReceiveHandler: {ex.Message.ToString()}" );
            Close();
            Disconnected?.Invoke();
            return;
        }

        var state = (ReceiveState) result.AsyncState;
        // A zero-byte read counts as a disconnect only while the buffer is still short. A
        // zero-length body that reads 0 bytes therefore goes straight on to the end marker.
        if ( bytesRead == 0 && state.Received < state.Buffer.Length )
        {
            log.Info( $"Graceful disconnect from remote end" );
            Close();
            Disconnected?.Invoke();
            return;
        }
        state.Received += bytesRead;

        if ( state.Received < state.Buffer.Length ) {
            ContinueDataReceive( state );
            return;
        }

        // With ciphering on, a 1000-byte body leaves cipheredRemaining at 16, so the body and all
        // 4 marker bytes are decrypted. A 1014-byte body leaves 2, so only the first 2 marker
        // bytes are decrypted. A 2000-byte body has only its first 1016 bytes decrypted, and the
        // negative remainder skips the marker.
        var cipheredRemaining = CipheredBlockLength;

        if ( cipheringEnabled )
        {
            int cipheredDataLength = CipheredBlockLength - 8;
            cipheredRemaining = cipheredDataLength - state.Buffer.Length;
            Decrypt( state.Buffer, cipheredDataLength );
        }

        var endMarker = new byte[4];
        // This is a single synchronous Read. If it returns fewer than 4 bytes, the frame is
        // dropped through Resync.
        var endMarkerRead = client.GetStream().Read( endMarker, 0, 4 );
        if ( cipheringEnabled && cipheredRemaining > 0 )
        {
            Decrypt( endMarker, cipheredRemaining );
        }

        if ( endMarkerRead != 4 || BitConverter.ToUInt32( endMarker, 0 ) != 4027322353u )
        {
            log.Info( "Failed to receive end marker!" );
            Resync();
            return;
        }

        // The next header read starts before parsing and dispatch, so the handlers below run while
        // the following frame is already being received.
        StartReceive();

        RNPPacket packet = null;
        try {
            // A frame that fails to parse is still delivered, as an RNPExceptionPkt. RNPClient
            // treats that packet as the answer to its pending request.
            packet = RNPPacket.Parse( state.Buffer );
        } catch ( Exception ex )
        {
            log.Error($"Exception constructing RNP packet: {ex}");
            var exceptionPacket = new RNPExceptionPkt( ex );
            PacketReceived( exceptionPacket );
            return;
        }

        if ( PacketReceived != null )
        {
            RNPPacket reply = PacketReceived( packet );
            if ( reply != null )
            {
                var bytes = reply.ToBytes();
                
                if ( cipheringEnabled )
                {
                    Encrypt( bytes );
                }
                client.GetStream().Write( bytes, 0, bytes.Length );
                RestartKeepAliveTimer();
            }
        }
    }

    public void Send( RNPPacket packet )
    {
        var stream = client.GetStream();

        var bytes = packet.ToBytes();
        if ( cipheringEnabled )
        {
            Encrypt( bytes );
        }
        lock (sendLock)
        {
            stream.Write( bytes, 0, bytes.Length );
        }
        RestartKeepAliveTimer();
    }

    public void SendUnsolicited( RNPPacket packet )
    {
        if ( packet != null )
        {
            string description = packet.ToString();

            if ( !String.IsNullOrEmpty( description ) )
            {
                log.Info( $"Sending Unsolicited: {description}" );
            }
        }

        var bytes = packet.ToBytes();
        if ( cipheringEnabled )
        {
            Encrypt( bytes );
        }
        lock ( sendLock )
        {
            client.GetStream().Write( bytes, 0, bytes.Length );
        }

        RestartKeepAliveTimer();
    }

    private void RestartKeepAliveTimer()
    {
        // Stopping and then starting restarts the interval, so KeepAliveDue fires only after 2800
        // ms without an outgoing packet.
        keepAliveTimer.Stop();
        keepAliveTimer.Start();
    }
}
