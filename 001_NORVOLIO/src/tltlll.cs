/// <summary>
/// Display labels for the camera enums, the counterpart of Extensions.Description for the types of
/// tltllr. Every switch ends in a fallback arm, so an undefined value yields text instead of
/// throwing. Labels follow Extensions: Polarity is the focus drive direction (Normal drives towards
/// the camera, Inverted towards infinity, as the defocus logs say); the AF methods and AF area
/// modes take the labels of the like-sized enums there, placed by what the camera code sets
/// (Mode2 contrast detect and Mode4 hybrid in live view, Mode6 undetermined, Mode0 the default; area
/// Mode99 unknown, Mode2 marked at the centre).
/// </summary>
static class tltlll
{
    static string Unknown(object value) => $"Unknown ({value})";

    public static string r(tltllr.Polarity value) => value switch
    {
        tltllr.Polarity.Normal => "Towards Camera",
        tltllr.Polarity.Inverted => "Towards Infinity",
        _ => Unknown(value)
    };

    public static string tl(tltllr.CameraOpenResults value) => value switch
    {
        tltllr.CameraOpenResults.FailedToOpenSession => "Failed To Open Session",
        tltllr.CameraOpenResults.GeneralFailure => "General Failure",
        tltllr.CameraOpenResults.InitialisationFailure => "Initialisation Failure",
        tltllr.CameraOpenResults.NoDeviceAtPath => "No device at path",
        tltllr.CameraOpenResults.OpenException => "Open exception",
        tltllr.CameraOpenResults.PhotoLibraryAccessDenied => "Photo Library Access Denied",
        tltllr.CameraOpenResults.PhotoLibraryAccessRestricted => "Photo Library Access Restricted",
        tltllr.CameraOpenResults.Success => "Success",
        tltllr.CameraOpenResults.Timeout => "Timeout",
        tltllr.CameraOpenResults.SessionOpenTimeout => "Session Open Timeout",
        tltllr.CameraOpenResults.PTPIPConnectionFailure => "Network Connection Failure",
        _ => Unknown(value)
    };

    /// <summary>The AF method; null (no camera definition) reads as unknown.</summary>
    public static string ll(tltllr.SelectionMode? value) => value switch
    {
        tltllr.SelectionMode.Mode0 => "None",
        tltllr.SelectionMode.Mode1 => "Phase Detect AF",
        tltllr.SelectionMode.Mode2 => "Contrast Detect AF",
        tltllr.SelectionMode.Mode3 => "Dual Pixel AF",
        tltllr.SelectionMode.Mode4 => "Hybrid AF",
        tltllr.SelectionMode.Mode5 => "Image Sensor AF",
        tltllr.SelectionMode.Mode6 or null => "Unknown",
        _ => Unknown(value)
    };

    public static string t(tltllr.FocusInfo.AreaMode value) => value switch
    {
        tltllr.FocusInfo.AreaMode.Mode0 => "Single Point AF",
        tltllr.FocusInfo.AreaMode.Mode1 => "Spot AF",
        tltllr.FocusInfo.AreaMode.Mode2 => "Pinpoint AF",
        tltllr.FocusInfo.AreaMode.Mode3 => "Auto",
        tltllr.FocusInfo.AreaMode.Mode4 => "AF Point Expansion",
        tltllr.FocusInfo.AreaMode.Mode5 => "Zone AF",
        tltllr.FocusInfo.AreaMode.Mode6 => "Face Detect",
        tltllr.FocusInfo.AreaMode.Mode7 => "Manual Focus",
        tltllr.FocusInfo.AreaMode.Mode99 => "Unknown",
        _ => Unknown(value)
    };

    /// <summary>The camera's USB socket; null (no camera definition) reads as unknown.</summary>
    public static string lr(NORVOLIO.GCI.Common.Cameras.USBConnectorTypes? value) => NORVOLIO.USBConnectorTypesExtensions.ToDisplayName(value ?? NORVOLIO.GCI.Common.Cameras.USBConnectorTypes.Unknown);
}
