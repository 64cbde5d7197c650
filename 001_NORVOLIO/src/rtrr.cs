/// <summary>
/// Payload of the device-list event: the id and name of the device that changed.
/// </summary>
[rrlrltl]
internal class rtrr
{
    [rltrttl("id", false)] public int? t;
    [rltrttl("name", false)] public string ll;
}
