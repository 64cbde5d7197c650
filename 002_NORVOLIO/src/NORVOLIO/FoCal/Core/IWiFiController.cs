using System.Text.Encodings.Web;
using System.Text.Json;
using System.Threading.Tasks;

namespace NORVOLIO.FoCal.Core;

// WiFi控制器接口
/// <summary>
/// WiFi 控制器接口
/// </summary>
public interface IWiFiController
{
    /// <summary>
    /// 获取当前可用的 SSID 列表
    /// </summary>
    string[] GetAvailableSSIDs();

    /// <summary>
    /// 检查指定 SSID 是否已连接
    /// </summary>
    /// <param name="ssid">WiFi SSID</param>
    bool IsConnected(string ssid);

    /// <summary>
    /// 连接到指定的 WiFi 网络
    /// </summary>
    /// <param name="ssid">WiFi SSID</param>
    /// <param name="password">WiFi 密码</param>
    Task<bool> ConnectAsync(string ssid, string password);

    /// <summary>
    /// 断开指定的 WiFi 连接
    /// </summary>
    /// <param name="ssid">WiFi SSID</param>
    Task<bool> DisconnectAsync(string ssid);
}
