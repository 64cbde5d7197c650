namespace NORVOLIO.FoCal.Core;

/// <summary>A Wi-Fi country the RUDI can be set to: its code and display name.</summary>
internal class CountryItem
{
	public string Code;
	public string Name;
}
