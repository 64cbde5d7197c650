/*
 * Builds the result-format records for a test run from live application state: the camera and lens
 * description, the run settings from Settings.Instance, and the host and build versions. Each
 * factory copies fields one to one, narrowing enum and numeric values to the smaller types the
 * result records use.
 */
using System;
namespace NORVOLIO.FoCal.Core
{
	internal class PlatformGRCompat
	{
		public static ResultCamera.Properties CreateResultCamera(Camera.Properties camera)
		{
			return new ResultCamera.Properties
			{
				Model = camera.Model,
				SerialNumber = camera.SerialNumber,
				FirmwareVersion = camera.FirmwareVersion,
				LensModel = camera.LensModel,
				LensSerialNumber = camera.LensSerialNumber,
				LensFirmwareVersion = camera.LensFirmwareVersion,
				LensId = camera.LensId,
				CameraType = (byte)camera.CameraType,
				ShutterCount = camera.ShutterCount,
				MountType = camera.MountType,
				Description = camera.Description
			};
		}

		public static TestResults.RunSettings CreateRunSettings()
		{
			// These casts narrow the values, so Mode, Quality and Aperture must fit in 0–255 and
			// Iterations in 0–65535 to arrive intact.
			return new TestResults.RunSettings
			{
				Target = Settings.Instance.Target,
				Mode = (byte)Settings.Instance.Mode,
				Iterations = (ushort)Settings.Instance.Iterations,
				Quality = (byte)Settings.Instance.Quality,
				Threshold = (float)Settings.Instance.Threshold,
				UseLiveView = Settings.Instance.UseLiveView,
				Aperture = (byte)Settings.Instance.Aperture
			};
		}

		public static HostInfo CreateHostInfo()
		{
			string osVersion = PlatformUtilities.Instance.OSVersionString;
			return new HostInfo(PlatformUtilities.Instance.GetAppVersionPlusOSIDString(false), osVersion, CoreBuildInfo.Version, NativeBuildInfo.Version);
		}
	}
}
