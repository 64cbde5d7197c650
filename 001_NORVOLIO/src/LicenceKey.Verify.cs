/// <summary>
/// The rest of LicenceKey: reading a key's signed contents.
/// </summary>
internal sealed partial class LicenceKey
{
    /// <summary>
    /// A key's contents count only once its Signature is verified with the maker's key, which is
    /// not part of this program's files; no key can be verified here, so none parses and the
    /// licence check stays in force.
    /// </summary>
    private static LicenceKey ll(string key)
    {
        return null;
    }
}
