using NORVOLIO.FoCal.Core.UI3;

/// <summary>
/// A warning modal (rrrr.tlrr); ll is the sound played when it is shown.
/// </summary>
[rrlrltl]
internal class tllr
{
    [rltrttl("sound", false)] public SoundTypes ll;
}
