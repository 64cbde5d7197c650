global using ILLMetadataProcessor = ltrltrl;
/// <summary>
/// Marks a reader of a maker's EXIF maker notes.
/// </summary>
internal interface ltrltrl
{
}
