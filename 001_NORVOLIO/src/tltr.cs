/// <summary>
/// Camera settings saved for restoring, as the Camera view and the start-up alert name them: the
/// camera they were read from and that camera's model name.
/// </summary>
[rrlrltl]
internal class tltr
{
    [rltrttl("source", false)] public string r;
    [rltrttl("name", false)] public string clw;

    /// <summary>The name to show: the model name, or the source camera's own when the model is unknown.</summary>
    public string l() => clw ?? r;
}
