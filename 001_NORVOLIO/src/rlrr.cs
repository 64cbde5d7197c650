/// <summary>
/// The outcome of restoring saved settings to the open camera (lrlrt).
/// </summary>
internal enum rlrr
{
    /// <summary>The camera gave no known result.</summary>
    l,
    /// <summary>Restored.</summary>
    r,
    /// <summary>No camera is open.</summary>
    t,
    /// <summary>The saved settings are invalid or missing.</summary>
    ll,
    /// <summary>Neither the settings nor the camera has a body ID.</summary>
    lr,
    /// <summary>The settings come from another body.</summary>
    lt,
    /// <summary>Not every setting could be restored.</summary>
    rl,
    /// <summary>The user must adjust the camera first.</summary>
    rr,
    /// <summary>Restored, with warnings.</summary>
    rt,
}
