/*
 * Manages one PTP/IP session as a command channel and an event channel to the same endpoint, and
 * matches incoming packets to waiting operations by transaction ID. Connect sends the
 * command-channel init request and blocks. The init acknowledgement arrives on the receive
 * callback, which opens the event channel; the event acknowledgement then sets isInitialised and
 * releases Connect. SendPTP registers a PTPIPTransaction in a concurrent dictionary, sends the
 * request and any outgoing data, and waits while the packet handlers fill that transaction. A
 * command-channel disconnect fails every pending transaction and raises ClientDisconnected.
 */
using System.Net.Sockets;
using System.Net;

using NORVOLIO.Cameras.PTPIP;
using System.Collections.Concurrent;

using NORVOLIO.Debugging;

namespace NORVOLIO.CLI.MTPIP
{
  internal class PTPIPConnection
  {
    private static Logger logger = LogManager.GetCurrentClassLogger();
    private PTPIPChannel? command;
    private PTPIPChannel? events;
    private IPEndPoint endpoint;
    private string friendlyName;
    /// <summary>
    /// Filled from the init acknowledgement's protocol version and exposed as eventConnectionId,
    /// which MtpipApi passes as the protocol of every operation request.
    /// </summary>
    private uint connectionID;
    private Action? _clientDisconnected;
    public uint eventConnectionId => connectionID;

    public event Action? ClientDisconnected
    {
      add => _clientDisconnected += value;
      remove => _clientDisconnected -= value;
    }

    public PTPIPConnection(IPEndPoint ep, string fn)
    {
      endpoint = ep;
      friendlyName = fn;
    }

    public bool isConnected => command?.IsConnected ?? false;

    /// <summary>
    /// The timeout covers only the TCP connect of the command channel. The handshake after it has
    /// its own fixed 10-second wait, and the event channel connect uses 1000 ms.
    /// </summary>
    public void Connect(byte[] guid, int timeout)
    {
      // Resetting both before sending makes the wait below see only this attempt's outcome, not a
      // signal left over from an earlier Connect.
      isInitialised = false;
      mrsInit.Reset();
      if (!InitialiseCommandChannel(guid, timeout))
        throw new Exception("Failed to connect");

      if (!mrsInit.WaitOne(10 * 1000))
        throw new Exception("Initialisation Timeout");

      // mrsInit is also signalled on InitFail or on an event-channel connect failure, with
      // isInitialised left false, so the signal alone does not mean success.
      if (!isInitialised)
        throw new Exception("Initialisation failed");
    }

    private bool InitialiseCommandChannel(byte[] connectionGUID, int timeout)
    {
      logger.Info("Initialising Command Channel: guid=" + string.Join("", connectionGUID.Select(b => b.ToString("X2"))) + ", FriendlyName=" + friendlyName);

      PTPIPInitCommandRequest request = new PTPIPInitCommandRequest(connectionGUID, friendlyName, 0x00010000);

      command = new PTPIPChannel("command");
      // The handler is attached before the request is sent, so the acknowledgement reaches
      // Command_PacketReceived.
      command.PacketReceived += Command_PacketReceived;
      logger.Info("Connecting Command Channel...");
      if (!command.Connect(endpoint, timeout))
        return false;

      logger.Info("Initialising Command Channel...");
      command.Send(request.ToBytes());

      command.Disconnected += Command_Disconnected;

      return true;
    }

    /// <summary>
    /// Marks every pending transaction as failed and wakes it, so each blocked Transact call throws
    /// IOException instead of waiting out its timeout.
    /// </summary>
    private void Command_Disconnected()
    {
      foreach (PTPIPTransaction transaction in transactions.Values)
      {
        transaction.command_Channel_Disconnected();
      }

      _clientDisconnected?.Invoke();
    }

    /// <summary>
    /// Runs on the command channel's receive path after InitCommandAck; the event-channel init
    /// request carries the connection number from that acknowledgement.
    /// </summary>
    private void ReceiveCommandChannelInit(uint connectionnumber)
    {
      PTPIPInitEventRequest request = new PTPIPInitEventRequest(connectionnumber);

      events = new PTPIPChannel("event");
      events.PacketReceived += Event_PacketReceived;
      events.Disconnected += Events_Disconnected;

      logger.Info("Connecting Event Channel...");
      // A failed connect has to signal mrsInit itself; otherwise Connect would wait the full 10
      // seconds and then report a timeout.
      if (!events.Connect(endpoint, 1000))
      {
        logger.Error("Failed to connect Event Channel");
        isInitialised = false;
        mrsInit.Set();
        return;
      }

      logger.Info("Initialising Event Channel...");
      events.Send(request.ToBytes());

      //Ignoring events for the moment
    }

