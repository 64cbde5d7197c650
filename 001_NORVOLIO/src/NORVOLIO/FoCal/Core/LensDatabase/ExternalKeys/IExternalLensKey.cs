namespace NORVOLIO.FoCal.Core.LensDatabase.ExternalKeys;

/// <summary>
/// Marks the feature key read from a third-party lens name (Viltrox, Tokina, Zeiss, Yongnuo,
/// Voigtländer).
/// </summary>
internal interface IExternalLensKey
{
}
