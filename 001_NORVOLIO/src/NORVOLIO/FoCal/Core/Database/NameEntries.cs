/*
 * Field-only records holding a stored name for a device, with its serial and model, or for a
 * display key.
 */
namespace NORVOLIO.FoCal.Core.Database;

internal class DeviceNameEntry
{
    public string? Serial;
    public string? Model;
    /// <summary>
    /// DeviceNames returns this only when it is not null or whitespace.
    /// </summary>
    public string? Name;
    public string? Notes;
    public bool    IsDeleted;
    public long?   UpdatedTicks;
}

internal class DisplayNameEntry
{
    public string? Key;
    public string? Name;
    public string? Notes;
    public bool    IsDeleted;
    public long?   UpdatedTicks;
}
