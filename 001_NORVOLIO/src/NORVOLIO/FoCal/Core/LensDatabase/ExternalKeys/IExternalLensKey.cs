namespace NORVOLIO.FoCal.Core.LensDatabase.ExternalKeys;

/// <summary>
/// The feature key read from a third-party lens name (Viltrox, Tokina, Zeiss, Yongnuo,
/// Voigtländer); the lens name parser reads it as its LensNameDetails.
/// </summary>
internal interface IExternalLensKey : NORVOLIO.GCI.Common.LensNameDetails
{
}
