namespace NORVOLIO.GCI.Common.Cameras;

/// <summary>
/// USB socket on a camera body.
/// </summary>
public enum USBConnectorTypes
{
	Unknown,
	MiniB,
	MiniB_8,
	MicroB,
	MicroB_SS,
	C,
	C_Data,
}
