/*
 * Lists visible wireless networks, checks which SSID an interface is connected to, and starts
 * connect or disconnect operations through WlanClient, turning their asynchronous notifications
 * into awaitable results. The connect methods subscribe OnConnectionNotification to an interface's
 * llr event, reset a shared static ManualResetEvent, start the operation, then block a thread-pool
 * thread on that event for up to 10000 ms. HandleConnectionNotification sets these events when
 * notification codes 10 or 21 arrive, and stores the outcome of code 10 in connectSucceeded.
 * Because the events and the flag are static, overlapping calls share them and can see each
 * other's signals.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using System.Threading;
using System.Threading.Tasks;
using NORVOLIO.Debugging;

internal sealed class WlanConnector
{
    private static Logger log = LogManager.GetCurrentClassLogger();

    /// <summary>
    /// Set by notification code 10 and awaited by WaitForConnectionAsync; each connect path resets
    /// it before starting, so an earlier signal cannot end the new wait at once.
    /// </summary>
    private static readonly ManualResetEvent connectEvent = new ManualResetEvent(initialState: false);

    /// <summary>
    /// Written on the notification thread before connectEvent is set, and read by the waiting task
    /// after WaitOne returns; volatile so that read sees the latest write.
    /// </summary>
    private static volatile bool connectSucceeded;

    /// <summary>
    /// Set by notification code 21 and awaited by WaitForDisconnectAsync.
    /// </summary>
    private static readonly ManualResetEvent disconnectEvent = new ManualResetEvent(initialState: false);

    private static string SsidToString(Wlan.Dot11Ssid ssid)
    {
        // Decodes only the first lrr bytes of lrt; the ASCII decoder turns any byte above 127 into
        // '?'.
        return System.Text.Encoding.ASCII.GetString(ssid.lrt, 0, (int)ssid.lrr);
    }

    /// <summary>
    /// Gathers SSIDs from every interface's rrl(0) result and skips null results; a network seen on
    /// several interfaces appears once per interface, and no interfaces yields an empty array.
    /// </summary>
    public static string[] GetAvailableNetworks()
    {
        List<string> list = new List<string>();
        foreach (WlanClient.WlanInterface item in new WlanClient().rrt)
        {
            Wlan.NetworkEntry[] availableNetworks = item.rrl(0);
            if (availableNetworks == null)
            {
                continue;
            }

            list.AddRange(availableNetworks.Select(network => SsidToString(network.rrl)));
        }

        return list.ToArray();
    }

    /// <summary>
    /// True only if some non-null interface is in the Connected state and its trt.norvolio equals
    /// ssid by ordinal, case-sensitive comparison; with no interfaces the result is false.
    /// </summary>
    public static bool HasNetwork(string ssid)
    {
        WlanClient.WlanInterface[] array = new WlanClient().rrt;
        for (int i = 0; i < array.Length; i++)
        {
            WlanClient.WlanInterface wlanInterface = array[i];
            if (wlanInterface == null || wlanInterface.trl != Wlan.WlanInterfaceState.Connected)
            {
                continue;
            }

            string text = wlanInterface.trt.norvolio;
            if (ssid == text)
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Uses the first interface that both sees ssid and has a profile named ssid, calls rrt() on it
    /// and waits on disconnectEvent, so it returns true only if code 21 arrives within 10000 ms. If
    /// no interface qualifies, it logs an error and returns false.
    /// </summary>
    public static async Task<bool> ConnectAsync(string ssid)
    {
        WlanClient.WlanInterface[] array = new WlanClient().rrt;
        foreach (WlanClient.WlanInterface wlanInterface in array)
        {
            Wlan.NetworkEntry[] availableNetworks = wlanInterface.rrl(0);
            if (availableNetworks == null || !availableNetworks.Select(network => SsidToString(network.rrl)).Contains(ssid))
            {
                continue;
            }

            Wlan.ProfileEntry[] profiles = wlanInterface.tll();
            foreach (Wlan.ProfileEntry profile in profiles)
            {
                if (profile.lrr == ssid)
                {
                    System.Console.WriteLine(StringTable.Lookup(22324) + ssid + StringTable.Lookup(22300));
                    // Subscribing and resetting before starting the operation means a fast
                    // notification is not missed and an old signal is not taken for the new one.
                    wlanInterface.llr += OnConnectionNotification;
                    disconnectEvent.Reset();
                    wlanInterface.rrt();
                    return await WaitForDisconnectAsync(wlanInterface, 10000);
                }
            }
        }

        log.Error(StringTable.Lookup(22387));
        return false;
    }

    /// <summary>
    /// Tries stored profiles first on every interface that sees ssid. The key-based fallback runs
    /// only when ssid is visible but no profile name matches, and it needs exactly one interface.
    /// </summary>
    public static async Task<bool> ConnectWithKeyAsync(string ssid, string key = null)
    {
        WlanClient client = new WlanClient();
        bool foundTarget = false;
        WlanClient.WlanInterface[] array = client.rrt;
        foreach (WlanClient.WlanInterface wlanInterface in array)
        {
            Wlan.NetworkEntry[] availableNetworks = wlanInterface.rrl(0);
            if (availableNetworks != null && availableNetworks.Select(network => SsidToString(network.rrl)).Contains(ssid))
            {
                foundTarget = true;
                Wlan.ProfileEntry[] profiles = wlanInterface.tll();
                foreach (Wlan.ProfileEntry profile in profiles)
                {
                    string profileName = profile.lrr;
                    // rtt is called with every profile name examined, including those before the
                    // match and the matching one itself, before the name is compared.
                    wlanInterface.rtt(profile.lrr);
                    if (profileName == ssid)
                    {
                        System.Console.WriteLine(StringTable.Lookup(24110) + ssid + StringTable.Lookup(24146));
                        wlanInterface.llr += OnConnectionNotification;
                        connectEvent.Reset();
                        wlanInterface.norvolio(0, Wlan.Dot11BssType.Any, ssid);
                        return await WaitForConnectionAsync(wlanInterface, 10000);
                    }
                }
            }
        }

        // Reached only when no profile matched; an ssid that no interface sees returns false here,
        // before key is looked at.
        if (!foundTarget)
        {
            System.Console.WriteLine(StringTable.Lookup(24131) + ssid + StringTable.Lookup(22883));
            return false;
        }

        if (string.IsNullOrEmpty(key))
        {
            return false;
        }

        // Fills a looked-up template by replacing three looked-up placeholders with ssid, the byte
        // string built below, and key.
        string text = StringTable.Lookup(22918);
        text = text.Replace(StringTable.Lookup(21703), ssid);
        System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
        string ssidText = ssid;
        foreach (char c in ssidText)
        {
            // Convert.ToByte throws OverflowException for characters above U+00FF; each byte is
            // formatted with a looked-up format string, so a 4-character ssid gives 4 formatted
            // bytes joined together.
            stringBuilder.Append(Convert.ToByte(c).ToString(StringTable.Lookup(22289)));
        }

        text = text.Replace(StringTable.Lookup(22280), stringBuilder.ToString());
        text = text.Replace(StringTable.Lookup(22444), key);
        System.Console.WriteLine(StringTable.Lookup(22442) + ssid + StringTable.Lookup(24146));
        // client.rrt is read again here; with zero interfaces or with several, a message is
        // printed and false is returned without using text.
        if (client.rrt.Count() == 1)
        {
            WlanClient.WlanInterface target = client.rrt.First();
            System.Console.WriteLine(StringTable.Lookup(20532) + ssid);
            target.rtr(0, text, true);
            target.llr += OnConnectionNotification;
            connectEvent.Reset();
            target.norvolio(0, Wlan.Dot11BssType.Any, ssid);
            return await WaitForConnectionAsync(target, 10000);
        }

        System.Console.WriteLine(StringTable.Lookup(22341));
        return false;
    }

    /// <summary>
    /// Blocks a thread-pool thread on connectEvent for up to timeoutMs and unsubscribes the handler
    /// whether or not the event was signalled; a timeout gives false, and a signal gives the
    /// connectSucceeded value that code 10 stored.
    /// </summary>
    private static async Task<bool> WaitForConnectionAsync(WlanClient.WlanInterface wlanInterface, int timeoutMs)
    {
        return await Task.Run(delegate
        {
            bool signalled = connectEvent.WaitOne(timeoutMs);
            wlanInterface.llr -= OnConnectionNotification;
            if (signalled)
            {
                log.Info(StringTable.Lookup(22520) + connectSucceeded);
                return connectSucceeded;
            }

            return false;
        });
    }

    /// <summary>
    /// Same pattern on disconnectEvent: a signal gives true and a timeout gives false.
    /// </summary>
    private static async Task<bool> WaitForDisconnectAsync(WlanClient.WlanInterface wlanInterface, int timeoutMs)
    {
        return await Task.Run(delegate
        {
            bool signalled = disconnectEvent.WaitOne(timeoutMs);
            wlanInterface.llr -= OnConnectionNotification;
            if (signalled)
            {
                log.Info(StringTable.Lookup(24390));
                return true;
            }

            return false;
        });
    }

    /// <summary>
    /// Logs every exception and does not rethrow it, so none propagates out of the llr event into
    /// the code that raised it.
    /// </summary>
    private static void OnConnectionNotification(Wlan.WlanNotification notification, Wlan.ConnectionNotification connectionNotification)
    {
        try
        {
            HandleConnectionNotification(notification, connectionNotification);
        }
        catch (Exception ex)
        {
            log.Exception(ex, StringTable.Lookup(24572));
        }
    }

    private static void HandleConnectionNotification(Wlan.WlanNotification notification, Wlan.ConnectionNotification connectionNotification)
    {
        // Only notifications whose rrr source is ACM are handled; all others return without
        // logging.
        if (notification.rrr != Wlan.WlanNotificationSource.ACM)
        {
            return;
        }

        log.Info(StringTable.Lookup(24260) + notification.rrt.ToString());
        switch (notification.rrt)
        {
            case 9:
                log.Info(StringTable.Lookup(24258));
                break;
            case 10:
                {
                    log.Info(StringTable.Lookup(22808) + connectionNotification.rll.ToString());
                    // The outcome is stored before connectEvent.Set so the waiter reads it after
                    // waking; any reason code other than Success counts as failure.
                    connectSucceeded = connectionNotification.rll == Wlan.WlanReasonCode.Success;
                    connectEvent.Set();
                    // On failure, logs the SSID, the trr value and the BSSID of the first
                    // interface in the Connected state, then returns; the waiter may already have
                    // resumed by then.
                    if (!connectSucceeded)
                    {
                        foreach (WlanClient.WlanInterface item in new WlanClient().rrt)
                        {
                            if (item.trl == Wlan.WlanInterfaceState.Connected)
                            {
                                Wlan.ConnectionDetails details = item.trt.rtr;
                                Wlan.Dot11Ssid ssid = details.rrr;
                                PhysicalAddress bssid = details.llt;
                                int signal = item.trr;
                                log.Info(StringTable.Lookup(22906) + SsidToString(ssid) + StringTable.Lookup(22951) + signal.ToString() + StringTable.Lookup(21670) + bssid.ToString());
                                return;
                            }
                        }
                    }

                    break;
                }
            case 20:
                log.Info(StringTable.Lookup(20972));
                break;
            case 21:
                log.Info(StringTable.Lookup(20935));
                // This is the only place disconnectEvent is set, so ConnectAsync succeeds only on
                // code 21.
                disconnectEvent.Set();
                break;
            default:
                log.Info(StringTable.Lookup(20520) + notification.rrt.ToString());
                break;
        }
    }
}