    /// <summary>
    /// Routes data and response packets by transaction ID to the waiting PTPIPTransaction. Packets
    /// whose ID has no registered transaction are logged and dropped, which is what happens to late
    /// packets after an operation has timed out and been removed.
    /// </summary>
    private void Command_PacketReceived(PTPIPPacket packet)
    {

      if (packet == null)
      {
        logger.Critical("Null PTP/IP Packet received!");
        return;
      }

      switch (packet.type)
      {
        case PacketTypes.InitCommandAck:
          logger.Info("Command Channel initialised OK.");
          PTPIPInitCommandAck ack = packet as PTPIPInitCommandAck;
          connectionID = ack.ProtocolVersion;
          ReceiveCommandChannelInit(ack.ConnectionNumber);
          break;

        case PacketTypes.OperationResponsePacket:
          PTPIPOperationResponsePacket response = packet as PTPIPOperationResponsePacket;
          if (transactions.TryGetValue(response.tid, out var responseTransaction))
          {
            responseTransaction.Operation_Response_Packet(response.responseCode, response.arguments);
          }
          else
          {
            logger.Warning($"Operation response for unknown TID {response.tid} (0x{response.responseCode:X4}) - ignoring");
          }
          break;

        case PacketTypes.StartDataPacket:
          PTPIPStartDataPacket incoming = packet as PTPIPStartDataPacket;
          if (transactions.TryGetValue(incoming.transactionid, out var startTransaction))
          {
            // The device announces a 64-bit length, but the transaction buffers data in an
            // int-sized array, so larger announcements are clamped to int.MaxValue.
            startTransaction.Start_Data_Packet(incoming.totalLength > int.MaxValue ? int.MaxValue : (int)incoming.totalLength);
          }
          else
          {
            logger.Warning($"StartDataPacket for unknown TID {incoming.transactionid} - ignoring");
          }
          break;

        case PacketTypes.EndDataPacket:
          PTPIPEndDataPacket end = (PTPIPEndDataPacket)packet;
          // End-data packets are appended the same way as data packets; neither completes the
          // transaction, only the operation response does.
          if (end.Payload != null)
          {
            if (transactions.TryGetValue(end.TransactionId, out var endDataTransaction))
            {
              endDataTransaction.Data_Packet(end.Payload);
            }
            else
            {
              logger.Warning($"EndDataPacket for unknown TID {end.TransactionId} - ignoring");
            }
          }
          break;

        case PacketTypes.DataPacket:
          PTPIPDataPacket normal = (PTPIPDataPacket)packet;
          if (normal.Payload != null)
          {
            if (transactions.TryGetValue(normal.TransactionId, out var dataTransaction))
            {
              dataTransaction.Data_Packet(normal.Payload);
            }
            else
            {
              logger.Warning($"DataPacket for unknown TID {normal.TransactionId} - ignoring");
            }
          }
          break;

        case PacketTypes.InitFail:
          PTPIPInitFail fail = (PTPIPInitFail)packet;
          logger.Error($"Init Failed, Reason={fail.Reason}");
          isInitialised = false;
          mrsInit.Set();
          break;

        default:
          logger.Error($"Unexpected PTP/IP packet, type={packet.type}");
          break;
      }
    }

    private void Events_Disconnected()
    {
      logger.Warning($"PTP/IP event channel disconnected (command channel {(isConnected ? "still connected" : "disconnected")})");
    }

    /// <summary>
    /// Completes the handshake on InitEventAck; other events are only logged.
    /// </summary>
    private void Event_PacketReceived(PTPIPPacket packet)
    {
      switch (packet.type)
      {
        case PacketTypes.InitEventAck:
          logger.Info("Event Channel Initialised OK.");
          logger.Success("Initialisation is complete");
          isInitialised = true;
          mrsInit.Set();
          break;

        case PacketTypes.Event:
          logger.Info("Event received: " + packet.ToString());
          PTPIPEventRequestPacket request = packet as PTPIPEventRequestPacket;
          if ((request != null) && (request.EventCode == 0x4008))
          {
            logger.Info("Received DeviceInfoChanged event");
          }
          break;

        default:
          logger.Warning($"Unexpected packet: {packet.type}");
          break;
      }
    }

