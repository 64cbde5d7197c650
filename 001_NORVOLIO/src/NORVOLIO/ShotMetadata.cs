using System;

namespace NORVOLIO;

/// <summary>
/// What the makernote parsers read about one shot. A null value is one the file did not give.
/// </summary>
internal class ShotMetadata
{
	public String Model { get; set; }
	public String InternalSerialNumber { get; set; }
	public Nullable<Focus.Mode> FocusMode { get; set; }
	public Nullable<Autofocus.Area.Mode> AfAreaMode { get; set; }
	public Nullable<Boolean> AfMicroAdjustmentEnabled { get; set; }
	public Nullable<SByte> AfMicroAdjustment { get; set; }
	public Nullable<Int32> ShutterCount { get; set; }
	public Nullable<Int32> LensType { get; set; }
	public Nullable<Int32> Temperature { get; set; }
	public Nullable<Boolean> ImageStabilisation { get; set; }
	public Nullable<Double> FocalLength { get; set; }
	public Nullable<Double> MinFocalLength { get; set; }
	public Nullable<Double> MaxFocalLength { get; set; }
	public Nullable<Double> FocusDistance { get; set; }
}

/// <summary>
/// Focus modes a camera reports for a shot.
/// </summary>
internal static class Focus
{
	public enum Mode
	{
		ManualFocus,
		AutoFocusS,
		AutoFocusC,
		AutoFocusA,
	}
}

/// <summary>
/// Autofocus area modes a camera reports for a shot.
/// </summary>
internal static class Autofocus
{
	public static class Area
	{
		public enum Mode
		{
			None,
			Auto,
			Single,
			Zone,
		}
	}
}
