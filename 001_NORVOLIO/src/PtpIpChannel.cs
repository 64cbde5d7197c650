/*
 * Carries PTP/IP packets over one TCP connection. Connect opens the socket with a timeout and
 * starts a background thread that reads length-prefixed frames. That thread answers probe requests
 * itself, parses every other frame with llrllll.l and raises PacketReceived. When reading stops,
 * the socket is closed once and Disconnected is raised, unless Dispose caused the stop. Send can
 * be called from any thread, because writes are serialized under a lock.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

using NORVOLIO.Debugging;

internal class PtpIpChannel : IDisposable
{
    /// <summary>
    /// 0x4000000 is 64 MiB, the same limit ReceiveLoop checks against before allocating a body.
    /// </summary>
    internal const int MaxPacketLength = 0x4000000;
    private const int MinPacketLength = 8;
    private static readonly Logger Log = LogManager.GetCurrentClassLogger();

    public delegate void PacketHandler(llrllll packet);

    /// <summary>
    /// Set by Dispose and read on the receive thread, so a deliberate close is logged quietly and
    /// Disconnected is not raised.
    /// </summary>
    private volatile bool disposing = false;
    /// <summary>
    /// Flipped from 0 to 1 with Interlocked.Exchange, so the close and the Disconnected event
    /// happen only once.
    /// </summary>
    private int disconnectRaised = 0;

    // An event that clients can use to be notified whenever a packet is received. 
    public event PacketHandler PacketReceived;

    public event Action Disconnected;

    private TcpClient client = new TcpClient();
    /// <summary>
    /// Keeps concurrent sends, including probe responses from the receive thread, from interleaving
    /// their bytes on the stream.
    /// </summary>
    private readonly object sendLock = new object();

    private readonly string channelName;

    public PtpIpChannel(string name = "PTP/IP") => channelName = name;

    private long bytesReceived = 0;
    private long packetsReceived = 0;
    private int probesAnswered = 0;

    /// <summary>
    /// Both tick values start at construction time and are read and written with Interlocked,
    /// because they are 64-bit fields shared between threads.
    /// </summary>
    private long lastPacketTicks = Environment.TickCount;
    private long lastDataTicks = Environment.TickCount;
    public long LastDataTicks => Interlocked.Read(ref lastDataTicks);

    /// <summary>
    /// Sets disposing first, so the receive thread sees it when its blocked read fails after the
    /// close; close errors are logged, not thrown.
    /// </summary>
    public void Dispose()
    {
        disposing = true;
        try
        {
            if (client != null && client.Connected)
            {
                client.Close();
            }
            client?.Dispose();
        }
        catch (Exception ex)
        {
            Log.Warning("Exception disposing PTP/IP channel: " + ex.Message);
        }
    }

    public bool IsConnected => client?.Connected ?? false;

    public bool Connect(IPEndPoint endPoint, int timeoutMs)
    {
        try
        {
            // ConnectAsync(...).Wait throws an AggregateException on socket failure, and
            // DescribeException reaches into it for the SocketError.
            if (!client.ConnectAsync(endPoint.Address, endPoint.Port).Wait(timeoutMs))
            {
                Log.Warning($"PTP/IP {channelName} channel: connecting to {endPoint} timed out after {timeoutMs} ms");
                return false;
            }
            // Disables Nagle buffering so small command packets go out immediately.
            client.NoDelay = true;
        }
        catch (Exception ex)
        {
            Log.Error($"Failed to connect PTP/IP {channelName} channel to {endPoint}: {DescribeException(ex)}");
            return false;
        }

        // Now that the channel is open, set up the receive chain.
        Thread receiveThread = new Thread(new ThreadStart(ReceiveLoop))
        {
            IsBackground = true,
            Name = "PTP/IP Receive"
        };
        // The reader thread starts only after a successful connect, and because it is a background
        // thread it does not keep the process alive.
        receiveThread.Start();

        return true;
    }

    private void ReceiveLoop()
    {
        string reason;
        try
        {
            NetworkStream stream = client.GetStream();
            byte[] header = new byte[4];
            while (true)
            {
                // ReadFully also returns false if the stream ends after only part of the header
                // has arrived.
                if (!ReadFully(stream, header, 4, receivingPayload: false))
                {
                    reason = "graceful disconnect from the camera";
                    break;
                }
                // The length counts its own 4 bytes, so a 12-byte packet leaves an 8-byte body
                // holding the type and 4 more bytes.
                uint length = BitConverter.ToUInt32(header, 0);
                // A length below 8 leaves no room for the type, and the upper bound stops a bad
                // prefix from forcing a huge allocation; either case ends the connection.
                if (length < 8 || length > 0x4000000) // minimum of 8 bytes (length and type), maximum 64MB
                {
                    reason = $"invalid packet length {length}";
                    break;
                }
                byte[] body = new byte[length - 4];
                // Only packets longer than 8 bytes count as payload, so header-only packets never
                // move lastDataTicks.
                if (!ReadFully(stream, body, body.Length, receivingPayload: length > 8))
                {
                    reason = $"closed by the camera part way through a {length} byte packet";
                    break;
                }
                Interlocked.Exchange(ref lastPacketTicks, Environment.TickCount);
                Interlocked.Increment(ref packetsReceived);
                // Handling runs synchronously on this thread, so a slow PacketReceived subscriber
                // delays every later read.
                HandlePacket(body);
            }
        }
        catch (Exception ex)
        {
            // After Dispose closes the socket, the blocked read usually throws and ends up here,
            // and it is then logged as a deliberate close.
            reason = "exception " + DescribeException(ex);
        }
        if (disposing)
        {
            Log.Info($"PTP/IP {channelName} channel closed by FoCal ({Statistics()})");
        }
        else
        {
            Log.Warning($"PTP/IP {channelName} channel closed: {reason} ({Statistics()})");
        }
        HandleDisconnect();
    }

    private string Statistics()
    {
        long now = Environment.TickCount;
        return $"{Interlocked.Read(ref packetsReceived)} packets, {Interlocked.Read(ref bytesReceived)} bytes received, " +
            $"{now - Interlocked.Read(ref lastPacketTicks)} ms since the last packet, {now - LastDataTicks} ms since the last data, " +
            $"{probesAnswered} probe requests answered";
    }

    internal static string DescribeException(Exception ex)
    {
        // It checks the exception, its direct inner exception and its base exception, so a wrapped
        // SocketException still reports its SocketErrorCode.
        SocketException socketException = (ex as SocketException) ?? (ex.InnerException as SocketException) ?? (ex.GetBaseException() as SocketException);
        return (object)socketException == null ? ex.GetType().Name + ": " + ex.Message : $"{ex.GetType().Name} SocketError={socketException.SocketErrorCode}: {ex.Message}";
    }

    /// <summary>
    /// Loops because Stream.Read may return fewer bytes than requested. A read of 0 means end of
    /// stream, and then the method returns false with the buffer only partly filled.
    /// </summary>
    private bool ReadFully(Stream stream, byte[] buffer, int count, bool receivingPayload)
    {
        int offset = 0;
        while (offset < count)
        {
            int read = stream.Read(buffer, offset, count - offset);
            if (read == 0)
            {
                return false;
            }
            offset += read;
            // Header bytes count toward bytesReceived too, but only payload reads refresh
            // lastDataTicks.
            Interlocked.Add(ref bytesReceived, read);
            if (receivingPayload)
            {
                Interlocked.Exchange(ref lastDataTicks, Environment.TickCount);
            }
        }
        return true;
    }

    private void HandlePacket(byte[] data)
    {
        // The body is always at least 4 bytes, because of the length check, so the type field can
        // always be read.
        uint type = BitConverter.ToUInt32(data, 0);
        // A probe request, type 13, is answered directly with a type 14 response; it is never
        // parsed or passed to subscribers.
        if (type == 13)
        {
            Log.Info("Probe request received on the " + channelName + " channel - sending probe response");
            Send(BuildProbeResponse());
            Interlocked.Increment(ref probesAnswered);
            return;
        }

        llrllll packet;
        try
        {
            // Parse failures and null results are logged and dropped, and the receive loop keeps
            // running.
            packet = llrllll.l(data);
        }
        catch (Exception ex)
        {
            Log.Error($"Malformed PTP/IP packet (type {type}, {data.Length} bytes) - ignoring: {ex.Message}");
            return;
        }
        if (packet == null)
        {
            Log.Error("Unknown packet - ignoring.");
            return;
        }

        try
        {
            // Subscriber exceptions are caught, so one faulty handler cannot end the receive loop.
            PacketReceived?.Invoke(packet);
        }
        catch (Exception ex)
        {
            Log.Exception(ex, $"Exception handling PTP/IP packet {packet.lrt}");
        }
    }

    private static byte[] BuildProbeResponse()
    {
        // The response is 8 bytes in total, holding length 8 and type 14 with no body, written in
        // BitConverter's machine byte order.
        byte[] array = new byte[8];
        BitConverter.GetBytes((uint)8).CopyTo(array, 0);
        BitConverter.GetBytes((uint)14).CopyTo(array, 4);
        return array;
    }

    private void HandleDisconnect()
    {
        // Returning here also leaves disconnectRaised untouched, so a disposed channel never
        // raises Disconnected.
        if (disposing) { return; } // deliberate dispose - no need to raise disconnected

        // Close the socket once (from whichever thread gets here first), 
        // then raise the disconnected notification.
        if (Interlocked.Exchange(ref disconnectRaised, 1) != 0) { return; }
        try
        {
            client.Close();
        }
        catch (Exception ex)
        {
            Log.Warning("Exception closing PTP/IP channel: " + ex.Message);
        }

        // Raised on the receive thread after the socket has been closed.
        Disconnected?.Invoke();
    }

    /// <summary>
    /// Exceptions from GetStream or Write are not caught here and reach the caller.
    /// </summary>
    public void Send(byte[] data)
    {
        lock (sendLock)
        {
            NetworkStream stream = client.GetStream();
            stream.Write(data, 0, data.Length);
        }
    }
}
