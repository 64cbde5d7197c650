namespace NORVOLIO.GCI.Common.Cameras;

/// <summary>
/// Camera makers; text files store a maker by its member name.
/// </summary>
public enum Manufacturers
{
	Unknown,
	Canon,
	Nikon,
	Sony,
	Pentax,
	Olympus,
	Fuji,
	Ricoh,
}
