// Files that import NORVOLIO.GCI.Common name this namespace as LensName2.
global using LensName2 = NORVOLIO.GCI.Common.LensName2;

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
