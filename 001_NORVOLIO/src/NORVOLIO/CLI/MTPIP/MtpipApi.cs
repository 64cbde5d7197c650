/*
 * Implements the IMTP interface over PTP/IP by turning each command call into a
 * PTPIPOperationRequest sent through the single PTPIPConnection held in a field. OpenDevice must
 * succeed first. It parses the device name into an address and a 16-byte GUID, replaces any
 * previous connection and connects to port 15740. The three ExecuteCommand methods differ only in
 * the data direction they request and in which returned data they reject. Each takes a transaction
 * ID from GetTID, whose counter they share under a lock, and disconnects reported by the
 * connection are forwarded to subscribers of ClientDisconnected.
 */
global using llltttt = NORVOLIO.CLI.MTPIP.MtpipApi;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using NORVOLIO.Cameras.PTPIP;
using NORVOLIO.Debugging;
using NORVOLIO.MTP;

namespace NORVOLIO.CLI.MTPIP;

internal class MtpipApi : IMTP
{
  private static Logger logger = LogManager.GetCurrentClassLogger();

  /// <summary>
  /// When true, OpenDevice reuses a live connection and CloseDevice leaves it open, so one
  /// connection serves callers that open and close around each use.
  /// </summary>
  private bool _staysConnected = false;
  public bool staysConnected
  {
    get => _staysConnected;
    set => _staysConnected = value;
  }

  PTPIPConnection? connection;
  private Action? _clientDisconnected;

  public uint ExecuteCommandNoData(int connectionHandle, ushort comm, uint[] parameters, out uint[] outParameters,
      out uint responseCode)
  {
    // The protocol value taken from the connection decides how PTPIPOperationRequest encodes the
    // direction flag.
    PTPIPOperationRequest operation = new PTPIPOperationRequest(connection.eventConnectionId, PTPIPOperationRequest.Direction.None, comm, GetTID(comm), parameters);
    connection.SendPTP(operation, out byte[] data, out uint[] retParams, out ushort responseEnumCode);
    // A no-data command must not get a data phase back, so any returned buffer, even an empty one,
    // is treated as an error.
    if (data != null)
      throw new Exception("Data returned but using ECND!");
    responseCode = responseEnumCode;
    outParameters = retParams;
    // The return value is always 0; the device's result is carried in responseCode.
    return 0;
  }

  public uint ExecuteCommandReadData(int connectionHandle, ushort comm, uint[] parameters,
      out uint[] outParameters, out uint responseCode, out byte[] dataIn)
  {
    PTPIPOperationRequest operation = new PTPIPOperationRequest(connection.eventConnectionId, PTPIPOperationRequest.Direction.Read, comm, GetTID(comm), parameters);
    connection.SendPTP(operation, out dataIn, out uint[] retParams, out ushort responseEnumCode);
    responseCode = responseEnumCode;
    outParameters = retParams;
    return 0;
  }

  public uint ExecuteCommandWriteData(int connectionHandle, ushort comm, uint[] parameters,
      out uint[] outParameters, out uint responseCode, byte[] dataOut)
  {
    PTPIPOperationRequest operation = new PTPIPOperationRequest(connection.eventConnectionId, PTPIPOperationRequest.Direction.Write, comm, GetTID(comm), parameters);
    connection.SendPTP(operation, dataOut, out byte[] data, out uint[] retParams, out ushort responseEnumCode);
    responseCode = responseEnumCode;
    outParameters = retParams;
    // Unlike the no-data case, an empty returned buffer is accepted here; only actual bytes count
    // as an error.
    if (data != null && data.Length != 0)
      throw new Exception("Data returned but using ECWD!");
    return 0;
  }

  public event Action? ClientDisconnected
  {
    add => _clientDisconnected += value;
    remove => _clientDisconnected -= value;
  }

  public string Version => "26322";

  public bool IsLocal => false;

  public bool IsConnected => connection?.isConnected ?? false;

  public int SuggestedTransferBlockSize => 1 * 1024 * 1024;

  public int AcquireMaxTimeout => 15 * 1000;

  public void Init()
  {
  }

  public void Terminate()
  {
    connection?.Dispose();
  }

