/*
 * Holds the flags that choose which settings a list shows and how, each tied by attribute to a
 * string key. FromObject fills every flag from a dictionary keyed by those same strings.
 */
global using rllll = SettingsListOptions;
using NORVOLIO;
using System.Collections.Generic;

[rrlrltl]
internal class SettingsListOptions
{
    [rltrttl("prependTime", false)]
    public bool PrependTime;
    [rltrttl("showUnchanged", false)]
    public bool ShowUnchanged;
    [rltrttl("showDefault", false)]
    public bool ShowDefault;
    [rltrttl("onlyShowDefaultIfChanged", false)]
    public bool OnlyShowDefaultIfChanged;
    [rltrttl("showOutline", false)]
    public bool ShowOutline;
    [rltrttl("showReadOnly", false)]
    public bool ShowReadOnly;
    [rltrttl("showMovie", false)]
    public bool ShowMovie;
    [rltrttl("showGraphics", false)]
    public bool ShowGraphics;

    /// <summary>
    /// Each of the eight keys must be present, or the indexer throws KeyNotFoundException. If
    /// source is not a string-to-object dictionary, the as-cast leaves d null and the first lookup
    /// throws NullReferenceException. Each value is converted through rltrttr.rl.
    /// </summary>
    public static SettingsListOptions FromObject(object source)
    {
        Dictionary<string, object> d = source as Dictionary<string, object>;
        return new SettingsListOptions
        {
            ShowUnchanged = rltrttr.rl(d["showUnchanged"]),
            ShowDefault = rltrttr.rl(d["showDefault"]),
            OnlyShowDefaultIfChanged = rltrttr.rl(d["onlyShowDefaultIfChanged"]),
            ShowOutline = rltrttr.rl(d["showOutline"]),
            ShowReadOnly = rltrttr.rl(d["showReadOnly"]),
            ShowMovie = rltrttr.rl(d["showMovie"]),
            ShowGraphics = rltrttr.rl(d["showGraphics"]),
            PrependTime = rltrttr.rl(d["prependTime"])
    };
    }
}
