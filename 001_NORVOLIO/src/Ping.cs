/*
 * Describes network adapters, synchronises a clock over SNTP, and picks free TCP ports.
 * NetworkAdapterQuery pairs an option and an optional name filter with an adapter list that starts
 * empty. Each NetworkAdapter wraps a NetworkInterface together with its addresses and ping timing,
 * and IsValid reports whether the key fields are filled. NtpTime runs a background loop that
 * queries SNTP servers from a fixed list in turn, until one answers validly or Stop is signalled,
 * and stores the offset-corrected local time. PortHelper has an OS-chosen port reported by a
 * loopback listener.
 */
global using AdapterName = string;
using System.Net;
using System.Net.NetworkInformation;

// Which adapters a query lists; the query names none yet.
enum AdapterOption
{
}

class NetworkAdapterQuery
{
    private AdapterName filter;
    private AdapterOption option;
    private System.Collections.Generic.List<NetworkAdapter> networkAdapters;

    /// <summary>
    /// Filter may be null; the list is created empty here and its setter is private, so callers
    /// fill it through the reference NetworkAdapters returns.
    /// </summary>
    public NetworkAdapterQuery(AdapterOption Option, AdapterName? Filter)
    {
        filter = Filter;
        option = Option;
        networkAdapters = new System.Collections.Generic.List<NetworkAdapter>();
    }
    public AdapterName? Filter
    {
        get
        {
            return filter;
        }
        private set
        {
            filter = value;
        }
    }

    public AdapterOption Option
    {
        get
        {
            return option;
        }
        private set
        {
            option = value;
        }
    }

    /// <summary>
    /// Returns the live list rather than a copy, so adapters added by a caller are held by this
    /// query.
    /// </summary>
    public System.Collections.Generic.List<NetworkAdapter> NetworkAdapters
    {
        get
        {
            return networkAdapters;
        }
        private set
        {
            networkAdapters = value;
        }
    }
}
class NetworkAdapter
{
    private AdapterName name;
    private AdapterName description;
    private int ipv4InterfaceIndex;
    private System.Collections.Generic.IList<System.Net.IPAddress> addresses;
    private System.Collections.Generic.IList<string> formattedAddresses;
    private System.Net.NetworkInformation.NetworkInterface networkInterface;
    private int pingTime;
    private System.DateTime time;

    /// <summary>
    /// Both arguments are required, and either one being null throws ArgumentNullException;
    /// Description, Addresses and FormattedAddresses stay null until a caller sets them.
    /// </summary>
    public NetworkAdapter(System.Net.NetworkInformation.NetworkInterface NetworkInterface, AdapterName Name)
    {
        if (Name == null)
        {
            throw new System.ArgumentNullException("name");
        }

        if (NetworkInterface == null)
        {
            throw new System.ArgumentNullException("networkInterface");
        }

        this.Name = Name;
        // -1 is the value IsValid treats as meaning no IPv4 index has been assigned yet.
        IPv4InterfaceIndex = -1;
        this.NetworkInterface = NetworkInterface;
    }

    /// <summary>
    /// The name of the network interface
    /// </summary>
    public AdapterName Name
    {
        get
        {
            return name;
        }
        set
        {
            name = value;
        }
    }
    /// <summary>
    /// The description of the network interface
    /// </summary>
    public AdapterName Description
    {
        get
        {
            return description;
        }
        set
        {
            description = value;
        }
    }

    /// <summary>
    /// The IPv4 index of the interface
    /// </summary>
    public int IPv4InterfaceIndex
    {
        get
        {
            return ipv4InterfaceIndex;
        }
        set
        {
            ipv4InterfaceIndex = value;
        }
    }

    /// <summary>
    /// A list of the addresses for this network interface
    /// </summary>
    public System.Collections.Generic.IList<System.Net.IPAddress> Addresses
    {
        get
        {
            return addresses;
        }
        set
        {
            addresses = value;
        }
    }

    /// <summary>
    /// A list of strings representing the addresses
    /// </summary>
    public System.Collections.Generic.IList<string> FormattedAddresses
    {
        get
        {
            return formattedAddresses;
        }
        set
        {
            formattedAddresses = value;
        }
    }

    /// <summary>
    /// The interface this object describes
    /// </summary>
    public System.Net.NetworkInformation.NetworkInterface NetworkInterface
    {
        get
        {
            return networkInterface;
        }
        private set
        {
            networkInterface = value;
        }
    }

    /// <summary>
    /// Used in ping test
    /// </summary>
    public int PingTime
    {
        get
        {
            return pingTime;
        }
        set
        {
            pingTime = value;
        }
    }

    /// <summary>
    /// Actual Time of last ping
    /// </summary>
    public System.DateTime Time
    {
        get
        {
            return time;
        }
        set
        {
            time = value;
        }
    }

