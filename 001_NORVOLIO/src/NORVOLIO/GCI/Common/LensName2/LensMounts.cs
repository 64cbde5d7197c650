namespace NORVOLIO.GCI.Common.LensName2;

/// <summary>
/// Lens mounts a lens name can resolve to.
/// </summary>
public enum LensMounts
{
	Unknown,
	EF,
	EF_S,
	EF_M,
	RF,
	FDN,
	FD,
	FL,
	R,
	F,
	Z,
	E,
	FE,
	Micro43,
}
