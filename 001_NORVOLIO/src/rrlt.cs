/// <summary>
/// Folders the UI can ask the App controller to reveal (rrrr.RevealFolder).
/// </summary>
[rrlrllr]
internal enum rrlt
{
    // The documents folder.
    l = 0,
    // The target images folder.
    r = 1,
}
