/*
 * Singleton adapter that implements IWiFiController by passing each call on to static
 * WlanConnector members; the one instance is created on the first read of Instance.
 */
using System;
using System.Threading.Tasks;

using NORVOLIO.FoCal.Core;

// WiFi控制器
internal sealed class WiFiController : IWiFiController
{
    public static WiFiController Instance => LazyInstance.Value;

    public string[] GetAvailableSSIDs() => WlanConnector.GetAvailableNetworks();

    public bool IsConnected(string ssid) => WlanConnector.HasNetwork(ssid);

    public async Task<bool> ConnectAsync(string ssid, string password) => await WlanConnector.ConnectWithKeyAsync(ssid, password);

    public async Task<bool> DisconnectAsync(string ssid) => await WlanConnector.ConnectAsync(ssid);

    /// <summary>
    /// Lazy's default thread-safe mode runs the factory once, even when threads race on first
    /// access.
    /// </summary>
    private static Lazy<WiFiController> LazyInstance = new(() => new WiFiController());
}
