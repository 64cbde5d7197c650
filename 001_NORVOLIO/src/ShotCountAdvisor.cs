/*
 * Recommends how many shots to take from the count so far and its statistics, raising it to six,
 * ten or twenty as misses and spread call for.
 */
using System;

internal static class ShotCountAdvisor
{
    public const int MinimumShots = 6;
    public const double LowSpread = 0.015;
    public const int StandardShots = 10;
    public const int ExtendedShots = 20;

    public static int RecommendedShots(int shotCount, ShotStatistics statistics)
    {
        if (shotCount < 6)
            return 6;

        if (statistics is null)
            return Math.Max(shotCount, StandardShots);

        // Example: eight shots with no misses and spread 0.01 stay at eight, but a single miss
        // asks for ten.
        if (shotCount < StandardShots)
            return statistics.MissedCount == 0 && statistics.Spread < 0.015 ? shotCount : StandardShots;
        else if (shotCount < ExtendedShots)
            return statistics.MissedCount != 0 ? ExtendedShots : shotCount;

        return shotCount;
    }
}
