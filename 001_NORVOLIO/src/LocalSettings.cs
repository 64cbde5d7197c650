global using LocalSettings = trt;

/// <summary>
/// The settings store (trt) under the name the Settings page uses. Settings the page shares with the
/// rest of the program are trt's own members (the page reads them by those names); these are the ones
/// only the page reads and writes, kept in the same store and file. Keys 132 and up are theirs (see
/// cl: a key is never reused), and a default is the type's own unless the page implies another.
/// </summary>
internal partial class trt
{
	public static trt Instance => rl;

	public bool TimelapseAutomaticResumeOnScreenActivation { get => GetBool((cl)132, false); set => SetBool((cl)132, value); }
	public bool CaptureShowSensorZoom { get => GetBool((cl)133, false); set => SetBool((cl)133, value); }
	public bool ManuallyIncreaseIso { get => GetBool((cl)134, false); set => SetBool((cl)134, value); }
	public bool IsoLock { get => GetBool((cl)135, false); set => SetBool((cl)135, value); }
	// On unless the user skipped a blocked device; clearing the skip list turns it on again.
	public bool WarnOnBlockedUsbDevice { get => GetBool((cl)136, true); set => SetBool((cl)136, value); }
	public bool HasDismissedValidCalibrationWarning { get => GetBool((cl)137, false); set => SetBool((cl)137, value); }
	public int AdditionalDataCacheMaximum { get => GetInt((cl)138, 0); set => SetInt((cl)138, value); }
	public double GaugeMinimumContrast { get => GetDouble((cl)139, 0.0); set => SetDouble((cl)139, value); }
	public int BufferMaximum { get => GetInt((cl)140, 0); set => SetInt((cl)140, value); }
	public bool HasDismissedCalibrationWizardInfraredWarning { get => GetBool((cl)141, false); set => SetBool((cl)141, value); }
	public bool CalibrationWizardSimilarZones { get => GetBool((cl)142, false); set => SetBool((cl)142, value); }
	public bool FocusPeakingAutoThreshold { get => GetBool((cl)143, false); set => SetBool((cl)143, value); }
	public bool HistogramShowMedian { get => GetBool((cl)144, false); set => SetBool((cl)144, value); }
	public bool HistogramShowMode { get => GetBool((cl)145, false); set => SetBool((cl)145, value); }
	public bool HistogramShowStDev { get => GetBool((cl)146, false); set => SetBool((cl)146, value); }
	public bool BufferContinuousMode { get => GetBool((cl)147, false); set => SetBool((cl)147, value); }
	public bool Option29 { get => GetBool((cl)148, false); set => SetBool((cl)148, value); }
	public bool Option30 { get => GetBool((cl)149, false); set => SetBool((cl)149, value); }
	public bool Option31 { get => GetBool((cl)150, false); set => SetBool((cl)150, value); }
	public bool DeveloperMode { get => GetBool((cl)151, false); set => SetBool((cl)151, value); }
	public string DeveloperKey { get => GetString((cl)152, null); set => SetString((cl)152, value); }
	public string LoggingTag { get => GetString((cl)153, null); set => SetString((cl)153, value); }
	public bool Option36 { get => GetBool((cl)154, false); set => SetBool((cl)154, value); }
	public bool Option37 { get => GetBool((cl)155, false); set => SetBool((cl)155, value); }
	public string IsoLockValue { get => GetString((cl)156, null); set => SetString((cl)156, value); }
	public int Option52 { get => GetInt((cl)157, 0); set => SetInt((cl)157, value); }
	public int Option53 { get => GetInt((cl)158, 0); set => SetInt((cl)158, value); }
	public bool IsDarkMode { get => GetBool((cl)159, false); set => SetBool((cl)159, value); }
	public bool HistogramShowMean { get => GetBool((cl)160, false); set => SetBool((cl)160, value); }
	public double GaugeMaximumContrast { get => GetDouble((cl)161, 0.0); set => SetDouble((cl)161, value); }
	public int BufferWaitTime { get => GetInt((cl)162, 0); set => SetInt((cl)162, value); }
	public bool ExtendedCameraControl { get => GetBool((cl)163, false); set => SetBool((cl)163, value); }
	public bool PreviewLimitIso { get => GetBool((cl)164, false); set => SetBool((cl)164, value); }
	public int FocusPeakingThreshold { get => GetInt((cl)165, 0); set => SetInt((cl)165, value); }
	public int ApertureLockValue { get => GetInt((cl)166, 0); set => SetInt((cl)166, value); }
	public bool USBDeviceUpdateToObject { get => GetBool((cl)167, false); set => SetBool((cl)167, value); }
	public bool Option24 { get => GetBool((cl)168, false); set => SetBool((cl)168, value); }
	public bool Option25 { get => GetBool((cl)169, false); set => SetBool((cl)169, value); }
	public bool Option26 { get => GetBool((cl)170, false); set => SetBool((cl)170, value); }
	public bool Option47 { get => GetBool((cl)171, false); set => SetBool((cl)171, value); }
	public string SkippedBlockedUsbDevices { get => GetString((cl)172, null); set => SetString((cl)172, value); }
	public bool Option48 { get => GetBool((cl)173, false); set => SetBool((cl)173, value); }
	public int Option49 { get => GetInt((cl)174, 0); set => SetInt((cl)174, value); }
	public bool Option50 { get => GetBool((cl)175, false); set => SetBool((cl)175, value); }
	public bool Option51 { get => GetBool((cl)176, false); set => SetBool((cl)176, value); }
	public bool DiscoveryEnabled { get => GetBool((cl)177, false); set => SetBool((cl)177, value); }
	public bool RemoteServerEnabled { get => GetBool((cl)178, false); set => SetBool((cl)178, value); }
	public bool DebuggingWindowOpen { get => GetBool((cl)180, false); set => SetBool((cl)180, value); }
	public int Option69 { get => GetInt((cl)181, 0); set => SetInt((cl)181, value); }
	// The ids of the notices the user has closed, each after a ':' (Settings.rr / Settings.rl).
	public string SeenNotices { get => GetString((cl)182, ""); set => SetString((cl)182, value); }
}