  public int GetDevices(out string[] devNames)
  {
    throw new NotSupportedException();
  }
  
  public int GetUSBDeviceInfo(string pnpDeviceName, out string name,out string manufacturer,out string serial)
  {
    throw new NotSupportedException();
  }

  public int OpenDevice(string deviceName, out int connectionHandle)
  {
    if (staysConnected)
    {
      // Reuse happens only when a connection is live; otherwise the code falls through and builds
      // a fresh connection.
      if (connection?.isConnected ?? false)
      {
        logger.Info("Already connected - returning OK");
        connectionHandle = 1;
        return 0;
      }
    }

    // The device name must have the form "<IP address>|<32 hex digits>"; the hex part becomes the
    // 16-byte connection GUID.
    string[] pathparts = deviceName.Split('|');
    if (pathparts.Length != 2)
      throw new System.ArgumentException($"Invalid PIP path");

    string address = pathparts[0];
    string guidStr = pathparts[1];
    if(guidStr.Length != 32)
      throw new System.ArgumentException($"Invalid PIP path (2)");
    byte[] guid = new byte[16];
    for (int i = 0; i < 16; ++i)
    {
      string byteString = guidStr.Substring(i * 2, 2);
      // Each pair of hex digits becomes one byte, in order, so a string starting "0A" puts 10 in
      // guid[0]; a non-hex pair makes byte.Parse throw.
      guid[i] = byte.Parse(byteString, NumberStyles.HexNumber);
    }

    IPEndPoint endPoint = new IPEndPoint(IPAddress.Parse(address), 15740);
    string friendlyName = System.Environment.MachineName;
    logger.Info("Addr=" + address + ", G=" + guidStr + ", Name=" + friendlyName);

    if(connection != null)
    {
      // The old connection's handler is detached before disposing, so a disconnect it raises while
      // closing is not forwarded to this object's subscribers.
      connection.ClientDisconnected -= Connection_ClientDisconnected;
      connection.Dispose();
    }

    connection = new PTPIPConnection(endPoint, friendlyName);

    connectionHandle=-1;
    try
    {
      // Connect throws on a channel failure, on an init failure or when the 10-second init wait
      // runs out; the catch below turns each of these into the -8 result.
      connection.Connect(guid, timeout: 5000);
    }
    catch(Exception ex)
    {
      logger.Exception(ex, "Failed to connect to PTP/IP device");
      connectionHandle=-8;
      return -8;
    }

    // The handler is subscribed only after a successful connect, so a failed attempt forwards no
    // disconnect.
    connection.ClientDisconnected += Connection_ClientDisconnected;

    connectionHandle = 1;
    return 0;
  }

  private void Connection_ClientDisconnected()
  {
    logger.Info("Initiator signalled Client Disconnected");
    _clientDisconnected?.Invoke();
    if(connection != null)
    {
      // Detaching after forwarding makes this handler fire at most once per subscription;
      // OpenDevice subscribes again on the next successful connect.
      connection.ClientDisconnected -= Connection_ClientDisconnected;
    }
  }

  public int CloseDevice(int connectionHandle)
  {
    if (staysConnected)
    {
      logger.Info("PTP/IP is set to Stay Connected - ignoring request to close");
      return 0;
    }

    // The disposed connection stays in the field until the next OpenDevice replaces it.
    connection?.Dispose();
    return 0;
  }

  private const ushort OpenSessionCommand = 0x1002;
  private readonly object _lock = new object();
  private uint TID;
  /// <summary>
  /// Issues transaction IDs in sequence. OpenSession resets the counter, so it gets 0 and the next
  /// command gets 1. After 0xFFFFFFFE is handed out the counter wraps to 1, so 0xFFFFFFFF is never
  /// issued and 0 is issued only to OpenSession.
  /// </summary>
  internal uint GetTID(ushort comm)
  {
    // The lock keeps the read-and-advance step atomic, so concurrent commands never receive the
    // same ID.
    lock (_lock)
    {
      if (comm == OpenSessionCommand)
        TID = 0; //Reset to 0

      uint localTID = TID;
      TID = (TID >= (0xffffffff - 1)) ? 1 : TID + 1;
      return localTID;
    }
  }
}
