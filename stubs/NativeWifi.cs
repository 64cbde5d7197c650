// Stand-in for the Managed Native Wifi wrapper of Windows' wlanapi.dll (its Wlan types and
// WlanClient), which no registry serves and which needs Windows: only the members WlanConnector
// calls. It does the work with NetworkManager's nmcli; where nmcli is missing there is no Wi-Fi
// interface. Connect and disconnect report through the same ACM notification codes as Windows.
using System.Diagnostics;
using System.Net.NetworkInformation;
using System.Text;
using System.Text.RegularExpressions;

public static class Wlan
{
    public struct Dot11Ssid
    {
        public uint lrr;
        public byte[] lrt;

        internal static Dot11Ssid From(string ssid)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(ssid ?? "");
            return new Dot11Ssid { lrr = (uint)bytes.Length, lrt = bytes };
        }
    }

    public struct NetworkEntry
    {
        public Dot11Ssid rrl;
    }

    public struct ProfileEntry
    {
        public string lrr;
    }

    public enum WlanInterfaceState
    {
        Connected = 1,
        Disconnected = 4
    }

    public enum WlanNotificationSource
    {
        ACM = 8
    }

    public struct WlanNotification
    {
        public WlanNotificationSource rrr;
        public int rrt;
    }

    public enum WlanReasonCode
    {
        Success = 0,
        Unknown = 0x10001
    }

    public struct ConnectionNotification
    {
        public WlanReasonCode rll;
    }

    public struct ConnectionDetails
    {
        public Dot11Ssid rrr;
        public PhysicalAddress llt;
    }

    public struct ConnectionAttributes
    {
        public string norvolio;
        public ConnectionDetails rtr;
    }

    public enum Dot11BssType
    {
        Any = 3
    }
}

public class WlanClient
{
    // ACM notification codes: connection start and complete, disconnecting and disconnected.
    private const int ConnectionStart = 9, ConnectionComplete = 10, Disconnecting = 20, Disconnected = 21;

    /// <summary>
    /// The Wi-Fi interfaces NetworkManager knows.
    /// </summary>
    public WlanInterface[] rrt { get; }

    public WlanClient()
    {
        rrt = Nmcli.Rows("-f", "DEVICE,TYPE", "device").Where(r => r.Length > 1 && r[1] == "wifi").Select(r => new WlanInterface(r[0])).ToArray();
    }

    public class WlanInterface
    {
        public delegate void ConnectionNotificationHandler(Wlan.WlanNotification notification, Wlan.ConnectionNotification connection);

        private readonly string device;

        internal WlanInterface(string device)
        {
            this.device = device;
        }

        public event ConnectionNotificationHandler llr;

        public Wlan.WlanInterfaceState trl =>
            Nmcli.Rows("-f", "DEVICE,STATE", "device").Any(r => r[0] == device && r.Length > 1 && r[1] == "connected")
                ? Wlan.WlanInterfaceState.Connected : Wlan.WlanInterfaceState.Disconnected;

        /// <summary>
        /// The connection in use: its profile name, SSID and access point.
        /// </summary>
        public Wlan.ConnectionAttributes trt
        {
            get
            {
                string[] active = Nmcli.Rows("-f", "ACTIVE,SSID,BSSID", "device", "wifi", "list", "ifname", device).FirstOrDefault(r => r[0] == "yes");
                string profile = Nmcli.Rows("-f", "GENERAL.CONNECTION", "device", "show", device).FirstOrDefault()?.Last();
                return new Wlan.ConnectionAttributes
                {
                    norvolio = profile,
                    rtr = new Wlan.ConnectionDetails
                    {
                        rrr = Wlan.Dot11Ssid.From(active?[1]),
                        llt = active == null ? PhysicalAddress.None : PhysicalAddress.Parse(active[2].Replace(':', '-'))
                    }
                };
            }
        }

        /// <summary>
        /// Signal of the connected network in dBm, from NetworkManager's 0-100 quality.
        /// </summary>
        public int trr
        {
            get
            {
                string[] active = Nmcli.Rows("-f", "ACTIVE,SIGNAL", "device", "wifi", "list", "ifname", device).FirstOrDefault(r => r[0] == "yes");
                return active == null ? 0 : int.Parse(active[1]) / 2 - 100;
            }
        }

