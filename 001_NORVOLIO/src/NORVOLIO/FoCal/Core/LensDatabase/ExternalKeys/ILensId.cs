namespace NORVOLIO.FoCal.Core.LensDatabase.ExternalKeys;

/// <summary>
/// Which maker's scheme a lens identity follows.
/// </summary>
internal enum LensIdKind
{
	Nikon,
}

/// <summary>
/// A maker's lens identity (e.g. NikonLensId): its kind, a fuzzy comparison with another identity
/// of the same kind, and its code form.
/// </summary>
internal interface ILensId
{
	LensIdKind Kind { get; }

	float Compare(ILensId other, out double? teleconverter);

	string Encode();
}
