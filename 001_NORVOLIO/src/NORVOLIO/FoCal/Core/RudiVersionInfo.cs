namespace NORVOLIO.FoCal.Core;

/// <summary>The connected RUDI's firmware and hardware versions, and a newer firmware if one is available.</summary>
internal class RudiVersionInfo
{
	public string Firmware;
	public string Hardware;
	public string AvailableUpdate;
}
