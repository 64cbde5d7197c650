using System;

/// <summary>
/// Exposure value (EV at ISO 100) of a shot from its f-number, exposure time in seconds and ISO:
/// log2(N² / t) - log2(ISO / 100). Without an ISO, 100 is taken. Null when a value is not above 0.
/// </summary>
internal static class trlltl
{
	public static double? l(double aperture, double exposureTime, int iso = 100)
	{
		if (aperture <= 0d || exposureTime <= 0d || iso <= 0)
			return null;
		return Math.Log(aperture * aperture / exposureTime, 2d) - Math.Log(iso / 100d, 2d);
	}
}
