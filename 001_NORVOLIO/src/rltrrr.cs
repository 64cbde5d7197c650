using System.IO;

/// <summary>
/// A report writer: Save writes the whole report to the output stream.
/// </summary>
internal interface rltrrr
{
    void Save(Stream output);
}
