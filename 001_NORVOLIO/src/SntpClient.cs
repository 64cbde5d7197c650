using System;
using System.Net;
using System.Net.Sockets;

/// <summary>
/// One SNTP (RFC 4330) query to a time server over UDP port 123: Connect sends the request and
/// reads the reply, then LocalClockOffset gives how far the local clock is behind the server.
/// </summary>
internal class SntpClient
{
    private const int PacketSize = 48;
    private static readonly DateTime Epoch = new DateTime(1900, 1, 1, 0, 0, 0, DateTimeKind.Utc);

    private readonly string host;
    private readonly byte[] data = new byte[PacketSize];
    private Socket socket;
    private int received;
    private DateTime sent;
    private DateTime arrived;

    public SntpClient(string host)
    {
        this.host = host;
    }

    /// <summary>
    /// Queries the server, waiting at most timeoutMs for the reply. The system clock is never set,
    /// so setClock must be false.
    /// </summary>
    public void Connect(bool setClock, int timeoutMs)
    {
        IPEndPoint server = new IPEndPoint(Dns.GetHostAddresses(host)[0], 123);
        socket = new Socket(server.AddressFamily, SocketType.Dgram, ProtocolType.Udp) { ReceiveTimeout = timeoutMs };
        Array.Clear(data, 0, PacketSize);
        // Leap indicator 0, version 3, mode 3 (client).
        data[0] = 0x1B;
        sent = DateTime.UtcNow;
        WriteTimestamp(40, sent);
        socket.SendTo(data, server);
        received = socket.Receive(data);
        arrived = DateTime.UtcNow;
        socket.Close();
    }

    public void Close()
    {
        socket?.Close();
    }

    /// <summary>
    /// A whole reply from a server (mode 4) that is synchronised (stratum 1-15) and echoes our
    /// transmit time.
    /// </summary>
    public bool IsResponseValid()
    {
        return received >= PacketSize && (data[0] & 0x7) == 4 && data[1] >= 1 && data[1] <= 15 && ReadTimestamp(24) == Truncate(sent);
    }

    /// <summary>
    /// Server time minus local time, in milliseconds: ((T2 - T1) + (T3 - T4)) / 2.
    /// </summary>
    public double LocalClockOffset
    {
        get
        {
            double t1 = (sent - Epoch).TotalMilliseconds;
            double t2 = (ReadTimestamp(32) - Epoch).TotalMilliseconds;
            double t3 = (ReadTimestamp(40) - Epoch).TotalMilliseconds;
            double t4 = (arrived - Epoch).TotalMilliseconds;
            return ((t2 - t1) + (t3 - t4)) / 2;
        }
    }

    private DateTime Truncate(DateTime time)
    {
        return ReadTimestamp(Timestamp(time));
    }

    private static byte[] Timestamp(DateTime time)
    {
        double ms = (time - Epoch).TotalMilliseconds;
        ulong seconds = (ulong)(ms / 1000);
        ulong fraction = (ulong)(ms % 1000 * 0x100000000L / 1000);
        byte[] bytes = new byte[8];
        for (int i = 0; i < 4; i++)
        {
            bytes[3 - i] = (byte)(seconds >> (8 * i));
            bytes[7 - i] = (byte)(fraction >> (8 * i));
        }
        return bytes;
    }

    private void WriteTimestamp(int offset, DateTime time)
    {
        Array.Copy(Timestamp(time), 0, data, offset, 8);
    }

    private DateTime ReadTimestamp(int offset)
    {
        return ReadTimestamp(new ArraySegment<byte>(data, offset, 8).ToArray());
    }

    private static DateTime ReadTimestamp(byte[] bytes)
    {
        ulong seconds = 0, fraction = 0;
        for (int i = 0; i < 4; i++)
        {
            seconds = (seconds << 8) | bytes[i];
            fraction = (fraction << 8) | bytes[4 + i];
        }
        return Epoch.AddMilliseconds(seconds * 1000.0 + fraction * 1000.0 / 0x100000000L);
    }
}
