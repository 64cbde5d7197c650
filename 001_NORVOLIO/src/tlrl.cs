using NORVOLIO.FoCal.Core.UI3;

/// <summary>
/// Image review modal: title, message, the image and an optional reference image (both as image
/// sources), detail text, a link with its text, and the sound to play.
/// </summary>
[rrlrltl]
internal class tlrl
{
    [rltrttl("title", false)] public string l;
    [rltrttl("md", false)] public string r;
    [rltrttl("imageSrc", false)] public string t;
    [rltrttl("refImageSrc", false)] public string ll;
    [rltrttl("detail", false)] public string lr;
    [rltrttl("link", false)] public string lt;
    [rltrttl("linkText", false)] public string rl;
    [rltrttl("sound", false)] public SoundTypes rr;
}