    /// <summary>
    /// Indicates whether this adapter has a name, an interface index and addresses.
    /// </summary>
    public bool IsValid
    {
        get
        {
            // Description, PingTime and Time are not checked; for example, an adapter given index
            // 3 and Addresses but no FormattedAddresses still reports false.
            return (this.Name != null && this.IPv4InterfaceIndex != -1 && this.Addresses != null && this.FormattedAddresses != null);
        }
    }
}

class NtpTime
{
    private static readonly NORVOLIO.Debugging.Logger Log = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger(null);
    /// <summary>
    /// Stays null until the first valid response, then holds the corrected time taken at that
    /// moment rather than a running clock.
    /// </summary>
    static System.Nullable<System.DateTime> sourceTime = null;
    static byte[] ntpData = new byte[48];
    static string[] servers =
{
  "0.pool.ntp.org",
  "1.pool.ntp.org",
  "2.pool.ntp.org",
  "3.pool.ntp.org",

  "0.europe.pool.ntp.org",
  "1.europe.pool.ntp.org",
  "2.europe.pool.ntp.org",
  "3.europe.pool.ntp.org",
  "0.asia.pool.ntp.org",
  "0.oceania.pool.ntp.org",
  "0.north-america.pool.ntp.org",
  "0.south-america.pool.ntp.org",
  "2.africa.pool.ntp.org",

  "time.nist.gov",
  "time-a.nist.gov",

  "ntp.cis.strath.ac.uk",
  "nist1-ny.ustiming.org"
};
    /// <summary>
    /// Pause of 12 seconds between failed attempts, during which Stop can end the loop early.
    /// </summary>
    private const int RetryDelayMs = 12000;
    private const int ConnectTimeoutMs = 3000;
    /// <summary>
    /// Kept across attempts so each failure moves on to the next server in the list.
    /// </summary>
    static int serverIndex = 0;
    static private System.Net.Sockets.Socket socket = null;
    /// <summary>
    /// Set by Stop and consumed by the WaitOne in Start_Thread, which returns true once it is
    /// signalled.
    /// </summary>
    static private System.Threading.AutoResetEvent stopEvent = new System.Threading.AutoResetEvent(false);
    static SntpClient client = null;

    public static System.Nullable<System.DateTime> Source_Time
    {
        get { return sourceTime; }
    }

    public static void Start()
    {
        // The query loop runs on a thread-pool task, so Start returns at once.
        System.Threading.Tasks.Task.Run(Start_Thread);
    }

    public static void Stop()
    {
        Log.Info("Stopping NTP...");
        // The event is set first so that the loop exits at its next wait; any error from closing
        // the client is ignored.
        stopEvent.Set();
        try
        {
            Log.Info("Killing Client");
            if (client != null)
                client.Close();
        }
        catch { }

        if (socket != null) { Log.Info("Killing Socket"); socket.Close(); }        
        Log.Info("Stop request finished.");
    }

    static void Start_Thread()
    {
        // TryGetTime runs first, so a success ends the loop without waiting; each failure waits up
        // to RetryDelayMs. For example, three failures followed by a success spend about 36
        // seconds waiting, plus the connect times.
        do { } while (!TryGetTime() && !stopEvent.WaitOne(RetryDelayMs)); // try another source until exit or success.
        Log.Info("NTP Thread stopped.");
    }

    private static bool TryGetTime()
    {
        try
        {
            // Keeps the index inside the 17-entry list before it is used.
            serverIndex %= servers.Length;
            // Stored in the static field so that Stop can close it from another thread.
            client = new SntpClient(servers[serverIndex]);

            Log.Info("Connecting...");
            client.Connect(false, ConnectTimeoutMs);
            Log.Info("Connection attempt complete.");

            if (client.IsResponseValid())
            {
                // LocalClockOffset is in milliseconds; with Now at 10:00:00.000 and an offset of
                // 250, the stored time is 10:00:00.250.
                sourceTime = System.DateTime.Now.AddMilliseconds(client.LocalClockOffset);
                Log.Success("Local Clock Offset = " + client.LocalClockOffset + " mS, Time  = " + sourceTime);
                return true;
            }
            else
                Log.Error("Invalid SNTP response");
        }
        catch
        {
            // Any exception counts as a failure and falls through to advance to the next server.
            Log.Error("Exception thrown trying to get NTP time");
        }

        // After the last server, index 16, the index wraps back to 0.
        serverIndex++; serverIndex %= servers.Length;
        return false;
    }
}


class PortHelper
{
    public static int GetFreePort()
    {
        // Obtains a free port number assigned by the system

        System.Net.Sockets.TcpListener listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
        // Binding to port 0 lets the system choose the port; stopping the listener releases it, so
        // the port is only known to be free at that moment and is not reserved.
        listener.Start(); int port = ((System.Net.IPEndPoint)listener.LocalEndpoint).Port; listener.Stop();
        return port;
    }
}
