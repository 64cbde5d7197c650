/*
 * Merges opening and closing records into one list of trend points ordered by timestamp, tagging
 * each point with Kind "Ouverture" or "Fermeture". Null input sequences count as empty, and
 * records that are null or have no Value are skipped, so every point carries a real value.
 */
using System.Linq;

internal static class TrendPointBuilder
{
    public static System.Collections.Generic.List<TrendPoint> Build(System.Collections.Generic.IEnumerable<OpeningRecord> openings, System.Collections.Generic.IEnumerable<ClosingRecord> closings)
    {
        System.Collections.Generic.List<TrendPoint> points = [];
        foreach (OpeningRecord opening in openings ?? System.Linq.Enumerable.Empty<OpeningRecord>())
        {
            if (opening is null || !opening.Value.HasValue)
            {
                continue;
            }
            points.Add(new()
            {
                Id = opening.Id,
                Timestamp = opening.Timestamp,
                CameraModel = opening.CameraModel,
                CameraSerial = opening.CameraSerial,
                LensModel = opening.LensModel,
                Value = opening.Value.Value,
                Kind = "Ouverture",
                FocalLength = opening.FocalLength,
                Aperture = opening.Aperture,
                Distance = opening.Distance,
                Notes = opening.Notes
            });
        }
        foreach (ClosingRecord closing in closings ?? System.Linq.Enumerable.Empty<ClosingRecord>())
        {
            if (closing is null || !closing.Value.HasValue)
            {
                continue;
            }
            // Unlike opening points, closing points set no FocalLength, so that property keeps its
            // default.
            points.Add(new()
            {
                Id = closing.Id,
                Timestamp = closing.Timestamp,
                CameraModel = closing.CameraModel,
                CameraSerial = closing.CameraSerial,
                LensModel = closing.LensModel,
                Value = closing.Value.Value,
                Kind = "Fermeture",
                Aperture = closing.Aperture,
                Distance = closing.Distance,
                Notes = closing.Notes
            });
        }
        // OrderBy is a stable sort, so points with equal timestamps keep openings before closings,
        // each group in input order.
        return [.. points.OrderBy(static point => point.Timestamp)];
    }
}
