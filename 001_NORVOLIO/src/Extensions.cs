/// <summary>
/// Turns XLib.X enumeration values into readable labels for display. Each Description overload is
/// an extension method whose switch expression maps listed members to fixed strings. Any value
/// without an arm falls through to the shared Unknown helper, whether it is a named member left out
/// of the switch or an integer cast to the enum, so no overload throws on an unrecognised value.
/// The overloads share no state and can be called in any order.
/// </summary>
static class Extensions
{
    /// <summary>
    /// Builds the fallback label by interpolating the value, so an enum value with no named member
    /// prints its number and a named member prints its name, e.g. a cast 42 gives "Unknown (42)".
    /// </summary>
    static string Unknown(object value) => $"Unknown ({value})";

    /// <summary>
    /// Only the two directions have arms; every other value goes to the fallback.
    /// </summary>
    public static string Description(this XLib.X.FocusDirection value) => value switch
    {
        XLib.X.FocusDirection.TowardsCamera => "Towards Camera",
        XLib.X.FocusDirection.TowardsInfintiy => "Towards Infinity",
        _ => Unknown(value)
    };

    /// <summary>
    /// The explicit Unknown arm returns plain "Unknown", which is distinct from the "Unknown
    /// (value)" text the fallback produces for values without an arm.
    /// </summary>
    public static string Description(this XLib.X.FujiCamera.FujiAfMode value) => value switch
    {
        XLib.X.FujiCamera.FujiAfMode.Unknown => "Unknown",
        XLib.X.FujiCamera.FujiAfMode.SinglePointAF => "Single Point AF",
        XLib.X.FujiCamera.FujiAfMode.SpotAF => "Spot AF",
        XLib.X.FujiCamera.FujiAfMode.PinpointAF => "Pinpoint AF",
        XLib.X.FujiCamera.FujiAfMode.Auto => "Auto",
        XLib.X.FujiCamera.FujiAfMode.AFPointExpansion => "AF Point Expansion",
        XLib.X.FujiCamera.FujiAfMode.ZoneAF => "Zone AF",
        XLib.X.FujiCamera.FujiAfMode.FaceDetect => "Face Detect",
        XLib.X.FujiCamera.FujiAfMode.ManualFocus => "Manual Focus",
        _ => Unknown(value)
    };

    /// <summary>
    /// None and Unknown have their own arms, so they show as single words rather than as fallback
    /// text.
    /// </summary>
    public static string Description(this XLib.X.FujiAfType value) => value switch
    {
        XLib.X.FujiAfType.ContrastDetect => "Contrast Detect AF",
        XLib.X.FujiAfType.PhaseDetect => "Phase Detect AF",
        XLib.X.FujiAfType.Hybrid => "Hybrid AF",
        XLib.X.FujiAfType.DualPixel => "Dual Pixel AF",
        XLib.X.FujiAfType.None => "None",
        XLib.X.FujiAfType.Unknown => "Unknown",
        XLib.X.FujiAfType.ImageSensorAF => "Image Sensor AF",
        _ => Unknown(value)
    };
    /// <summary>
    /// Each generation gets its own label; the XTrans5 arm adds an HR suffix that the other arms
    /// lack.
    /// </summary>
    public static string Description(this XLib.X.FujiFilmType value) => value switch
    {
        XLib.X.FujiFilmType.Bayer => "Bayer",
        XLib.X.FujiFilmType.XTrans => "X-Trans",
        XLib.X.FujiFilmType.XTrans2 => "X-Trans II",
        XLib.X.FujiFilmType.XTrans3 => "X-Trans III",
        XLib.X.FujiFilmType.XTrans4 => "X-Trans 4",
        XLib.X.FujiFilmType.XTrans5 => "X-Trans 5 HR",
        _ => Unknown(value)
    };

    /// <summary>
    /// The arm order has no effect on the result, because each arm matches one exact constant.
    /// </summary>
    public static string Description(this XLib.X.XFraction.X_Fraction value) => value switch
    {
        XLib.X.XFraction.X_Fraction.Exhausted => "Exhausted",
        XLib.X.XFraction.X_Fraction.Full => "Full",
        XLib.X.XFraction.X_Fraction.High => "High",
        XLib.X.XFraction.X_Fraction.Low => "Low",
        XLib.X.XFraction.X_Fraction.Mid => "Mid",
        XLib.X.XFraction.X_Fraction.Unknown => "Unknown",
        _ => Unknown(value)
    };

