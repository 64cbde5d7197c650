/// <summary>
/// Maps each ZoomPosition to its member name, and any other value, such as a cast integer, to
/// "Unhandled:" followed by that value.
/// </summary>
internal static class ZoomPositionExtensions
{
    public static string ToDisplayString(this FocalLengthHelper.ZoomPosition position) =>
        position switch
        {
            FocalLengthHelper.ZoomPosition.Wide => "Wide",
            FocalLengthHelper.ZoomPosition.Mid => "Mid",
            FocalLengthHelper.ZoomPosition.Tele => "Tele",
            FocalLengthHelper.ZoomPosition.Prime => "Prime",
            FocalLengthHelper.ZoomPosition.Unknown => "Unknown",
            _ => $"Unhandled:{position}",
        };
}
