/*
 * Discovers SSDP devices on one local IPv4 address. Start runs a background task that binds a UDP
 * socket to port 1900, joins the multicast group and sends one M-SEARCH per search target. The
 * task then keeps one asynchronous receive pending until Stop sets the stop event. Each received
 * datagram is parsed into a Message and filtered by IsWanted against the search targets. It is
 * then turned into a Device, which downloads its description from the Location header, and raised
 * through Alive or ByeBye.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

internal class SsdpSearcher : IDisposable
{
  private static NORVOLIO.Debugging.Logger Logger = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger(null);
  /// <summary>
  /// Target of every M-SEARCH and the group joined in Run; the const fields below are compile-time
  /// values, so using them before their declaration is fine.
  /// </summary>
  private static readonly System.Net.IPEndPoint MulticastEndPoint = new System.Net.IPEndPoint(System.Net.IPAddress.Parse(MulticastAddress), MulticastPort);
  private const string MulticastAddress = "239.255.255.250";
  private const int MulticastPort = 1900;
  /// <summary>
  /// Size of each receive buffer; a datagram is decoded only up to the byte count EndReceive
  /// reports.
  /// </summary>
  private const int ReceiveBufferSize = 8192;

  private string[] _searchTargets;
  /// <summary>
  /// Sent as the MX header value and read each time a request is built, so a change affects the
  /// next Search.
  /// </summary>
  private uint _mx = 1;
  private System.Net.IPAddress _localAddress;
  private Task _task;
  /// <summary>
  /// Signalled by Stop; Run waits on it before closing the socket, and OnReceive checks it to tell
  /// a shutdown failure from any other.
  /// </summary>
  private ManualResetEvent _stopEvent = new ManualResetEvent(false);
  /// <summary>
  /// Set by Run once the socket is bound and has joined the group; Start waits on it.
  /// </summary>
  private ManualResetEvent _readyEvent = new ManualResetEvent(false);
  private System.Net.Sockets.Socket _socket;

  public uint Mx
  {
    get => this._mx;
    set => this._mx = value;
  }

  public event SsdpSearcher.DeviceHandler Alive;
  public event SsdpSearcher.DeviceHandler ByeBye;

  public class Device
  {
    public string SearchTarget;
    public string Location;
    public string NotificationSubType;
    public string UniqueServiceName;
    public string UrlBase;
    public string ModelName;
    public string Manufacturer;
    public string SerialNumber;
    public string Udn;
    public string NotificationType;

    /// <summary>
    /// NOTIFY messages fill the notification fields and other messages fill SearchTarget; the
    /// description at Location is fetched synchronously, on the caller's thread.
    /// </summary>
    public Device(string response)
    {
      SsdpSearcher.Message message = new SsdpSearcher.Message(response);
      if (message.IsNotify)
      {
        this.NotificationType = message.GetHeader("NT");
        this.NotificationSubType = message.GetHeader("NTS");
        this.UniqueServiceName = message.GetHeader("USN");
      }
      else
        this.SearchTarget = message.GetHeader("ST");
      this.Location = message.GetHeader("Location");
      if (this.Location == null)
        return;
      // A failed download is logged, and both it and an empty body leave the description fields
      // null.
      System.Net.WebClient webClient = new System.Net.WebClient();
      string input = null;
      try
      {
        input = webClient.DownloadString(this.Location);
      }
      catch (Exception ex)
      {
        SsdpSearcher.Logger.Error("Failed to download data from " + this.Location + " (" + ex.Message + ")");
      }
      if (string.IsNullOrEmpty(input))
        return;
      this.ParseDescription(input);
    }

    private void ParseDescription(string description)
    {
      rrlrrlr parser = new rrlrrlr(description);
      // Each field is taken only when the tag yields exactly one value; zero or several matches
      // leave it null.
      string[] urlBases = parser.l("URLBase");
      if (urlBases.Length == 1)
        this.UrlBase = urlBases[0];
      string[] modelNames = parser.l("modelName");
      if (modelNames.Length == 1)
        this.ModelName = modelNames[0];
      string[] manufacturers = parser.l("manufacturer");
      if (manufacturers.Length == 1)
        this.Manufacturer = manufacturers[0];
      string[] serialNumbers = parser.l("serialNumber");
      if (serialNumbers.Length == 1)
        this.SerialNumber = serialNumbers[0];
      string[] udns = parser.l("UDN");
      if (udns.Length != 1)
        return;
      this.Udn = udns[0];
    }
  }

  private class Message
  {
    public bool IsNotify
    {
      get => this._isNotify;
      private set => this._isNotify = value;
    }

    public bool IsOk
    {
      get => this._isOk;
      private set => this._isOk = value;
    }

    private bool _isNotify;
    private bool _isOk;

    /// <summary>
    /// Keys are stored upper-cased, so lookups through GetHeader ignore case.
    /// </summary>
    private Dictionary<string, string> _headers = new Dictionary<string, string>();

    public Message(string text)
    {
      System.IO.StringReader stringReader = new System.IO.StringReader(text);
      string statusLine = stringReader.ReadLine();
      // A response line (HTTP/1.1 200 OK) and a NOTIFY request line both pass this substring
      // check; anything else throws, which OnReceive logs and skips.
      if (!statusLine.Contains("HTTP/1.1"))
        throw new Exception("Invalid SSDP response");
      if (statusLine.Contains("200 OK"))
        this.IsOk = true;
      if (statusLine.Contains("NOTIFY"))
        this.IsNotify = true;
      // Reads to the end of the text: blank lines are skipped rather than ending the headers,
      // lines with no colon or a leading colon are dropped, and a repeated name keeps its last
      // value.
      while (true)
      {
        string line = stringReader.ReadLine();
        if (line != null)
        {
          if (!(line == ""))
          {
            int colon = line.IndexOf(':');
            if (colon >= 1)
            {
              string name = line.Substring(0, colon).Trim();
              // For "Cache-Control: max-age=1800" the colon is at index 13, giving key
              // CACHE-CONTROL and value max-age=1800.
              this._headers[name.ToUpper()] = line.Substring(colon + 1).Trim();
            }
          }
        }
        else
          break;
      }
    }

    public string GetHeader(string name)
    {
      string upper = name.ToUpper();
      // Null marks an absent header, which callers test instead of catching a lookup failure.
      return !this._headers.ContainsKey(upper) ? null : this._headers[upper];
    }
  }

  public SsdpSearcher(string[] searchTargets, System.Net.IPAddress localAddress)
  {
    this._searchTargets = searchTargets;
    this._localAddress = localAddress;
  }

  public void Start()
  {
    this._stopEvent.Reset();
    this._readyEvent.Reset();
    Logger.Info("Starting task...");
    this._task = Task.Run(() => this.Run());
    Logger.Info("Waiting for socket to become ready...");
    // Index 0 means the socket is ready; any other result means the task ended first, and
    // GetResult rethrows its exception here, for example a failed Bind.
    if (WaitHandle.WaitAny(new WaitHandle[] { this._readyEvent, ((IAsyncResult)this._task).AsyncWaitHandle }) != 0)
      this._task.GetAwaiter().GetResult();
    Logger.Info("Started OK");
  }

  public void Stop()
  {
    Logger.Info("Stopping searcher...");
    this._stopEvent?.Set();
    // Waits at most 2500 ms for Run to close the socket and finish; the wait result is not
    // checked.
    this._task?.Wait(2500);
    Logger.Info("Searcher stopped.");
  }

  public void Dispose() => this.Stop();

  private void Run()
  {
    Logger.Info("Starting");
    this._socket = new System.Net.Sockets.Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Dgram, System.Net.Sockets.ProtocolType.Udp);
    this._socket.SetSocketOption(System.Net.Sockets.SocketOptionLevel.Socket, System.Net.Sockets.SocketOptionName.IpTimeToLive, true);
    System.Net.IPEndPoint localEp = new System.Net.IPEndPoint(this._localAddress, MulticastPort);
    // Binding to port 1900 lets the socket receive NOTIFY multicasts sent to the group as well as
    // replies to its own searches.
    this._socket.Bind(localEp);
    this._socket.SetSocketOption(System.Net.Sockets.SocketOptionLevel.IP, System.Net.Sockets.SocketOptionName.AddMembership, new System.Net.Sockets.MulticastOption(SsdpSearcher.MulticastEndPoint.Address));
    this._socket.EnableBroadcast = true;
    // Signalled before the first search, so Start returns while searching and receiving go on
    // here.
    this._readyEvent.Set();
    this.Search();
    this.BeginReceive();
    // Blocks this task until Stop; receiving continues through the callback chain, not on this
    // thread.
    this._stopEvent.WaitOne();
    // Closing makes the pending receive complete with an exception, which OnReceive swallows
    // because the stop event is already set.
    this._socket.Close();
    Logger.Info("Task finished.");
  }

  private void BeginReceive()
  {
    byte[] buffer = new byte[ReceiveBufferSize];
    // The buffer travels as AsyncState, so OnReceive decodes the same array that was filled.
    this._socket.BeginReceive(buffer, 0, buffer.Length, System.Net.Sockets.SocketFlags.None, new AsyncCallback(this.OnReceive), buffer);
  }

  private void OnReceive(IAsyncResult result)
  {
    byte[] buffer = result.AsyncState as byte[];
    int count;
    try
    {
      count = this._socket.EndReceive(result);
    }
    catch (Exception) when (this._stopEvent.WaitOne(0))
    {
      return;
    }
    string response = Encoding.UTF8.GetString(buffer, 0, count);
    SsdpSearcher.Message message;
    try
    {
      message = new SsdpSearcher.Message(response);
    }
    catch (Exception ex)
    {
      SsdpSearcher.Logger.Error("Ignoring malformed SSDP message (" + ex.Message + ")");
      this.BeginReceive();
      return;
    }
    // Unwanted and malformed messages re-arm the receive before returning, so listening continues.
    if (!this.IsWanted(message))
    {
      this.BeginReceive();
      return;
    }
    SsdpSearcher.Device device = new SsdpSearcher.Device(response);
    // A 200 OK reply already matched its ST in IsWanted and is reported as alive; NOTIFY messages
    // repeat the IsWanted checks, where SearchTarget is null and the match comes from NT.
    if (message.IsOk)
      this.Alive?.Invoke(device);
    else if (device.NotificationSubType != null)
    {
      if (!device.NotificationSubType.Contains("ssdp:discover"))
      {
        if (this._searchTargets.Contains(device.SearchTarget) || this._searchTargets.Contains(device.NotificationType))
        {
          if (!string.IsNullOrEmpty(device.NotificationSubType))
          {
            if (device.NotificationSubType.Contains("ssdp:alive"))
              this.Alive?.Invoke(device);
            else if (device.NotificationSubType.Contains("ssdp:byebye"))
              this.ByeBye?.Invoke(device);
          }
        }
      }
    }
    this.BeginReceive();
  }

  /// <summary>
  /// Example: with targets {"upnp:rootdevice"}, a NOTIFY with that NT and NTS ssdp:byebye passes,
  /// the same with NTS ssdp:discover fails, and an M-SEARCH request fails as it is neither OK nor
  /// NOTIFY.
  /// </summary>
  private bool IsWanted(SsdpSearcher.Message message)
  {
    if (message.IsOk)
      return this._searchTargets.Contains(message.GetHeader("ST"));
    if (!message.IsNotify)
      return false;
    string subType = message.GetHeader("NTS");
    if (string.IsNullOrEmpty(subType) || subType.Contains("ssdp:discover"))
      return false;
    if (!this._searchTargets.Contains(message.GetHeader("NT")))
      return false;
    return subType.Contains("ssdp:alive") || subType.Contains("ssdp:byebye");
  }

  public void Search()
  {
    // Uses the socket Run creates, so Start must have returned before this is called.
    foreach (string searchTarget in this._searchTargets)
    {
      Logger.Info("Sending M_SEARCH for " + searchTarget);
      byte[] request = this.BuildSearchRequest(searchTarget);
      this._socket.SendTo(request, SsdpSearcher.MulticastEndPoint);
    }
  }

  private byte[] BuildSearchRequest(string searchTarget)
  {
    string request = new StringBuilder().Append("M-SEARCH * HTTP/1.1").Append("\r\n").Append("HOST: ").Append(MulticastAddress).Append(":").Append(MulticastPort).Append("\r\n").Append("MAN: ").Append("\"ssdp:discover\"").Append("\r\n").Append("MX: ").Append(this.Mx).Append("\r\n").Append("ST: ").Append(searchTarget).Append("\r\n").Append("\r\n").ToString();
    return Encoding.UTF8.GetBytes(request);
  }

  /// <summary>
  /// Handlers run on the receive callback thread, after the description download has finished.
  /// </summary>
  public delegate void DeviceHandler(SsdpSearcher.Device device);
}
