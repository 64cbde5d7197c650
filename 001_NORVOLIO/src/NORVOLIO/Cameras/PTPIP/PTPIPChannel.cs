using System.Net;
using System.Net.Sockets;
using NORVOLIO.CLI.MTPIP;
using NORVOLIO.Debugging;

namespace NORVOLIO.Cameras.PTPIP
{
  /// <summary>
  /// One PTP/IP TCP channel (command or event). A background thread reads length-prefixed packets,
  /// answers probe requests itself and raises PacketReceived with every other packet on that thread.
  /// Disconnected is raised once when the camera or the network ends the channel, never after Dispose.
  /// </summary>
  internal class PTPIPChannel : IDisposable
  {
    private static readonly Logger logger = LogManager.GetCurrentClassLogger();

    private readonly string name;
    private readonly TcpClient client = new TcpClient();
    private readonly object sendLock = new object();
    private volatile bool disposing;
    private int disconnectRaised;
    private long _lastReceiveTick = Environment.TickCount;

    public event Action<PTPIPPacket> PacketReceived;
    public event Action Disconnected;

    public PTPIPChannel(string name)
    {
      this.name = name;
    }

    public bool connected => client.Connected;

    /// <summary>
    /// Tick count of the last bytes received on this channel.
    /// </summary>
    public long lastReceiveTick => Interlocked.Read(ref _lastReceiveTick);

    public bool Connect(IPEndPoint endPoint, int timeout)
    {
      try
      {
        if (!client.ConnectAsync(endPoint.Address, endPoint.Port).Wait(timeout))
        {
          logger.Warning($"PTP/IP {name} channel: connecting to {endPoint} timed out after {timeout} ms");
          return false;
        }
        client.NoDelay = true;
      }
      catch (Exception e)
      {
        logger.Error($"Failed to connect PTP/IP {name} channel to {endPoint}: {Describe(e)}");
        return false;
      }

      new Thread(ReceiveLoop) { IsBackground = true, Name = "PTP/IP " + name }.Start();
      return true;
    }

    public void SendPacket(byte[] packet)
    {
      lock (sendLock)
      {
        client.GetStream().Write(packet, 0, packet.Length);
      }
    }

    /// <summary>
    /// Exception type and message, with the socket error code when a SocketException is behind it.
    /// </summary>
    public static string Describe(Exception e)
    {
      SocketException se = e as SocketException ?? e.InnerException as SocketException ?? e.GetBaseException() as SocketException;
      return se == null ? $"{e.GetType().Name}: {e.Message}" : $"{e.GetType().Name} SocketError={se.SocketErrorCode}: {e.Message}";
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
          if (!ReadFully(stream, header))
          {
            reason = "closed by the camera";
            break;
          }
          // The length counts itself; 8 bytes is length plus type, 64 MB caps a bad length.
          uint length = BitConverter.ToUInt32(header, 0);
          if (length < 8 || length > 0x4000000)
          {
            reason = $"invalid packet length {length}";
            break;
          }
          byte[] body = new byte[length - 4];
          if (!ReadFully(stream, body))
          {
            reason = $"closed part way through a {length} byte packet";
            break;
          }
          Handle(body);
        }
      }
      catch (Exception e)
      {
        reason = Describe(e);
      }

      if (disposing)
        return;
      logger.Warning($"PTP/IP {name} channel closed: {reason}");
      if (Interlocked.Exchange(ref disconnectRaised, 1) != 0)
        return;
      client.Close();
      Disconnected?.Invoke();
    }

    private bool ReadFully(NetworkStream stream, byte[] buffer)
    {
      for (int offset = 0, read; offset < buffer.Length; offset += read)
      {
        read = stream.Read(buffer, offset, buffer.Length - offset);
        if (read == 0)
          return false;
        Interlocked.Exchange(ref _lastReceiveTick, Environment.TickCount);
      }
      return true;
    }

    private void Handle(byte[] body)
    {
      PacketTypes type = (PacketTypes)BitConverter.ToUInt32(body, 0);
      if (type == PacketTypes.ProbeRequest)
      {
        // Probe request: answered with an 8-byte probe response and not passed on.
        SendPacket(BitConverter.GetBytes(8u).Concat(BitConverter.GetBytes((uint)PacketTypes.ProbeResponse)).ToArray());
        return;
      }

      PTPIPPacket packet;
      try
      {
        packet = PTPIPPacket.Create(body);
      }
      catch (Exception e)
      {
        logger.Error($"Malformed PTP/IP packet (type {type}, {body.Length} bytes) - ignoring: {e.Message}");
        return;
      }
      try
      {
        PacketReceived?.Invoke(packet);
      }
      catch (Exception e)
      {
        logger.Exception(e, $"Exception handling PTP/IP packet {type}");
      }
    }

    public void Dispose()
    {
      disposing = true;
      client.Close();
    }
  }
}