    int _timeout=5000;
    internal int timeout { get => _timeout; set => _timeout = value; }
    public void SendPTP(PTPIPOperationRequest operation, out byte[] data, out uint[] parameters, out ushort responseCode)
    {
      // This is the read or no-data form: passing null send data means no data phase is sent.
      this.Transact(operation, null, out data, out parameters, out responseCode);
    }

    public void SendPTP(PTPIPOperationRequest operation, byte[] senddata, out byte[] data, out uint[] parameters, out ushort responseCode)
    {
      // A null buffer becomes empty, so the write form always sends a start packet and an end
      // packet, with a total length of 0 in that case.
      this.Transact(operation, senddata ?? Array.Empty<byte>(), out data, out parameters, out responseCode);
    }

    private void Transact(PTPIPOperationRequest operation, byte[]? senddata, out byte[] data, out uint[] parameters, out ushort responseCode)
    {
      PTPIPTransaction transaction = new PTPIPTransaction();
      // Registering before sending lets a fast response find its transaction. A TID still in the
      // table makes the call fail rather than mix two operations.
      if (!transactions.TryAdd(operation.tid, transaction))
      {
        throw new InvalidOperationException($"Transaction {operation.tid} is already in progress");
      }

      try
      {
        try
        {
          command.Send(operation.ToBytes());
          if (senddata != null)
          {
            // Outgoing data goes out as one start packet holding the total length, followed by a
            // single end packet carrying all the bytes.
            PTPIPStartDataPacket start = new PTPIPStartDataPacket(operation.tid, (ulong)senddata.Length);
            command.Send(start.ToBytes());

            PTPIPEndDataPacket datapacket = new PTPIPEndDataPacket(operation.tid, senddata);
            command.Send(datapacket.ToBytes());
          }
        }
        catch (Exception e)
        {
          logger.Warning($"PTP/IP: sending operation 0x{operation.commandCode:X4} (TID {operation.tid}) failed: {PTPIPChannel.DescribeException(e)}");
          throw;
        }

        // The wait restarts each period while anything arrives, and the operation fails only after
        // a full period with no progress on this transaction or on the channel. For example, with
        // the 5000 ms default and the last data 2000 ms ago, idle is 2000 and waiting continues.
        while (!transaction.completed.Wait(this.timeout))
        {
          long idle = Environment.TickCount - Math.Max(transaction.lastActivity, command.LastDataTicks);
          if (idle >= this.timeout)
          {
            logger.Warning($"PTP/IP operation 0x{operation.commandCode:X4} (TID {operation.tid}) timed out: nothing for {idle} ms, {transaction.dataReceived} of {transaction.dataExpected} data bytes received");
            throw new TimeoutException($"Operation did not complete (0x{operation.commandCode:X4}, TID {operation.tid})");
          }
        }

        // Command_Disconnected sets this flag before waking the wait, so a finished wait here can
        // mean a lost connection rather than a response.
        if (transaction.failed)
        {
          logger.Warning($"PTP/IP connection lost during operation 0x{operation.commandCode:X4} (TID {operation.tid}), {transaction.dataReceived} of {transaction.dataExpected} data bytes received");
          throw new IOException($"Connection lost during operation (0x{operation.commandCode:X4})");
        }

        data = transaction.data;
        parameters = transaction.responseParameters;
        responseCode = transaction.responseCode;
      }
      finally
      {
        // Removal runs on success, timeout and failure alike, so the TID can be reused and any
        // late packets for it are logged as unknown.
        transactions.TryRemove(operation.tid, out _);
      }
    }

    private ManualResetEvent mrsInit = new ManualResetEvent(false);
    private bool isInitialised = false;

    private readonly ConcurrentDictionary<uint, PTPIPTransaction> transactions = new ConcurrentDictionary<uint, PTPIPTransaction>();

    const int maxStartDataLength = 1000;

    public void Dispose()
    {
      command?.Dispose();

      events?.Dispose();
    }
  }
}
