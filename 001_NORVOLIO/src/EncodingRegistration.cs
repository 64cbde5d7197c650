/// <summary>
/// The module initializer runs once, before other code in this module, so legacy code pages are
/// always registered.
/// </summary>
internal static class EncodingRegistration
{
    /// <summary>
    /// Registers the required encoding provider for legacy encodings (Shift JIS, ISO-8859-2 etc.)
    /// if this has not been done already.
    /// </summary>
    [System.Runtime.CompilerServices.ModuleInitializer]
    internal static void Register() => System.Text.Encoding.RegisterProvider(System.Text.CodePagesEncodingProvider.Instance);
}
