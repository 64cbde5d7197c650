/// <summary>
/// Marks a maker's lens features parsed from a lens name (AF, macro, stabilisation and so on).
/// </summary>
internal interface trllrr
{
}
