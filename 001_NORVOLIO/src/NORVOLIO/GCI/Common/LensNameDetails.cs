namespace NORVOLIO.GCI.Common;

/// <summary>
/// A maker's features read from a lens name: the mount it implies on a camera brand, the maker's
/// flag and whether two names carry the same features.
/// </summary>
internal interface LensNameDetails
{
	LensName2.LensMounts? GetMount(Cameras.Manufacturers manufacturer);

	bool Flag { get; }

	bool Matches(LensNameDetails other);
}
