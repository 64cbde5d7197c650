/// <summary>
/// How lllrttr.t creates a camera: l full support only, r full support falling back to file-only
/// support, t file-only support.
/// </summary>
internal enum lllrttl
{
    l,
    r,
    t
}