        public Wlan.NetworkEntry[] rrl(int flags)
        {
            return Nmcli.Rows("-f", "SSID", "device", "wifi", "list", "ifname", device).Where(r => r[0] != "")
                .Select(r => new Wlan.NetworkEntry { rrl = Wlan.Dot11Ssid.From(r[0]) }).ToArray();
        }

        /// <summary>
        /// Saved Wi-Fi connection profiles.
        /// </summary>
        public Wlan.ProfileEntry[] tll()
        {
            return Nmcli.Rows("-f", "NAME,TYPE", "connection", "show").Where(r => r.Length > 1 && r[1] == "802-11-wireless")
                .Select(r => new Wlan.ProfileEntry { lrr = r[0] }).ToArray();
        }

        /// <summary>
        /// The settings of a saved profile.
        /// </summary>
        public string rtt(string profileName)
        {
            return Nmcli.Run("connection", "show", "id", profileName);
        }

        /// <summary>
        /// Saves a profile given as a Windows WLAN profile (its name, SSID and key).
        /// </summary>
        public Wlan.WlanReasonCode rtr(int flags, string profileXml, bool overwrite)
        {
            string Tag(string name) => Regex.Match(profileXml, "<" + name + ">([^<]*)</" + name + ">").Groups[1].Value;
            string name = Tag("name"), key = Tag("keyMaterial");
            if (overwrite && tll().Any(p => p.lrr == name)) Nmcli.Run("connection", "delete", "id", name);
            var args = new List<string> { "connection", "add", "type", "wifi", "ifname", device, "con-name", name, "ssid", name };
            if (key != "") args.AddRange(new[] { "wifi-sec.key-mgmt", "wpa-psk", "wifi-sec.psk", key });
            return Nmcli.Run(args.ToArray()) != null ? Wlan.WlanReasonCode.Success : Wlan.WlanReasonCode.Unknown;
        }

        /// <summary>
        /// Connects with a saved profile in the background; the outcome comes as notifications.
        /// </summary>
        public void norvolio(int mode, Wlan.Dot11BssType bssType, string profile)
        {
            Task.Run(() =>
            {
                Notify(ConnectionStart, Wlan.WlanReasonCode.Success);
                bool up = Nmcli.Run("connection", "up", "id", profile, "ifname", device) != null;
                Notify(ConnectionComplete, up ? Wlan.WlanReasonCode.Success : Wlan.WlanReasonCode.Unknown);
            });
        }

        /// <summary>
        /// Disconnects in the background; the outcome comes as notifications.
        /// </summary>
        public void rrt()
        {
            Task.Run(() =>
            {
                Notify(Disconnecting, Wlan.WlanReasonCode.Success);
                if (Nmcli.Run("device", "disconnect", device) != null) Notify(Disconnected, Wlan.WlanReasonCode.Success);
            });
        }

        private void Notify(int code, Wlan.WlanReasonCode reason)
        {
            llr?.Invoke(new Wlan.WlanNotification { rrr = Wlan.WlanNotificationSource.ACM, rrt = code },
                new Wlan.ConnectionNotification { rll = reason });
        }
    }

    private static class Nmcli
    {
        /// <summary>
        /// nmcli's output, or null when it fails or is not installed.
        /// </summary>
        public static string Run(params string[] args)
        {
            var start = new ProcessStartInfo("nmcli", string.Join(" ", args.Select(a => "\"" + a.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"")))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                CreateNoWindow = true
            };
            try
            {
                using var process = Process.Start(start);
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return process.ExitCode == 0 ? output : null;
            }
            catch (System.ComponentModel.Win32Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Terse output split into fields; nmcli writes a ':' inside a field as "\:".
        /// </summary>
        public static IEnumerable<string[]> Rows(params string[] args)
        {
            string output = Run(new[] { "-t" }.Concat(args).ToArray()) ?? "";
            return output.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(line => Regex.Split(line, @"(?<!\\):").Select(f => f.Replace("\\:", ":").Replace("\\\\", "\\")).ToArray())
                .ToList();
        }
    }
}
