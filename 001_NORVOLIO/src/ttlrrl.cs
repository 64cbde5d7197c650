/// <summary>
/// A camera model's Wi-Fi, as its stored definition gives it: l not known, r none. Any other stored
/// value is a kind of Wi-Fi the camera has.
/// </summary>
public enum ttlrrl
{
    l,
    r
}
