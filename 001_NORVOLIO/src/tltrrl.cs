using System;
using System.Linq;

// Names a camera time zone: the Canon zone number comes with its offset from UTC, and the name is the
// first system time zone of that base offset, as the camera clock view matches zones; a zone no system
// zone matches keeps its number.
internal static class tltrrl
{
	public static string l(uint zone, int offsetMinutes)
	{
		return TimeZoneInfo.GetSystemTimeZones().FirstOrDefault(z => (int)z.BaseUtcOffset.TotalMinutes == offsetMinutes)?.DisplayName ?? "Zone " + zone;
	}
}
