/*
 * Gives each USB connector type a readable label for display. Values with no case fall back to
 * their enum name.
 */
using NORVOLIO.GCI.Common.Cameras;


#nullable disable
namespace NORVOLIO;

internal static class USBConnectorTypesExtensions
{
  public static string ToDisplayName(this USBConnectorTypes connector)
  {
    switch (connector)
    {
      case USBConnectorTypes.Unknown:
        return "Unknown";
      case USBConnectorTypes.MiniB:
        return "Mini-USB";
      case USBConnectorTypes.MiniB_8:
        return "Mini-USB (8-pin)";
      case USBConnectorTypes.MicroB:
        return "Micro-USB";
      // The SS variant differs from plain Micro-USB only by the added USB-3 note.
      case USBConnectorTypes.MicroB_SS:
        return "Micro-USB (USB-3)";
      case USBConnectorTypes.C:
        return "USB-C";
      // C_Data gets the same label as C, so users cannot tell the two apart from the label alone.
      case USBConnectorTypes.C_Data:
        return "USB-C";
      default:
        return connector.ToString();
    }
  }
}
