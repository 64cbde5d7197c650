namespace NORVOLIO.FoCal.Core.Model;

/// <summary>
/// The camera side of a property: reads and writes its raw value, says whether it can be read or
/// written, and lists the raw values the camera offers.
/// </summary>
public interface CPDelegate
{
    CamValue CamCameraPropertyValue();
    void CamCameraPropertyValue(CamValue value);
    CameraPropertyAttributes CamCameraPropertyAccessModes();
    CamValue[] CamCameraPropertyValueList();
}
