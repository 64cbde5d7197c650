using NORVOLIO.FoCal.Core.UI3;

/// <summary>
/// A success modal (rrrr.tlrt); t is the sound played when it is shown.
/// </summary>
[rrlrltl]
internal class tllt
{
    [rltrttl("sound", false)] public SoundTypes t;
}
