using System.Text.Json;
using System.Text.Json.Serialization;
using NORVOLIO.Cameras.Settings;

/// <summary>
/// A camera settings snapshot: its summary (l), the settings read from the camera (t) and the
/// catalog that names and decodes them (ll, attached with l(catalog)). A .snap file is the
/// snapshot as UTF-8 JSON (rtt writes it, tll reads it).
/// </summary>
internal class tltltr
{
    [JsonPropertyName("summary")]
    public CameraSnapshotSummary l { get; set; }

    [JsonPropertyName("settings")]
    public SettingEntity[] t { get; set; }

    [JsonIgnore]
    public tltrlr ll { get; internal set; }

    public tltltr()
    {
        this.l = new CameraSnapshotSummary();
        this.t = new SettingEntity[0];
    }

    /// <summary>
    /// A copy that can be edited without touching the original: summary and settings are copied,
    /// the catalog is shared.
    /// </summary>
    public tltltr(tltltr other)
    {
        this.l = other.l == null ? null : new CameraSnapshotSummary
        {
            CreateTimeUTC = other.l.CreateTimeUTC,
            SourceUCID = other.l.SourceUCID,
            SourceCameraBodyID = other.l.SourceCameraBodyID,
            SourceCameraFirmware = other.l.SourceCameraFirmware,
            Title = other.l.Title,
            UserNotes = other.l.UserNotes,
            Favourite = other.l.Favourite,
            Locked = other.l.Locked,
            IsDemo = other.l.IsDemo,
        };
        this.t = other.t?.Select(setting => new SettingEntity(setting)).ToArray();
        this.ll = other.ll;
    }

    public tltltr lt() => new tltltr(this);

    /// <summary>
    /// Takes a setting the camera reports as changed in place of the stored one with its USID.
    /// </summary>
    public void r(SettingEntity setting)
    {
        this.t = this.t.Any(entity => entity.USID == setting.USID)
            ? this.t.Select(entity => entity.USID == setting.USID ? setting : entity).ToArray()
            : this.t.Append(setting).ToArray();
    }

    public void lr(bool enabled)
    {
        foreach (SettingEntity setting in this.t)
        {
            setting.EnabledForWrite = enabled;
        }
    }

    public byte[] rtt() => JsonSerializer.SerializeToUtf8Bytes(this);

    public void tll(byte[] data)
    {
        tltltr read = JsonSerializer.Deserialize<tltltr>(data);
        this.l = read.l;
        this.t = read.t;
    }

    /// <summary>
    /// Same summary and the same settings, write flags included.
    /// </summary>
    public override bool Equals(object obj) => obj is tltltr other && this.rtt().SequenceEqual(other.rtt());

    public override int GetHashCode() => HashCode.Combine(this.l?.SourceUCID, this.l?.CreateTimeUTC, this.t?.Length);
}

internal static class tltltrCatalog
{
    /// <summary>
    /// Attaches the catalog that reads this snapshot's settings.
    /// </summary>
    public static void l(this tltltr snapshot, tltrlr catalog) => snapshot.ll = catalog;
}