    /// <summary>
    /// Only four programs have arms, so any other ExposureProgram member shows as fallback text
    /// with its name in parentheses.
    /// </summary>
    public static string Description(this XLib.X.ExposureProgram value) => value switch
    {
        XLib.X.ExposureProgram.AperturePriority => "Aperture Priority",
        XLib.X.ExposureProgram.ShutterPriority => "Shutter Priority",
        XLib.X.ExposureProgram.Manual => "Manual",
        XLib.X.ExposureProgram.Program => "Program",
        _ => Unknown(value)
    };
    /// <summary>
    /// Invalid and Unhandled get their own words here, so those states stay readable to the user.
    /// </summary>
    public static string Description(this XLib.X.FujiDriveMode value) => value switch
    {
        XLib.X.FujiDriveMode.Auto => "Auto",
        XLib.X.FujiDriveMode.Continuous => "Continuous",
        XLib.X.FujiDriveMode.Invalid => "Invalid",
        XLib.X.FujiDriveMode.Manual => "Manual",
        XLib.X.FujiDriveMode.Single => "Single",
        XLib.X.FujiDriveMode.Unhandled => "Unhandled",
        XLib.X.FujiDriveMode.ManualSelect => "Manual Select",
        _ => Unknown(value)
    };
    /// <summary>
    /// The labels split each underscored member name into two words, e.g. Large_Camera becomes
    /// "Large Camera".
    /// </summary>
    public static string Description(this XLib.X.FujiFocusArea value) => value switch
    {
        XLib.X.FujiFocusArea.None => "None",
        XLib.X.FujiFocusArea.Large_Camera => "Large Camera",
        XLib.X.FujiFocusArea.Large_Infinity => "Large Infinity",
        XLib.X.FujiFocusArea.Small_Camera => "Small Camera",
        XLib.X.FujiFocusArea.Small_Infinity => "Small Infinity",
        _ => Unknown(value)
    };
    /// <summary>
    /// Most labels split the member name into words, but PTPIPConnectionFailure is shown as
    /// "Network Connection Failure", so searching displayed text for the member name will not find
    /// it.
    /// </summary>
    public static string Description(this XLib.X.CameraOpenResults value) => value switch
    {
        XLib.X.CameraOpenResults.FailedToOpenSession => "Failed To Open Session",
        XLib.X.CameraOpenResults.GeneralFailure => "General Failure",
        XLib.X.CameraOpenResults.InitialisationFailure => "Initialisation Failure",
        XLib.X.CameraOpenResults.NoDeviceAtPath => "No device at path",
        XLib.X.CameraOpenResults.OpenException => "Open exception",
        XLib.X.CameraOpenResults.PhotoLibraryAccessDenied => "Photo Library Access Denied",
        XLib.X.CameraOpenResults.PhotoLibraryAccessRestricted => "Photo Library Access Restricted",
        XLib.X.CameraOpenResults.Success => "Success",
        XLib.X.CameraOpenResults.Timeout => "Timeout",
        XLib.X.CameraOpenResults.SessionOpenTimeout => "Session Open Timeout",
        XLib.X.CameraOpenResults.PTPIPConnectionFailure => "Network Connection Failure",
        _ => Unknown(value)
    };
    /// <summary>
    /// Evaluative is labelled with both terms, "Evaluative / Matrix", so either name is
    /// recognisable to the reader.
    /// </summary>
    public static string Description(this XLib.X.MeteringModes value) => value switch
    {
        XLib.X.MeteringModes.Spot => "Spot",
        XLib.X.MeteringModes.Evaluative => "Evaluative / Matrix",
        XLib.X.MeteringModes.Partial => "Partial",
        XLib.X.MeteringModes.CenterWeightedAverage => "Center Weighted Average",
        _ => Unknown(value)
    };
    /// <summary>
    /// The timer labels spell out the delay in brackets, e.g. TimerTwoSeconds becomes "Timer (2
    /// sec)". Unknown has its own arm here, as it does for the AF mode and AF type.
    /// </summary>
    public static string Description(this XLib.X.ShootingMode value) => value switch
    {
        XLib.X.ShootingMode.SingleFrame => "Single Frame",
        XLib.X.ShootingMode.Continuous => "Continuous",
        XLib.X.ShootingMode.Video => "Video",
        XLib.X.ShootingMode.HighSpeedContinuous => "High-Speed Continuous",
        XLib.X.ShootingMode.LowSpeedContinuous => "Low-Speed Continuous",
        XLib.X.ShootingMode.SilentSingle => "Silent Single",
        XLib.X.ShootingMode.SilentContinuous => "Silent Continuous",
        XLib.X.ShootingMode.TimerTenSecondsContinuous => "Timer (10 sec) Continuous",
        XLib.X.ShootingMode.TimerTenSeconds => "Timer (10 sec)",
        XLib.X.ShootingMode.TimerTwoSeconds => "Timer (2 sec)",
        XLib.X.ShootingMode.SilentHighSpeedContinuous => "Silent High-Speed Continuous",
        XLib.X.ShootingMode.SilentLowSpeedContinuous => "Silent Low-Speed Continuous",
        XLib.X.ShootingMode.SilentSingleTwoSeconds => "Silent Single (2 sec)",
        XLib.X.ShootingMode.SuperHighSpeed => "Super High Speed",
        XLib.X.ShootingMode.Unknown => "Unknown",
        _ => Unknown(value)
    };

}
