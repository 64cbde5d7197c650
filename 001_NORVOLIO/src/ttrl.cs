/// <summary>
/// A date and time for the UI (computer or camera clock): local time as sortable text, with
/// the zone's UTC offset and daylight-saving shift in minutes and the zone's name.
/// </summary>
[rrlrltl]
internal class ttrl
{
    [rltrttl("time", false)] public string l;
    [rltrttl("utcOffset", true)] public int? r;
    [rltrttl("dst", true)] public int? ll;
    [rltrttl("zone", true)] public string t;
}
