using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

internal class SsdpSearcher : IDisposable
{
  private static NORVOLIO.Debugging.Logger Logger = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger(null);
  private static readonly System.Net.IPEndPoint MulticastEndPoint = new System.Net.IPEndPoint(System.Net.IPAddress.Parse("239.255.255.250"), 1900);
  private const string MulticastAddress = "239.255.255.250";
  private const int MulticastPort = 1900;
  private const int ReceiveBufferSize = 8192;

  private string[] _searchTargets;
  private uint _mx = 1;
  private System.Net.IPAddress _localAddress;
  private Task _task;
  private ManualResetEvent _stopEvent = new ManualResetEvent(false);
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
      string[] array1 = parser.l("URLBase");
      if (array1.Length == 1)
        this.UrlBase = array1[0];
      string[] array2 = parser.l("modelName");
      if (array2.Length == 1)
        this.ModelName = array2[0];
      string[] array3 = parser.l("manufacturer");
      if (array3.Length == 1)
        this.Manufacturer = array3[0];
      string[] array4 = parser.l("serialNumber");
      if (array4.Length == 1)
        this.SerialNumber = array4[0];
      string[] array5 = parser.l("UDN");
      if (array5.Length != 1)
        return;
      this.Udn = array5[0];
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

    private Dictionary<string, string> _headers = new Dictionary<string, string>();

    public Message(string text)
    {
      System.IO.StringReader stringReader = new System.IO.StringReader(text);
      string str1 = stringReader.ReadLine();
      if (!str1.Contains("HTTP/1.1"))
        throw new Exception("Invalid SSDP response");
      if (str1.Contains("200 OK"))
        this.IsOk = true;
      if (str1.Contains("NOTIFY"))
        this.IsNotify = true;
      while (true)
      {
        string str2 = stringReader.ReadLine();
        if (str2 != null)
        {
          if (!(str2 == ""))
          {
            int length = str2.IndexOf(':');
            if (length >= 1)
            {
              string index = str2.Substring(0, length).Trim();
              this._headers[index.ToUpper()] = str2.Substring(length + 1).Trim();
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
    if (WaitHandle.WaitAny(new WaitHandle[] { this._readyEvent, ((IAsyncResult)this._task).AsyncWaitHandle }) != 0)
      this._task.GetAwaiter().GetResult();
    Logger.Info("Started OK");
  }

  public void Stop()
  {
    Logger.Info("Stopping searcher...");
    this._stopEvent?.Set();
    this._task?.Wait(2500);
    Logger.Info("Searcher stopped.");
  }

  public void Dispose() => this.Stop();

  private void Run()
  {
    Logger.Info("Starting");
    this._socket = new System.Net.Sockets.Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Dgram, System.Net.Sockets.ProtocolType.Udp);
    this._socket.SetSocketOption(System.Net.Sockets.SocketOptionLevel.Socket, System.Net.Sockets.SocketOptionName.IpTimeToLive, true);
    System.Net.IPEndPoint localEp = new System.Net.IPEndPoint(this._localAddress, 1900);
    this._socket.Bind(localEp);
    this._socket.SetSocketOption(System.Net.Sockets.SocketOptionLevel.IP, System.Net.Sockets.SocketOptionName.AddMembership, new System.Net.Sockets.MulticastOption(SsdpSearcher.MulticastEndPoint.Address));
    this._socket.EnableBroadcast = true;
    this._readyEvent.Set();
    this.Search();
    this.BeginReceive();
    this._stopEvent.WaitOne();
    this._socket.Close();
    Logger.Info("Task finished.");
  }

  private void BeginReceive()
  {
    byte[] numArray = new byte[8192];
    this._socket.BeginReceive(numArray, 0, numArray.Length, System.Net.Sockets.SocketFlags.None, new AsyncCallback(this.OnReceive), numArray);
  }

  private void OnReceive(IAsyncResult result)
  {
    byte[] asyncState = result.AsyncState as byte[];
    int count;
    try
    {
      count = this._socket.EndReceive(result);
    }
    catch (Exception) when (this._stopEvent.WaitOne(0))
    {
      return;
    }
    string response = Encoding.UTF8.GetString(asyncState, 0, count);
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
    if (!this.IsWanted(message))
    {
      this.BeginReceive();
      return;
    }
    SsdpSearcher.Device device = new SsdpSearcher.Device(response);
    if (device.NotificationSubType != null)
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

  private bool IsWanted(SsdpSearcher.Message message)
  {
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
    foreach (string str in this._searchTargets)
    {
      Logger.Info("Sending M_SEARCH for " + str);
      byte[] numArray = this.BuildSearchRequest(str);
      this._socket.SendTo(numArray, SsdpSearcher.MulticastEndPoint);
    }
  }

  private byte[] BuildSearchRequest(string searchTarget)
  {
    string str = new StringBuilder().Append("M-SEARCH * HTTP/1.1").Append("\r\n").Append("HOST: ").Append("239.255.255.250").Append(":").Append(1900).Append("\r\n").Append("MAN: ").Append("\"ssdp:discover\"").Append("\r\n").Append("MX: ").Append(this.Mx).Append("\r\n").Append("ST: ").Append(searchTarget).Append("\r\n").Append("\r\n").ToString();
    return Encoding.UTF8.GetBytes(str);
  }

  public delegate void DeviceHandler(SsdpSearcher.Device device);
}
