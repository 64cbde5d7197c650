using System;
using System.Collections.Generic;
using NORVOLIO.Cameras.Settings;

/// <summary>
/// A camera's settings as a list of entries: read them, look one up by its id, write a set of
/// changes (reporting each result), and hear when the camera changes one.
/// </summary>
internal interface tltlrt
{
    IEnumerable<SettingEntity> lltrt { get; }

    SettingEntity tlllt(string usid);

    Dictionary<string, SettingEntity.SettingChange> tlllr(IEnumerable<SettingEntity> l, Action<SettingEntity.SettingChange> r);

    event Action<string> llrll;
}
