/*
 * Builds, once per process, the catalogue of camera properties this class describes: a dictionary
 * from a numeric property code to a CameraSetting descriptor. Each descriptor carries an internal
 * name, a display label, a number, a group, an access kind, a write mode, a description and, for
 * some entries, either a raw-value-to-label table or a new options object. The value tables are
 * static fields in the other part of this partial class. The static constructor reads them only
 * after C# has run every static field initializer, so no table is null when it is referenced.
 * Every instance then passes the one finished dictionary and a fixed string to CameraSettingsBase.
 * The grouping comments inside the initializer only help reading; each entry's Groups value is
 * what assigns its group.
 */
using System.Collections.Generic;
using CameraSetting = NORVOLIO.Cameras.Settings.NikonSetting;
using AngleLevelRange = NORVOLIO.Cameras.Settings.AngleLevelOptions;
using ApertureRange = NORVOLIO.Cameras.Settings.ApertureOptions;
using BatteryLevelRange = NORVOLIO.Cameras.Settings.BatteryLevelOptions;
using ColorTemperatureFineTuneRange = NORVOLIO.Cameras.Settings.ColorTemperatureTuneOptions;
using ColorTemperatureRange = NORVOLIO.Cameras.Settings.ColorTemperatureOptions;
using DateTimeRange = NORVOLIO.Cameras.Settings.DateTimeOptions;
using ExposureCompensationRange = NORVOLIO.Cameras.Settings.ExposureBiasOptions;
using ExposureTimeRange = NORVOLIO.Cameras.Settings.ExposureTimeOptions;
using FineTuneRange = NORVOLIO.Cameras.Settings.WhiteBalanceTuneOptions;
using FocalLengthRange = NORVOLIO.Cameras.Settings.FocalLengthOptions;
using PresetDataRange = NORVOLIO.Cameras.Settings.WhiteBalancePresetValueOptions;
using ShutterSpeedRange = NORVOLIO.Cameras.Settings.ShutterSpeedOptions;
using ShutterTimeCorrectionRange = NORVOLIO.Cameras.Settings.IsoAutoShutterTimeCorrectionOptions;
using SixthStopRange = NORVOLIO.Cameras.Settings.SixthEvStepOptions;
using static NORVOLIO.Cameras.Settings.CameraPropertyFlags;

namespace NORVOLIO.Cameras.Settings
{
    internal partial class CameraSettings : CameraSettingsBase
    {
        /// <summary>
        /// Keyed by property code, and each entry repeats its key as the first CameraSetting
        /// argument; keep the two equal when editing so a lookup by code returns a descriptor with
        /// the same code. The field is readonly, so the reference is set only by the static
        /// constructor. The Dictionary itself can still be changed, and because it is static, any
        /// entry added or removed would be seen by every instance.
        /// </summary>
        private readonly static Dictionary<uint, CameraSetting> Properties;

        /// <summary>
        /// Each instance passes the same shared dictionary reference to the base constructor, not a
        /// copy, along with a fixed string argument. The runtime runs the static constructor before
        /// the first instance is created, so Properties is already filled when this call is made.
        /// </summary>
        public CameraSettings() : base(Properties, "01/23208")
        {
        }

        /// <summary>
        /// C# runs every static field initializer of the class, including all Set tables declared
        /// in the other partial file, before this body starts. Every table referenced below
        /// therefore already holds its entries. Building Properties here, instead of in a field
        /// initializer, avoids depending on initializer order across partial files, which the
        /// language leaves unspecified. If an initializer ran first, it would capture null for
        /// tables not yet built. If this body throws, the runtime reports a
        /// TypeInitializationException, and the type cannot be used for the rest of the process.
        /// </summary>
        static CameraSettings()
        {
            // The collection initializer calls Add once per entry, in the order written, so a
            // repeated code throws ArgumentException and fails the whole static constructor. An
            // entry's last argument is either a Set table mapping raw values to labels, a new
            // options object, or nothing for free-form values. For example, 0x5004 points at
            // Set20484, so raw value 2 finds "JPEG (FINE)". Options objects are created per entry,
            // so the three AngleLevel entries hold three separate instances. Access kinds are
            // combined with bitwise OR, as in MovieLiveView | FineTune for the movie fine-tune
            // entries.
            Properties = new Dictionary<uint, CameraSetting>
        {
            // Camera Information
            { 0x5001, new CameraSetting(0x5001,  "BatteryLevel",
                "Remaining battery level", 10, Groups.CameraInformation,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadOnly,
                "“Remaining battery level” of the camera",
                new BatteryLevelRange())
            },
            { 0xD10E, new CameraSetting(0xD10E, "Orientation",
                "Orientation", 1700, Groups.CameraInformation,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadOnly,
                "Orientation information" , Set53518)
            },
            { 0xD067, new CameraSetting(0xD067, "AngleLevel",
                "Angle Level", 1840, Groups.CameraInformation,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadOnly,
                "Level angle information of the camera",
                new AngleLevelRange())
            },
            { 0xD07D, new CameraSetting(0xD07D, "AngleLevelPitching",
                "Angle Level Pitching", 1850, Groups.CameraInformation,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadOnly,
                "Level angle information (pitching) of the camera",
                new AngleLevelRange())
            },
            { 0xD07E, new CameraSetting(0xD07E, "AngleLevelYawing",
                "Angle Level Yawing", 1860, Groups.CameraInformation,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadOnly,
                "Level angle information (yawing) of the camera",
                new AngleLevelRange())
            },
            { 0xD1F2, new CameraSetting(0xD1F2, "ActiveSlot",
                "Active Slot", 1720, Groups.CameraInformation,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadOnly,
                "Recording destination slot when the recording destination is a card", Set53746)
            },
            { 0xD1F1, new CameraSetting(0xD1F1, "ExposureRemaining",
                "Exposure Remaining", 1730, Groups.CameraInformation,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadOnly,
                "Number of frames that can be recorded on the card")
            },
            { 0xD1B4, new CameraSetting(0xD1B4, "ContinuousShootingCount",
                "Continuous Shooting Count", 1920, Groups.CameraInformation,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadOnly,
                "Number of frames that can be recorded in continuous shooting by the command")
            },
            { 0xD108, new CameraSetting(0xD108, "FocusArea",
                "Focus Area", 1790, Groups.CameraInformation,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadWrite, "Focus point")
            },
            { 0xD161, new CameraSetting(0xD161, "AFModeSelect",
                "AF mode", 1880, Groups.CameraInformation,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadWrite,
                "“AF mode” that is set in the camera", Set53601)
            },
            { 0xD061, new CameraSetting(0xD061, "AfModeAtLiveView",
                "AF mode (Live View)", 1890, Groups.CameraInformation,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadWrite,
                "“AF mode” that is set in the camera", Set53345)
            },
            { 0xD05D, new CameraSetting(0xD05D, "AfAtLiveView",
                "AF-area mode", 1900, Groups.CameraInformation,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadWrite,
                "“AF-area mode” that is set in the camera", Set53341)
            },
            { 0xD105, new CameraSetting(0xD105, "AELockStatus",
                "Auto Exposure (AE) Lock Status", 1740,
                Groups.CameraInformation, SettingAccess.DeviceProperty, SettingWriteMode.ReadOnly,
                "AE lock status", Set53509)
            },
            { 0xD104, new CameraSetting(0xD104, "AFLockStatus",
                "AutoFocus (AF) Lock Status", 1750, Groups.CameraInformation,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadOnly,
                "AF lock status", Set53508)
            },
            { 0xD106, new CameraSetting(0xD106, "FVLockStatus",
                "Flash Value (FV) Lock Status", 1760, Groups.CameraInformation,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadOnly,
                "FV lock status", Set53510)
            },
            { 0xD109, new CameraSetting(0xD109, "FlexibleProgram",
                "Flexible Program", 1780, Groups.CameraInformation,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadWrite,
                "Program shift value in units of 1/6 EV")
            },
            { 0xD0B5, new CameraSetting(0xD0B5, "ISOControlSensitivity",
                "ISO Control Sensitivity", 1940, Groups.CameraInformation,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadOnly,
                "ISO sensitivity that is controlled by the camera")
            },
            { 0xD1B0, new CameraSetting(0xD1B0, "ExposureDisplayStatus",
                "Exposure Display Status", 1800, Groups.CameraInformation,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadOnly,
                "Display status of the shutter speed and the aperture value in the camera")
            },
            { 0xD1B1, new CameraSetting(0xD1B1, "ExposureIndicateStatus",
                "Exposure Indicate Status", 1810, Groups.CameraInformation,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadOnly,
                "Display value of the indicator in units of 1/6 EV",
                new SixthStopRange())
            },
            { 0xD1B3, new CameraSetting(0xD1B3, "ExposureIndicateLightup",
                "Exposure Indicate Lightup", 1820, Groups.CameraInformation,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadOnly,
                "Indicator display On/Off", Set53683)
            },
            { 0xD102, new CameraSetting(0xD102, "WarningStatus",
                "Warning Status", 1830, Groups.CameraInformation,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadOnly,
                "Camera warning information")
            },
            { 0xD1B2, new CameraSetting(0xD1B2,"InfoDisplayErrorStatus",
                "Info Display Error Status", 1870, Groups.CameraInformation,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadOnly,
                "Error display status of the INFO display on the LCD monitor", Set53682)
            },
            { 0xD0A4, new CameraSetting(0xD0A4, "MovieRecProhibitionCondition",
                "Movie Record Prohibition Condition", 1910, Groups.CameraInformation,
                SettingAccess.Extended | SettingAccess.MovieLiveView, SettingWriteMode.ReadOnly,
                "Movie recording prohibition condition")
            },

            { 0xD0E1, new CameraSetting(0xD0E1, "LensSort",
                "Lens Sort", 2130, Groups.CameraInformation,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadOnly,
                "Mounting status of the CPU lens", Set53473)
            },
            { 0xD0E2, new CameraSetting(0xD0E2, "LensType",
                "Lens Type", 2140, Groups.CameraInformation,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadOnly,
                "Information on the CPU lens")
            },
            { 0xD0E0, new CameraSetting(0xD0E0, "LensID",
                "Lens ID", 2150, Groups.CameraInformation,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadOnly,
                "ID of the CPU lens")
            },
            { 0xD0E3, new CameraSetting(0xD0E3, "LensFocalMin",
                "Lens Min Focal Length", 2160, Groups.CameraInformation,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadOnly,
                "Focal length at the Wide-end with the CPU lens mounted",
                new FocalLengthRange())
            },
            { 0xD0E4, new CameraSetting(0xD0E4, "LensFocalMax",
                "Lens Max Focal Length", 2170, Groups.CameraInformation,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadOnly,
                "Focal length at the Tele-end with the CPU lens mounted",
                new FocalLengthRange())
            },
            { 0xD0E5, new CameraSetting(0xD0E5, "LensApatureMin",
                "Lens Min (Widest) Aperture", 2180, Groups.CameraInformation,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadOnly,
                "Maximum aperture value at the Wide-end with the CPU lens mounted",
                new ApertureRange())
            },
            { 0xD0E6, new CameraSetting(0xD0E6, "LensApatureMax",
                "Lens Max (Narrowest) Aperture" , 2190, Groups.CameraInformation,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadOnly,
                "Maximum aperture value at the Tele-end with the CPU internal lens mounted",
                new ApertureRange())
            },

            { 0xD0FD, new CameraSetting(0xD0FD, "UserMode2",
                "User Mode 2", 1690, Groups.CameraInformation,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadOnly,
                "“U2 (user mode 2)” that is set in the camera")
            },
            { 0xD10B, new CameraSetting(0xD10B, "RecordingMedia",
                "Recording Media", 1710, Groups.CameraInformation,
                SettingAccess.Extended, SettingWriteMode.ReadWrite,
                "Recording destination of the images captured by using the shutter-release button of the camera",
                Set53515)
            },
            { 0xD15B, new CameraSetting(0xD15B, "ActiveFolder",
                "Active Folder", 1930, Groups.CameraInformation,
                SettingAccess.Extended, SettingWriteMode.ReadOnly,
                "Folder number of the recording location")
            },
            { 0xD0AB, new CameraSetting(0xD0AB, "NccTemperatureOffset",
                "Ncc Temperature Offset", 1950, Groups.CameraInformation,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadOnly,
                "Offset information of WiFi temperature control threshold")
            },

            // Photo Shooting Menu
            { 0xD015, new CameraSetting(0xD015, "ResetShootingMenu",
                "Reset photo shooting menu", 200, Groups.PhotoShootingMenu,
                SettingAccess.Reset, SettingWriteMode.ReadWrite,
                "“Reset shooting menu” in the photo shooting menu", Set53269)
            },
            { 0xD148, new CameraSetting(0xD148, "Slot2ImageSaveMode",
                "Secondary slot function", 210, Groups.PhotoShootingMenu,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadWrite,
                "“Secondary slot function” in the photo shooting menu", Set53576)
            },
            { 0xD030, new CameraSetting(0xD030, "CaptureAreaCrop",
                "Image area - Choose image area", 220, Groups.PhotoShootingMenu,
                SettingAccess.DeviceProperty, SettingWriteMode.Restricted,
                "“Choose image area” in the photo shooting menu", Set53296)
            },
            { 0xD033, new CameraSetting(0xD033, "AutoDxCrop",
                "Image area: Auto DX crop", 230, Groups.PhotoShootingMenu,
                SettingAccess.DeviceProperty, SettingWriteMode.Restricted,
                "“Image area - Auto DX crop” in the photo shooting menu", Set53299)
            },
            { 0x5004, new CameraSetting(0x5004, "CompressionSetting",
                "Image quality mode", 30,Groups.PhotoShootingMenu,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadWrite,
                "“Image quality mode” that is set in the camera", Set20484)
            },
            { 0x5003, new CameraSetting(0x5003, "ImageSize",
                "Image size",20, Groups.PhotoShootingMenu,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadWrite,
                "“Image size” that is set in the camera", Set20483)
            },
            { 0xD016, new CameraSetting(0xD016, "RawCompressionType",
                "NEF (RAW) recording: Compression type", 250,
                Groups.PhotoShootingMenu,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadWrite,
                "“NEF (RAW) recording - Type” in the photo shooting menu", Set53270)
            },
            { 0xD149, new CameraSetting(0xD149, "RawCompressionBitMode",
                "NEF (RAW) recording - NEF (RAW) bit depth", 260,
                Groups.PhotoShootingMenu,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadWrite,
                "“NEF (RAW) recording - NEF (RAW) bit depth” in the photo shooting menu", Set53577)
            },
            { 0x500F, new CameraSetting(0x500F, "ExposureIndex",
                "ISO sensitivity",120, Groups.PhotoShootingMenu,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadWrite,
                "“ISO sensitivity” that is set in the camera") 
            },
            { 0xD054, new CameraSetting(0xD054, "ISOAutoControl",
                "Auto ISO sensitivity control", 730,Groups.PhotoShootingMenu,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadWrite,
                "“ISO sensitivity settings - Auto ISO sensitivity control” in the photo shooting menu", Set53332)
            },
            { 0xD16A, new CameraSetting(0xD16A, "ISOAutoSetting",
                "Auto ISO sensitivity", 720, Groups.PhotoShootingMenu,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadWrite,
                "Status for the auto ISO sensitivity control when the photo shooting mode is set to the scene mode or the special effect mode", Set53493st1)
            },
            { 0xD183, new CameraSetting(0xD183, "ISOAutoHighLimit",
                "Auto ISO Maximum sensitivity", 740,Groups.PhotoShootingMenu,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadWrite,
                "“ISO sensitivity settings - Auto ISO sensitivity control - Maximum sensitivity” in the photo shooting menu", Set53443)
            },
            { 0xD164, new CameraSetting(0xD164, "ISOAutoShutterTime",
                "Auto ISO Minimum shutter speed", 750, Groups.PhotoShootingMenu,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadWrite,
                "“ISO sensitivity settings - Auto ISO sensitivity control - Minimum shutter speed” in the photo shooting menu", Set53328)
            },
            { 0xD1F4, new CameraSetting(0xD1F4, "ISOAutoShutterTimeCorrectionValue",
                "ISO Auto Shutter Time Correction Value", 760, Groups.PhotoShootingMenu,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadWrite,
                "Correction value when “ISO sensitivity settings - Auto ISO sensitivity control - Minimum shutter speed” in the photo shooting menu is [Auto]",
                new ShutterTimeCorrectionRange())
            },
            { 0x5005, new CameraSetting(0x5005, "WhiteBalance",
                "White Balance",40, Groups.PhotoShootingMenu,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadWrite,
                "“White Balance” that is set in the camera",Set20485)
            },
            { 0xD15D, new CameraSetting(0xD15D, "WhiteBalanceReset",
                "White Balance Reset", 630, Groups.PhotoShootingMenu,
                SettingAccess.Reset, SettingWriteMode.ReadWrite,
                "Reset of the WhiteBalance property (subsection 6.5.1.4)", Set53513)
            },
            { 0xD200, new CameraSetting(0xD200, "ActivePicCtrlItem",
                "Picture Control", 2310, Groups.PhotoShootingMenu,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadWrite,
                "Picture control item whose setting is currently valid", Set53269st000)
            },
            { 0xD201, new CameraSetting(0xD201, "ChangePicCtrlItem",
                "Picture Control Changes", 2320, Groups.PhotoShootingMenu,
                SettingAccess.Extended, SettingWriteMode.ReadOnly,
                "Number of picture controls and items whose settings are changed", Set53667)
            },
            { 0xD032, new CameraSetting(0xD032, "ColorSpace",
                "Color space", 640, Groups.PhotoShootingMenu,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadWrite,
                "“Color space” in the photo shooting menu", Set53294)
            },
            { 0xD14E, new CameraSetting(0xD14E, "Active-D-Lighting",
                "Active D-Lighting", 650, Groups.PhotoShootingMenu,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadWrite,
                "“Active D-Lighting” in the photo shooting menu", Set53423)
            },
            { 0xD06B, new CameraSetting(0xD06B, "NoiseReduction",
                "Long exposure NR", 700, Groups.PhotoShootingMenu,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadWrite,
                "“Long exposure NR” in the photo shooting menu", Set53355)
            },
            { 0xD070, new CameraSetting(0xD070, "NoiseReductionHiIso",
                "High ISO NR", 710, Groups.PhotoShootingMenu,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadWrite,
                "“High ISO NR” in the photo shooting menu", Set53360)
            },
            { 0xD0F7, new CameraSetting(0xD0F7, "VignetteControl",
                "Vignette control", 680, Groups.PhotoShootingMenu,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadWrite,
                "“Vignette control” in the photo shooting menu", Set53555)
            },
            { 0xD0F8, new CameraSetting(0xD0F8, "AutoDistortion",
                "Auto distortion control", 690, Groups.PhotoShootingMenu,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadWrite,
                "“Auto distortion control” in the photo shooting menu", Set53359)
            },
            { 0x500B, new CameraSetting(0x500B, "ExposureMeteringMode",
                "Metering mode",80, Groups.PhotoShootingMenu,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadWrite,
                "“Metering mode” that is set in the camera", Set20491)
            },
            { 0x500A, new CameraSetting(0x500A, "FocusMode",
                "Focus mode", 70, Groups.PhotoShootingMenu,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadOnly,
                "“Focus mode” that is set in the camera", Set20490)
            },
            { 0x501C, new CameraSetting(0x501C, "FocusMeteringMode",
                "AF-area mode", 170, Groups.PhotoShootingMenu,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadWrite,
                "“AF-area mode” that is set in the camera", Set20508)
            },
            { 0xD130, new CameraSetting(0xD130, "HDRMode",
                "HDR: mode", 660, Groups.PhotoShootingMenu,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadWrite,
                "“HDR (high dynamic range) - HDR mode” in the photo shooting menu", Set53552)
            },
            { 0xD132, new CameraSetting(0xD132, "HDRSmoothing",
                "HDR: Smoothing", 670, Groups.PhotoShootingMenu,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadWrite,
                "“HDR (high dynamic range) - Smoothing” in the photo shooting menu", Set53561)
            },
            { 0xD031, new CameraSetting(0xD031, "JpegCompressionPolicy",
                "Jpeg Compression Policy", 240, Groups.PhotoShootingMenu,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadWrite,
                "“JPEG compression” in the photo shooting menu", Set53297)
            },

            // General
            { 0x5008, new CameraSetting(0x5008, "FocalLength",
                "Focal length", 60, Groups.General,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadOnly,
                "“Focal length” with the CPU internal lens mounted",
                new FocalLengthRange())
            },
            { 0x500E, new CameraSetting(0x500E, "ExposureProgramMode",
                "Shooting mode",110, Groups.General,
                SettingAccess.DeviceProperty, SettingWriteMode.Restricted,
                "“Shooting mode” that is set in the camera", Set20494)
            },
            { 0x5007, new CameraSetting(0x5007, "Fnumber",
                "Aperture value", 50, Groups.General,
                SettingAccess.DeviceProperty, SettingWriteMode.Restricted,
                "“Aperture value” with the CPU internal lens mounted",
                new ApertureRange())
            },
            { 0x500D, new CameraSetting(0x500D, "ExposureTime",
                "Shutter speed",100, Groups.General,
                SettingAccess.DeviceProperty, SettingWriteMode.Restricted,
                "“Shutter speed” that is set in the camera", new ExposureTimeRange())
            },
            { 0xD100, new CameraSetting(0xD100, "ShutterSpeed",
                "Shutter speed", 1770, Groups.General,
                SettingAccess.DeviceProperty, SettingWriteMode.Restricted,
                "“Shutter speed” that is set in the camera", new ShutterSpeedRange())
            },
            { 0x5010, new CameraSetting(0x5010, "ExposureBiasCompensation",
                "Exposure compensation",130, Groups.General,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadWrite,
                "Compensation value of “Exposure compensation” that is set in the camera",
                new ExposureCompensationRange()
                )
            },
            { 0xD1A9, new CameraSetting(0xD1A9, "MovieFnumber",
                "Movie aperture value", 2270, Groups.General,
                SettingAccess.MovieLiveView, SettingWriteMode.Restricted,
                "Aperture value that is used for movie live view",
                new ApertureRange())
            },
            { 0xD1A8, new CameraSetting(0xD1A8, "MovieShutterSpeed",
                "Movie Shutter Speed", 2260, Groups.General,
                SettingAccess.MovieLiveView, SettingWriteMode.Restricted,
                "Shutter speed that is used for movie live view", new ShutterSpeedRange())
            },
            { 0xD1AB, new CameraSetting(0xD1AB, "MovieExposureBiasCompensation",
                "Movie Exposure Bias Compensation", 2290,
                Groups.General, SettingAccess.MovieLiveView, SettingWriteMode.Restricted,
                "Compensation value of the exposure compensation that is used for movie live view")
            },
            { 0x5018, new CameraSetting(0x5018, "BurstNumber",
                "The number of continuous shooting frames", 160, Groups.General,
                SettingAccess.Extended, SettingWriteMode.ReadWrite,
                "“The number of continuous shooting frames” captured by the command")
            },
            { 0x500C, new CameraSetting(0x500C, "FlashMode",
                "Flash mode", 90, Groups.General,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadWrite,
                "“Synchronization mode” that is set in the camera", Set20492)
            },
            { 0xD0F9, new CameraSetting(0xD0F9, "SceneMode",
                "Scene Mode", 1660, Groups.General,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadWrite,
                "“Scene mode” that is set in the camera", Set53497)
            },
            { 0xD037, new CameraSetting(0xD037, "EffectMode",
                "Effect Mode", 1670, Groups.General,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadWrite,
                "“Special effect mode” that is set in the camera", Set53303st1)
            },
            { 0xD0FC, new CameraSetting(0xD0FC, "UserMode1",
                "User Mode 1", 1680, Groups.General,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadOnly,
                "“U1 (user mode 1)” that is set in the camera")
            },
            { 0x5013, new CameraSetting(0x5013, "StillCaptureMode",
                "Release mode", 150, Groups.General,
                SettingAccess.DeviceProperty, SettingWriteMode.Restricted,
                "“Operation mode” that is set in the camera",Set20499)
            },

            // Setup Menu
            { 0x5011,  new CameraSetting(0x5011, "DateTime",
                "Date and time",140, Groups.SetupMenu,
                SettingAccess.DateTimeValue, SettingWriteMode.ReadWrite,
                "“Date and time” that is set in the camera",
                new DateTimeRange())
            },
            { 0xD093, new CameraSetting(0xD093, "ManualSettingLensNo",
                "Non-CPU lens data: Lens number", 1620, Groups.SetupMenu,
                SettingAccess.SetupData, SettingWriteMode.ReadWrite,
                "“Non-CPU lens data - Lens number” in the setup menu")
            },
            { 0xD02E, new CameraSetting(0xD02E, "FmmManualSetting",
                "Non-CPU lens data: Focal length (mm)", 1630, Groups.SetupMenu,
                SettingAccess.SetupData, SettingWriteMode.ReadWrite,
                "“Non-CPU lens data - Focal length (mm)” in the setup menu", Set53294st1)
            },
            { 0xD02F, new CameraSetting(0xD02F, "F0ManualSetting",
                "Non-CPU lens data: Maximum aperture" , 1640, Groups.SetupMenu,
                SettingAccess.SetupData, SettingWriteMode.ReadWrite,
                "“Non-CPU lens data - Maximum aperture” in the setup menu", Set53295)
            },
            { 0xD08F, new CameraSetting(0xD08F, "ImageSensorCleaning",
                "Image Sensor Cleaning", 1540, Groups.SetupMenu,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadWrite,
                "Setting of “Clean image sensor - Clean at startup/shutdown” in the setup menu", Set53391)
            },
            { 0xD090, new CameraSetting(0xD090, "CommentString",
                "Image comment", 1570, Groups.SetupMenu,
                SettingAccess.SetupData, SettingWriteMode.ReadWrite,
                "“Image comment” in the setup menu")
            },
            { 0xD091, new CameraSetting(0xD091,"EnableComment",
                "Image comment: Attach comment", 1580, Groups.SetupMenu,
                SettingAccess.SetupData, SettingWriteMode.ReadWrite,
                "“Image comment - Attach comment” in the setup menu", Set53393)
            },
            { 0x501E, new CameraSetting(0x501E, "Artist",
                "Artist", 180, Groups.SetupMenu,
                SettingAccess.SetupData, SettingWriteMode.ReadOnly,
                "“Artist” that is set in the camera")
            },
            { 0xD072, new CameraSetting(0xD072, "ArtistV",
                "Artist Value", 1590, Groups.SetupMenu,
                SettingAccess.SetupData, SettingWriteMode.ReadWrite,
                "“Artist” in the setup menu")
            },
            { 0x501F, new CameraSetting(0x501F, "Copyright",
                "Copyright", 190, Groups.SetupMenu,
                SettingAccess.SetupData, SettingWriteMode.ReadOnly,
                "“Copyright” that is set in the camera")
            },
            { 0xD073, new CameraSetting(0xD073, "CopyrightV",
                "Copyright Value", 1600, Groups.SetupMenu,
                SettingAccess.SetupData, SettingWriteMode.ReadWrite,
                "“Copyright” in the setup menu")
            },
            { 0xD053, new CameraSetting(0xD053, "EnableCopyright",
                "Attach copyright information", 1610, Groups.SetupMenu,
                SettingAccess.SetupData, SettingWriteMode.ReadWrite,
                "“Copyright information- Attach copyright information” in the setup menu", Set53331)
            },
            { 0xD034, new CameraSetting(0xD034, "DecreaseFlicker",
                "Decrease Flicker", 1550, Groups.SetupMenu,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadWrite,
                "Setting of “Flicker reduction” in the setup menu", Set53300)
            },

            // White Balance
            { 0xD141, new CameraSetting(0xD141, "WbAutoType",
                "Type of White balance - Auto", 270, Groups.WhiteBalance,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadWrite,
                "Type of “White balance - Auto” in the photo shooting menu", Set53485)
            },
            { 0xD017, new CameraSetting(0xD017, "WbTuneAuto",
                "Auto Fine Tune", 280, Groups.WhiteBalance,
                SettingAccess.FineTune, SettingWriteMode.ReadWrite,
                "Fine tuning volume of “White balance - Auto” in the photo shooting menu",
                new FineTuneRange())
            },
            { 0xD01A, new CameraSetting(0xD01A, "WbTuneSunny",
                "Direct sunlight Fine Tune", 320, Groups.WhiteBalance,
                SettingAccess.FineTune, SettingWriteMode.ReadWrite,
                "Fine tuning volume of “White balance - Direct sunlight” in the photo shooting menu",
                new FineTuneRange())
            },
            { 0xD01C, new CameraSetting(0xD01C, "WbTuneCloudy",
                " Cloudy Fine Tune", 340, Groups.WhiteBalance,
                SettingAccess.FineTune, SettingWriteMode.ReadWrite,
                "Fine tuning volume of “White balance - Cloudy” in the photo shooting menu",
                new FineTuneRange())
            },
            { 0xD01D, new CameraSetting(0xD01D, "WbTuneShade",
                "Shade Fine Tune", 350, Groups.WhiteBalance,
                SettingAccess.FineTune, SettingWriteMode.ReadWrite,
                "Fine tuning volume of “White balance - Shade” in the photo shooting menu",
                new FineTuneRange())
            },
            { 0xD018, new CameraSetting(0xD018, "WbTuneIncandescent",
                "Incandescent Fine Tune", 290, Groups.WhiteBalance,
                SettingAccess.FineTune, SettingWriteMode.ReadWrite,
                "Fine tuning volume of “White balance - Incandescent” in the photo shooting menu",
                new FineTuneRange())
            },
            { 0xD14F, new CameraSetting(0xD14F, "WbFluorescentType",
                "Fluorescent light source", 300, Groups.WhiteBalance,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadWrite,
                "Light source of “White balance - Fluorescent” in the photo shooting menu", Set53386)
            },
            { 0xD019, new CameraSetting(0xD019, "WbTuneFluorescent",
                "Fluorescent Fine Tune", 310, Groups.WhiteBalance, SettingAccess.FineTune,
                SettingWriteMode.ReadWrite,
                "Fine tuning volume of “White balance - Fluorescent” in the photo shooting menu",
                new FineTuneRange())
            },
            { 0xD01B, new CameraSetting(0xD01B, "WbTuneFlash",
                "Flash Fine Tune", 330, Groups.WhiteBalance, SettingAccess.FineTune,
                SettingWriteMode.ReadWrite,
                "Fine tuning volume of “White balance - Flash” in the photo shooting menu",
                new FineTuneRange())
            },
            { 0xD01E, new CameraSetting(0xD01E, "WbColorTemp",
                "Color Temp", 360, Groups.WhiteBalance,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadWrite,
                "Color temperature (K) of “White balance - Choose color temp.” in the photo shooting menu",
                new ColorTemperatureRange())
            },
            { 0xD150, new CameraSetting(0xD150, "WbTuneColorTemp",
                "Choose color temp. Fine Tune", 370, Groups.WhiteBalance,
                SettingAccess.ColorTemperatureFineTune, SettingWriteMode.ReadWrite,
                "Fine tuning volume of “White balance - Choose color temp.” in the photo shooting menu",
                new ColorTemperatureFineTuneRange())
            },
            { 0xD01F, new CameraSetting(0xD01F, "WbPresetDataNo",
                "Preset manual", 380, Groups.WhiteBalance, SettingAccess.DeviceProperty,
                SettingWriteMode.ReadWrite,
                "“White balance - Preset manual” in the photo shooting menu", Set53279)
            },
            { 0xD026, new CameraSetting(0xD026, "WbPresetDataValue1",
                "Preset d-1 Value", 450, Groups.WhiteBalance,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadOnly,
                "White balance data of “White balance - Preset manual - d-1” in the photo shooting menu", new PresetDataRange())
            },
            { 0xD152, new CameraSetting(0xD152, "WbTunePreset1",
                "Preset d-1 Fine Tune", 510, Groups.WhiteBalance,
                SettingAccess.FineTune, SettingWriteMode.ReadWrite,
                "White balance fine tuning volume of “White balance - Preset manual - d-1” in the photo shooting menu",
                new FineTuneRange())
            },
            { 0xD021, new CameraSetting(0xD021, "WbPresetDataComment1",
                "Preset d-1 Comment", 390, Groups.WhiteBalance,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadWrite,
                "Comment of “White balance - Preset manual - d-1” in the photo shooting menu")
            },
            { 0xD158, new CameraSetting(0xD158, "WbPresetProtect1",
                "Preset d-1 Protection", 570, Groups.WhiteBalance,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadWrite,
                "Protection of “White balance - Preset manual - d-1” in the photo shooting menu", Set53280)
            },
            { 0xD027, new CameraSetting(0xD027, "WbPresetDataValue2",
                "Preset d-2 Value", 460, Groups.WhiteBalance,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadOnly,
                "White balance data of “White balance - Preset manual - d-2” in the photo shooting menu", new PresetDataRange())
            },
            { 0xD153, new CameraSetting(0xD153, "WbTunePreset2",
                "Preset d-2 Fine Tune", 520, Groups.WhiteBalance,
                SettingAccess.FineTune, SettingWriteMode.ReadWrite,
                "White balance fine tuning volume of “White balance - Preset manual - d-2” in the photo shooting menu",
                new FineTuneRange())
            },
            { 0xD022, new CameraSetting(0xD022, "WbPresetDataComment2",
                "Preset d-2 Comment", 400, Groups.WhiteBalance, 
                SettingAccess.DeviceProperty, SettingWriteMode.ReadWrite,
                "Comment of “White balance - Preset manual - d-2” in the photo shooting menu")
            },
            { 0xD159, new CameraSetting(0xD159, "WbPresetProtect2",
                "Preset d-2 Protection", 580, Groups.WhiteBalance,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadWrite,
                "Protection of “White balance - Preset manual - d-2” in the photo shooting menu", Set53282)
            },
            { 0xD028, new CameraSetting(0xD028, "WbPresetDataValue3",
                "Preset d-3 Value",470, Groups.WhiteBalance,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadOnly,
                "White balance data of “White balance - Preset manual - d-3” in the photo shooting menu", new PresetDataRange())
            },
            { 0xD154, new CameraSetting(0xD154, "WbTunePreset3",
                "Preset d-3 Fine Tune",530, Groups.WhiteBalance,
                SettingAccess.FineTune, SettingWriteMode.ReadWrite,
                "White balance fine tuning volume of “White balance - Preset manual - d-3” in the photo shooting menu",
                new FineTuneRange())
            },
            { 0xD023, new CameraSetting(0xD023, "WbPresetDataComment3",
                "Preset d-3 Comment", 410, Groups.WhiteBalance,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadWrite,
                "Comment of “White balance - Preset manual - d-3” in the photo shooting menu")
            },
            { 0xD15A, new CameraSetting(0xD15A, "WbPresetProtect3",
                "Preset d-3 Protection",590, Groups.WhiteBalance,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadWrite,
                "Protection of “White balance - Preset manual - d-3” in the photo shooting menu", Set53493)
            },
            { 0xD029, new CameraSetting(0xD029, "WbPresetDataValue4",
                "Preset d-4 Value", 480, Groups.WhiteBalance,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadOnly,
                "White balance data of “White balance - Preset manual - d-4” in the photo shooting menu", new PresetDataRange())
            },
            { 0xD155, new CameraSetting(0xD155, "WbTunePreset4",
                "Preset d-4 Fine Tune", 540, Groups.WhiteBalance,
                SettingAccess.FineTune, SettingWriteMode.ReadWrite,
                "White balance fine tuning volume of “White balance - Preset manual - d-4” in the photo shooting menu",
                new FineTuneRange())
            },
            { 0xD024, new CameraSetting(0xD024, "WbPresetDataComment4",
                "Preset d-4 Comment", 420, Groups.WhiteBalance,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadWrite,
                "Comment of “White balance - Preset manual - d-4” in the photo shooting menu")
            },
            { 0xD15C, new CameraSetting(0xD15C, "WbPresetProtect4",
                "Preset d-4 Protection",600, Groups.WhiteBalance,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadWrite,
                "Protection of “White balance - Preset manual - d-4” in the photo shooting menu", Set53494)
            },
            { 0xD03E, new CameraSetting(0xD03E, "WbPresetDataValue5",
                "Preset d-5 Value", 490, Groups.WhiteBalance,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadOnly,
                "White balance data of “White balance - Preset manual - d-5” in the photo shooting menu", new PresetDataRange())
            },
            { 0xD03A, new CameraSetting(0xD03A, "WbTunePreset5",
                "Preset d-5 Fine Tune",550, Groups.WhiteBalance,
                SettingAccess.FineTune, SettingWriteMode.ReadWrite,
                "White balance fine tuning volume of “White balance - Preset manual - d-5” in the photo shooting menu",
                new FineTuneRange())
            },
            { 0xD038, new CameraSetting(0xD038, "WbPresetDataComment5",
                "Preset d-5 Comment", 430, Groups.WhiteBalance,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadWrite,
                "Comment of “White balance - Preset manual - d-5” in the photo shooting menu")
            },
            { 0xD03C, new CameraSetting(0xD03C, "WbPresetProtect5",
                "Preset d-5 Protection",610, Groups.WhiteBalance,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadWrite,
                "Protection of “White balance - Preset manual - d-5” in the photo shooting menu", Set53512)
            },
            { 0xD03F, new CameraSetting(0xD03F, "WbPresetDataValue6",
                "Preset d-6 Value", 500, Groups.WhiteBalance,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadOnly,
                "White balance data of “White balance - Preset manual - d-6” in the photo shooting menu", new PresetDataRange())
            },
            { 0xD03B, new CameraSetting(0xD03B, "WbTunePreset6",
                "Preset d-6 Fine Tune",560, Groups.WhiteBalance,
                SettingAccess.FineTune, SettingWriteMode.ReadWrite,
                "White balance fine tuning volume of “White balance - Preset manual - d-6” in the photo shooting menu",
                new FineTuneRange())
            },
            { 0xD039, new CameraSetting(0xD039, "WbPresetDataComment6",
                "Preset d-6 Comment", 440, Groups.WhiteBalance,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadWrite,
                "Comment of “White balance - Preset manual - d-6” in the photo shooting menu")
            },
            { 0xD03D, new CameraSetting(0xD03D, "WbPresetProtect6",
                "Preset d-6 Protection",620, Groups.WhiteBalance,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadWrite,
                "Protection of “White balance - Preset manual - d-6” in the photo shooting menu", Set53309)
            },

            // MovieShootingMenu
            { 0xD20E, new CameraSetting(0xD20E, "MovieResetShootingMenu",
                "Reset movie shooting menu", 770, Groups.MovieShootingMenu,
                SettingAccess.MovieLiveView | SettingAccess.Reset, SettingWriteMode.ReadWrite,
                "“Reset shooting menu” in the movie shooting menu", Set53400)
            },
            { 0xD0A3, new CameraSetting(0xD0A3, "MovieRecordDestination",
                "Record Destination",840, Groups.MovieShootingMenu,
                SettingAccess.MovieLiveView, SettingWriteMode.ReadWrite,
                "“Destination” in the movie shooting menu", Set53411)
            },
            { 0xD20F, new CameraSetting(0xD20F, "MovieCaptureAreaCrop",
                "Image area: Choose image area", 850, Groups.MovieShootingMenu,
                SettingAccess.MovieLiveView, SettingWriteMode.Restricted,
                "“Image area - Choose image area” in the movie shooting menu", Set53775)
            },
            { 0xD0A0, new CameraSetting(0xD0A0, "MovieRecordScreenSize",
                "Image size/frame rate", 780, Groups.MovieShootingMenu,
                SettingAccess.MovieLiveView, SettingWriteMode.Restricted,
                "“Image size/frame rate” in the movie shooting menu", Set53410)
            },
            { 0xD210, new CameraSetting(0xD210, "MovieAutoDxCrop",
                "Image area: DX auto crop", 860, Groups.MovieShootingMenu,
                SettingAccess.MovieLiveView, SettingWriteMode.Restricted,
                "“Image area - Auto DX crop” in the movie shooting menu", Set53776)
            },
            { 0xD0A7, new CameraSetting(0xD0A7, "MovieRecordQuality",
                "Quality",790, Groups.MovieShootingMenu,
                SettingAccess.MovieLiveView, SettingWriteMode.ReadWrite,
                "“Movie quality” in the movie shooting menu", Set53415)
            },
            { 0xD0AE, new CameraSetting(0xD0AE, "MovieISOAutoHighLimit",
                "Maximum ISO sensitivity", 1270, Groups.MovieShootingMenu,
                SettingAccess.MovieLiveView, SettingWriteMode.ReadWrite,
                "“Movie ISO sensitivity settings - Maximum sensitivity” in the movie shooting menu", Set53422)
            },
            { 0xD0AD, new CameraSetting(0xD0AD, "MovieISOAutoControl",
                "Auto ISO control (mode M)", 1260, Groups.MovieShootingMenu,
                SettingAccess.MovieLiveView, SettingWriteMode.ReadWrite,
                "“Movie ISO sensitivity settings - Auto ISO control (mode M)” in the movie shooting menu", Set53421)
            },
            { 0xD1AA, new CameraSetting(0xD1AA, "MovieExposureIndex",
                "ISO sensitivity (mode M)", 1250, Groups.MovieShootingMenu,
                SettingAccess.MovieLiveView, SettingWriteMode.Restricted,
                "“Movie ISO sensitivity settings - ISO sensitivity (mode M)” in the movie shooting menu")
            },
            { 0xD237, new CameraSetting(0xD237, "MovieActivePicCtrlItem",
                "Picture Control", 2330, Groups.MovieShootingMenu,
                SettingAccess.MovieLiveView, SettingWriteMode.ReadWrite,
                "Picture control item whose setting is currently valid in the movie shooting menu", Set53279st004)
            },
            { 0xD238, new CameraSetting(0xD238, "MovieChangePicCtrlItem",
                "Picture Control Changes", 2340, Groups.MovieShootingMenu,
                SettingAccess.Extended | SettingAccess.MovieLiveView, SettingWriteMode.ReadOnly,
                "Number of picture controls and items whose settings are changed in the movie shooting menu")
            },
            { 0xD23A, new CameraSetting(0xD23A, "MovieWhiteBalance",
                "White Balance", 870, Groups.MovieShootingMenu,
                SettingAccess.MovieLiveView, SettingWriteMode.ReadWrite,
                "“White Balance” in the movie shooting menu", Set53818)
            },
            { 0xD235, new CameraSetting(0xD235, "MovieWhiteBalanceReset",
                "White Balance Reset", 1230, Groups.MovieShootingMenu,
                SettingAccess.MovieLiveView | SettingAccess.Reset, SettingWriteMode.ReadWrite,
                "Reset of the MovieWhiteBalance property (subsection 6.5.1.4)", Set53813)
            },
            { 0xD236, new CameraSetting(0xD236, "MovieNoiseReductionHiIso",
                "High ISO NR", 1240, Groups.MovieShootingMenu,
                SettingAccess.MovieLiveView, SettingWriteMode.ReadWrite,
                "“High ISO NR” in the movie shooting menu", Set53814)
            },
            { 0xD0A2, new CameraSetting(0xD0A2, "MovieRecordMicrophoneLevel",
                "Microphone sensitivity",800, Groups.MovieShootingMenu,
                SettingAccess.MovieLiveView, SettingWriteMode.ReadWrite,
                "“Microphone sensitivity” in the movie shooting menu", Set53414)
            },
            { 0xD0A8, new CameraSetting(0xD0A8, "MovieRecordMicrophoneLevelValue",
                "Microphone sensitivity: Manual sensitivity", 810,
                Groups.MovieShootingMenu,
                SettingAccess.MovieLiveView, SettingWriteMode.ReadWrite,
                "“Microphone sensitivity - Manual sensitivity - Sensitivity” in the movie shooting menu")
            },
            { 0xD0AC, new CameraSetting(0xD0AC, "MovieRecordingZone",
                "Frequency response", 820, Groups.MovieShootingMenu,
                SettingAccess.MovieLiveView, SettingWriteMode.ReadWrite,
                "“Frequency response” in the movie shooting menu", Set53416)
            },
            { 0xD0AA, new CameraSetting(0xD0AA,"MovieWindNoiseReduction",
                "Wind noise reduction", 830, Groups.MovieShootingMenu,
                SettingAccess.MovieLiveView, SettingWriteMode.Restricted,
                "“Wind noise reduction” in the movie shooting menu", Set53418)
            },

            // MovieWhiteBalance
            { 0xD211, new CameraSetting(0xD211, "MovieWbAutoType",
                "Type of White balance: Auto", 880, Groups.MovieWhiteBalance,
                SettingAccess.MovieLiveView, SettingWriteMode.ReadWrite,
                "Type of “White balance - Auto” in the movie shooting menu", Set53777)
            },
            { 0xD212, new CameraSetting(0xD212, "MovieWbTuneAuto",
                "Tune Auto", 890, Groups.MovieWhiteBalance,
                SettingAccess.MovieLiveView | SettingAccess.FineTune, SettingWriteMode.ReadWrite,
                "Fine tuning volume of “White balance - Auto” in the movie shooting menu",
                new FineTuneRange())
            },
            { 0xD216, new CameraSetting(0xD216, "MovieWbTuneSunny",
                "Tune Sunny", 930, Groups.MovieWhiteBalance,
                SettingAccess.MovieLiveView | SettingAccess.FineTune, SettingWriteMode.ReadWrite,
                "Fine tuning volume of “White balance - Direct sunlight” in the movie shooting menu",
                new FineTuneRange())
            },
            { 0xD218, new CameraSetting(0xD218, "MovieWbTuneCloudy",
                "Tune Cloudy", 940, Groups.MovieWhiteBalance,
                SettingAccess.MovieLiveView | SettingAccess.FineTune, SettingWriteMode.ReadWrite,
                "Fine tuning volume of “White balance - Cloudy” in the movie shooting menu",
                new FineTuneRange())
            },
            { 0xD219, new CameraSetting(0xD219, "MovieWbTuneShade",
                "Tune Shade", 950, Groups.MovieWhiteBalance,
                SettingAccess.MovieLiveView | SettingAccess.FineTune, SettingWriteMode.ReadWrite,
                "Fine tuning volume of “White balance - Shade” in the movie shooting menu",
                new FineTuneRange())
            },
            { 0xD213, new CameraSetting(0xD213, "MovieWbTuneIncandescent",
                "Tune Incandescent", 900, Groups.MovieWhiteBalance,
                SettingAccess.MovieLiveView | SettingAccess.FineTune, SettingWriteMode.ReadWrite,
                "Fine tuning volume of “White balance - Incandescent” in the movie shooting menu",
                new FineTuneRange())
            },
            { 0xD214, new CameraSetting(0xD214, "MovieWbFluorescentType",
                "Fluorescent Type", 910, Groups.MovieWhiteBalance,
                SettingAccess.MovieLiveView, SettingWriteMode.ReadWrite,
                "Light source of “White balance - Fluorescent” in the movie shooting menu", Set53780)
            },
            { 0xD215, new CameraSetting(0xD215, "MovieWbTuneFluorescent",
                "Tune Fluorescent", 920, Groups.MovieWhiteBalance,
                SettingAccess.MovieLiveView | SettingAccess.FineTune, SettingWriteMode.ReadWrite,
                "Fine tuning volume of “White balance - Fluorescent” in the movie shooting menu",
                new FineTuneRange())
            },
            { 0xD21A, new CameraSetting(0xD21A, "MovieWbColorTemp",
                "Color Temperature", 960, Groups.MovieWhiteBalance,
                SettingAccess.MovieLiveView, SettingWriteMode.ReadWrite,
                "Color temperature (K) of “White balance - Choose color temp.” in the movie shooting menu",
                new ColorTemperatureRange())
            },
            { 0xD21B, new CameraSetting(0xD21B, "MovieWbTuneColorTemp",
                "Tune Color Temperature", 970, Groups.MovieWhiteBalance,
                SettingAccess.MovieLiveView | SettingAccess.ColorTemperatureFineTune, SettingWriteMode.ReadWrite,
                "Fine tuning volume of “White balance - Choose color temp.” in the movie shooting menu",
                new ColorTemperatureFineTuneRange())
            },
            { 0xD21C, new CameraSetting(0xD21C, "MovieWbPresetDataNo",
                "Preset manual", 980, Groups.MovieWhiteBalance,
                SettingAccess.MovieLiveView, SettingWriteMode.ReadWrite,
                "“White balance - Preset manual” in the movie shooting menu", Set53788)
            },
            { 0xD223, new CameraSetting(0xD223, "MovieWbPresetDataValue1",
                "Preset d-1 Value", 1050, Groups.MovieWhiteBalance,
                SettingAccess.MovieLiveView, SettingWriteMode.ReadOnly,
                "White balance data of “White balance - Preset manual - d-1” in the movie shooting menu", new PresetDataRange())
            },
            { 0xD229, new CameraSetting(0xD229, "MovieWbTunePreset1",
                "Preset d-1 Fine Tune", 1110, Groups.MovieWhiteBalance,
                SettingAccess.MovieLiveView | SettingAccess.FineTune, SettingWriteMode.ReadWrite,
                "White balance fine tuning volume of “White balance - Preset manual - d-1” in the movie shooting menu",
                new FineTuneRange())
            },
            { 0xD21D, new CameraSetting(0xD21D, "MovieWbPresetDataComment1",
                "Preset d-1 Comment", 990, Groups.MovieWhiteBalance,
                SettingAccess.MovieLiveView, SettingWriteMode.ReadWrite,
                "Comment of “White balance - Preset manual - d-1” in the movie shooting menu")
            },
            { 0xD22F, new CameraSetting(0xD22F, "MovieWbPresetProtect1",
                "Preset d-1 Protection", 1170, Groups.MovieWhiteBalance,
                SettingAccess.MovieLiveView, SettingWriteMode.ReadWrite,
                "Protection of “White balance - Preset manual - d-1” in the movie shooting menu", Set53807)
            },
            { 0xD224, new CameraSetting(0xD224, "MovieWbPresetDataValue2",
                "Preset d-2 Value", 1060, Groups.MovieWhiteBalance,
                SettingAccess.MovieLiveView, SettingWriteMode.ReadOnly,
                "White balance data of “White balance - Preset manual - d-2” in the movie shooting menu", new PresetDataRange())
            },
            { 0xD22A, new CameraSetting(0xD22A, "MovieWbTunePreset2",
                "Preset d-2 Fine Tune", 1120, Groups.MovieWhiteBalance,
                SettingAccess.MovieLiveView | SettingAccess.FineTune, SettingWriteMode.ReadWrite,
                "White balance fine tuning volume of “White balance - Preset manual - d-2” in the movie shooting menu",
                new FineTuneRange())
            },
            { 0xD21E, new CameraSetting(0xD21E,"MovieWbPresetDataComment2",
                "Preset d-2 Comment", 1000, Groups.MovieWhiteBalance,
                SettingAccess.MovieLiveView, SettingWriteMode.ReadWrite,
                "Comment of “White balance - Preset manual - d-2” in the movie shooting menu")
            },
            { 0xD230, new CameraSetting(0xD230, "MovieWbPresetProtect2",
                "Preset d-2 Protection", 1180, Groups.MovieWhiteBalance,
                SettingAccess.MovieLiveView, SettingWriteMode.ReadWrite,
                "Protection of “White balance - Preset manual - d-2” in the movie shooting menu", Set53808)
            },
            { 0xD225, new CameraSetting(0xD225, "MovieWbPresetDataValue3",
                "Preset d-3 Value", 1070, Groups.MovieWhiteBalance,
                SettingAccess.MovieLiveView, SettingWriteMode.ReadOnly,
                "White balance data of “White balance - Preset manual - d-3” in the movie shooting menu", new PresetDataRange())
            },
            { 0xD22B, new CameraSetting(0xD22B, "MovieWbTunePreset3",
                "Preset d-3 Fine Tune",1130, Groups.MovieWhiteBalance,
                SettingAccess.MovieLiveView | SettingAccess.FineTune, SettingWriteMode.ReadWrite,
                "White balance fine tuning volume of “White balance - Preset manual - d-3” in the movie shooting menu",
                new FineTuneRange())
            },
            { 0xD21F, new CameraSetting(0xD21F, "MovieWbPresetDataComment3",
                "Preset d-3 Comment", 1010, Groups.MovieWhiteBalance,
                SettingAccess.MovieLiveView, SettingWriteMode.ReadWrite,
                "Comment of “White balance - Preset manual - d-3” in the movie shooting menu")
            },
            { 0xD231, new CameraSetting(0xD231, "MovieWbPresetProtect3",
                "Preset d-3 Protection",1190, Groups.MovieWhiteBalance,
                SettingAccess.MovieLiveView, SettingWriteMode.ReadWrite,
                "Protection of “White balance - Preset manual - d-3” in the movie shooting menu", Set53809)
            },
            { 0xD226, new CameraSetting(0xD226, "MovieWbPresetDataValue4",
                "Preset d-4 Value", 1080, Groups.MovieWhiteBalance,
                SettingAccess.MovieLiveView, SettingWriteMode.ReadOnly,
                "White balance data of “White balance - Preset manual - d-4” in the movie shooting menu", new PresetDataRange())
            },
            { 0xD22C, new CameraSetting(0xD22C, "MovieWbTunePreset4",
                "Preset d-4 Fine Tune", 1140, Groups.MovieWhiteBalance,
                SettingAccess.MovieLiveView | SettingAccess.FineTune, SettingWriteMode.ReadWrite,
                "White balance fine tuning volume of “White balance - Preset manual - d-4” in the movie shooting menu",
                new FineTuneRange())
            },
            { 0xD220, new CameraSetting(0xD220, "MovieWbPresetDataComment4",
                "Preset d-4 Comment", 1020, Groups.MovieWhiteBalance,
                SettingAccess.MovieLiveView, SettingWriteMode.ReadWrite,
                "Comment of “White balance - Preset manual - d-4” in the movie shooting menu")
            },
            { 0xD232, new CameraSetting(0xD232, "MovieWbPresetProtect4",
                "Preset d-4 Protection", 1200, Groups.MovieWhiteBalance,
                SettingAccess.MovieLiveView, SettingWriteMode.ReadWrite,
                "Protection of “White balance - Preset manual - d-4” in the movie shooting menu", Set53810)
            },
            { 0xD227, new CameraSetting(0xD227, "MovieWbPresetDataValue5",
                "Preset d-5 Value", 1090, Groups.MovieWhiteBalance,
                SettingAccess.MovieLiveView, SettingWriteMode.ReadOnly,
                "White balance data of “White balance - Preset manual - d-5” in the movie shooting menu", new PresetDataRange())
            },
            { 0xD22D, new CameraSetting(0xD22D, "MovieWbTunePreset5",
                "Preset d-5 Fine Tune",1150, Groups.MovieWhiteBalance,
                SettingAccess.MovieLiveView | SettingAccess.FineTune, SettingWriteMode.ReadWrite,
                "White balance fine tuning volume of “White balance - Preset manual - d-5” in the movie shooting menu",
                new FineTuneRange())
            },
            { 0xD221, new CameraSetting(0xD221, "MovieWbPresetDataComment5",
                "Preset d-5 Comment", 1030, Groups.MovieWhiteBalance,
                SettingAccess.MovieLiveView, SettingWriteMode.ReadWrite,
                "Comment of “White balance - Preset manual - d-5” in the movie shooting menu")
            },
            { 0xD233, new CameraSetting(0xD233, "MovieWbPresetProtect5",
                "Preset d-5 Protection",1210, Groups.MovieWhiteBalance,
                SettingAccess.MovieLiveView, SettingWriteMode.ReadWrite,
                "Protection of “White balance - Preset manual - d-5” in the movie shooting menu", Set53811)
            },
            { 0xD228, new CameraSetting(0xD228, "MovieWbPresetDataValue6",
                "Preset d-6 Value", 1100, Groups.MovieWhiteBalance,
                SettingAccess.MovieLiveView, SettingWriteMode.ReadOnly,
                "White balance data of “White balance - Preset manual - d-6” in the movie shooting menu", new PresetDataRange())
            },
            { 0xD22E, new CameraSetting(0xD22E, "MovieWbTunePreset6",
                "Preset d-6 Fine Tune",1160, Groups.MovieWhiteBalance,
                SettingAccess.MovieLiveView | SettingAccess.FineTune, SettingWriteMode.ReadWrite,
                "White balance fine tuning volume of “White balance - Preset manual - d-6” in the movie shooting menu",
                new FineTuneRange())
            },
            { 0xD222, new CameraSetting(0xD222, "MovieWbPresetDataComment6",
                "Preset d-6 Comment", 1040, Groups.MovieWhiteBalance,
                SettingAccess.MovieLiveView, SettingWriteMode.ReadWrite,
                "Comment of “White balance - Preset manual - d-6” in the movie shooting menu")
            },
            { 0xD234, new CameraSetting(0xD234, "MovieWbPresetProtect6",
                "Preset d-6 Protection",1220, Groups.MovieWhiteBalance,
                SettingAccess.MovieLiveView, SettingWriteMode.ReadWrite,
                "Protection of “White balance - Preset manual - d-6” in the movie shooting menu", Set53812)
            },

            // Custom Setting Menu
            { 0xD045, new CameraSetting(0xD045, "ResetCustomSetting",
                "Reset custom settings", 1280, Groups.CustomSettingMenu,
                SettingAccess.Reset, SettingWriteMode.ReadWrite,
                "“Reset custom settings” in the custom setting menu", Set53317)
            },
            { 0xD048, new CameraSetting(0xD048, "DynamicAFonAFC",
                "Focus: AF-C priority selection", 1290, Groups.CustomSettingMenu,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadWrite,
                "“Autofocus - AF-C priority selection” in the custom setting menu", Set53320)
            },
            { 0xD049, new CameraSetting(0xD049, "DynamicAFonAFS",
                "Focus: AF-S priority selection",1300, Groups.CustomSettingMenu,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadWrite,
                "“Autofocus - AF-S priority selection” in the custom setting menu", Set53321)
            },
            { 0xD08D,  new CameraSetting(0xD08D, "EnableAFAreaPoint",
                "Focus: Number of focus points", 1330, Groups.CustomSettingMenu,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadWrite,
                "“Autofocus - Number of focus points” in the custom setting menu", Set53389)
            },
            { 0xD04F, new CameraSetting(0xD04F, "FocusAreaSelect",
                "Focus: Focus point wrap-around",1320, Groups.CustomSettingMenu,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadWrite,
                "“Autofocus - Focus point wrap-around” in the custom setting menu", Set53327)
            },
            { 0xD055, new CameraSetting(0xD055, "IsoStep",
                "Metering/exposure: Metering/exposure – ISO sensitivity step value",
                1350, Groups.CustomSettingMenu,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadWrite,
                "“Metering/exposure - ISO sensitivity step value” in the custom setting menu", Set53333)
            },
            { 0xD056, new CameraSetting(0xD056, "ExposureEVStep",
                "Metering/exposure:  EV steps for exposure control",
                1360, Groups.CustomSettingMenu,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadWrite,
                "“Metering/exposure - EV steps for exposure cntrl” in the custom setting menu",
                Set53334)
            },
            { 0xD059, new CameraSetting(0xD059, "CenterWeightedExRange",
                "Metering/exposure: Center-weighted area",1370, Groups.CustomSettingMenu,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadWrite,
                "“Metering/exposure - Center-weighted area” in the custom setting menu", Set53337)
            },
            { 0xD05B, new CameraSetting(0xD05B, "ExposureBaseCompCenter",
                "Metering/exposure: Fine-tune optimal exposure - Center-weighted metering",
                1390, Groups.CustomSettingMenu,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadWrite,
                "“Metering/exposure - Fine-tune optimal exposure - Center-weighted metering” in the custom setting menu",
                new SixthStopRange())
            },
            { 0xD05C, new CameraSetting(0xD05C, "ExposureBaseCompSpot",
                "Metering/exposure: Fine-tune optimal exposure - Spot metering",
                1400, Groups.CustomSettingMenu,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadWrite,
                "“Metering/exposure - Fine-tune optimal exposure - Spot metering” in the custom setting menu",
                new SixthStopRange())
            },
            { 0xD239, new CameraSetting(0xD239, "ExposureBaseCompHighlight",
                "Metering/exposure: Fine-tune optimal exposure - Highlight-weighted metering",
                1410, Groups.CustomSettingMenu,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadWrite,
                "“Metering/exposure - Fine-tune optimal exposure - Highlight-weighted metering” in the custom setting menu",
                new SixthStopRange())
            },
            { 0xD05A, new CameraSetting(0xD05A, "ExposureBaseCompMatrix",
                "Metering/exposure: Fine-tune optimal exposure - Matrix metering",
                1380, Groups.CustomSettingMenu,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadWrite,
                "“Metering/exposure - Fine-tune optimal exposure - Matrix metering” in the custom setting menu",
                new SixthStopRange())
            },
            { 0xD068, new CameraSetting(0xD068, "CSpeedLow",
                "Shooting/display: Continuous shooting speed – Continuous low-speed",
                1420, Groups.CustomSettingMenu,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadWrite,
                "“Shooting/display - Continuous shooting speed - Continuous low-speed” in the custom setting menu", Set53352)
            },
            { 0xD069, new CameraSetting(0xD069, "BurstMaxNumber",
                "Shooting/display: Burst Max Number", 1430, Groups.CustomSettingMenu,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadWrite,
                "“Shooting/display - Max")
            },
            { 0xD06A, new CameraSetting(0xD06A, "ExposureDelay",
                "Shooting/display: Exposure delay mode", 1450, Groups.CustomSettingMenu,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadWrite,
                "“Shooting/display - Exposure delay mode” in the custom setting menu", Set53354)
            },
            { 0xD06C, new CameraSetting(0xD06C, "NumberingMode",
                "Shooting/display: File number sequence",1440, Groups.CustomSettingMenu,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadWrite,
                "“Shooting/display - File number sequence” in the custom setting menu", Set53356)
            },
            { 0xD074, new CameraSetting(0xD074, "FlashSyncSpeed",
                "Bracketing/flash: Flash sync speed",1460, Groups.CustomSettingMenu,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadWrite,
                "“Bracketing/flash - Flash sync speed” in the custom setting menu", Set53364)
            },
            { 0xD075, new CameraSetting(0xD075, "FlashSlowSpeedLimit",
                "Bracketing/flash: Flash shutter speed", 1470, Groups.CustomSettingMenu,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadWrite,
                "“Bracketing/flash - Flash shutter speed” in the custom setting menu", Set53365)
            },
            { 0xD07A, new CameraSetting(0xD07A, "BracketingOrder",
                "Bracketing/flash: Bracketing order",1500, Groups.CustomSettingMenu,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadWrite,
                "“Bracketing/flash - Bracketing order” in the custom setting menu", Set53370)
            },
            { 0xD087, new CameraSetting(0xD087, "CommandDialSetting",
                "Controls: Controls (Customize command dials) – Aperture setting",
                1510, Groups.CustomSettingMenu,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadWrite,
                "“Controls - Customize command dials - Aperture setting” in the custom setting menu", Set53383)
            },
            { 0xD197, new CameraSetting(0xD197, "MovieReleaseButton",
                "Movie: Movie Assign custom button – Shutter button",1530, Groups.CustomSettingMenu,
                SettingAccess.MovieLiveView, SettingWriteMode.ReadWrite,
                "“Movie - Assign shutter button” in the custom setting menu", Set53655)
            },
            { 0xD051, new CameraSetting(0xD051, "AFStillLockOn",
                "Focus: AF Still Lock On", 1310, Groups.CustomSettingMenu,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadWrite,
                "“Autofocus - Focus tracking with lock-on” in the custom setting menu", Set53329)
            },
            { 0xD163, new CameraSetting(0xD163, "AFSubLight",
                "Focus: AF Sub Light", 1340, Groups.CustomSettingMenu,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadWrite,
                "“Autofocus - Built-in AF-assist illuminator” in the custom setting menu", Set53603)
            },
            { 0xD167, new CameraSetting(0xD167, "InternalFlashMode",
                "Bracketing/flash: Internal Flash Mode", 1480, Groups.CustomSettingMenu,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadWrite,
                "“Bracketing/flash - Flash cntrl for built-in/external flash” in the custom setting menu", Set53607)
            },
            { 0xD078, new CameraSetting(0xD078, "BracketingType",
                "Bracketing/flash: Auto bracketing set", 1490, Groups.CustomSettingMenu,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadWrite,
                "“Bracketing/flash - Auto bracketing set” in the custom setting menu", Set53368)
            },
            { 0xD08A, new CameraSetting(0xD08A, "EnableShutter",
                "Controls: Slot empty release lock", 1520, Groups.CustomSettingMenu,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadWrite,
                "“Controls - Slot empty release lock” in the custom setting menu", Set53386st1)
            },

            // Playback Menu
            { 0xD092, new CameraSetting(0xD092, "OrientationSensorMode",
                "Auto image rotation",1560, Groups.PlaybackMenu,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadWrite,
                "“Auto image rotation” in the setup menu", Set53394)
            },

            // Power Supply
            { 0xD101, new CameraSetting(0xD101, "ExternalDC-IN",
                "External DC-IN", 1650, Groups.PowerSupply,
                SettingAccess.Extended, SettingWriteMode.ReadOnly,
                "AC adapter connection status", Set53505)
            },

            // Bracketing
            { 0xD0C0, new CameraSetting(0xD0C0, "EnableBracketing",
                "Enable Bracketing", 1960, Groups.Bracketing,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadWrite,
                "Status of bracketing", Set53440)
            },
            { 0xD0C1, new CameraSetting(0xD0C1, "AEBracketingStep",
                "Auto Exposure Bracketing Step",1970, Groups.Bracketing,
                SettingAccess.DeviceProperty, SettingWriteMode.Restricted,
                "Step range of AE bracketing", Set53441)
            },
            { 0xD0C2, new CameraSetting(0xD0C2,"AEBracketingPattern",
                "Auto Exposure Bracketing Pattern", 1980, Groups.Bracketing,
                SettingAccess.DeviceProperty, SettingWriteMode.Restricted,
                "Compensation direction and the number of images to be captured for AE bracketing", Set53442)
            },
            { 0xD0C3, new CameraSetting(0xD0C3,"AEBracketingCount",
                "Auto Exposure Bracketing Count", 1990, Groups.Bracketing,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadOnly,
                "Number of the image (nth image) to be captured next for AE bracketing and ADL bracketing")
            },
            { 0xD0C4, new CameraSetting(0xD0C4,"WBBracketingStep",
                "White Balance Bracketing Step",2000, Groups.Bracketing,
                SettingAccess.DeviceProperty, SettingWriteMode.Restricted,
                "Step range for WB bracketing", Set53444)
            },
            { 0xD0C5, new CameraSetting(0xD0C5, "WBBracketingPattern",
                "White Balance Bracketing Pattern", 2010, Groups.Bracketing,
                SettingAccess.DeviceProperty, SettingWriteMode.Restricted,
                "Compensation direction and the number of images to be captured for WB bracketing", Set53445)
            },
            { 0xD0C6, new CameraSetting(0xD0C6, "ADLBracketingPattern",
                "Active D-Lighting Bracketing Pattern", 2020, Groups.Bracketing,
                SettingAccess.DeviceProperty, SettingWriteMode.Restricted,
                "Number of images to be captured for ADL bracketing", Set53446)
            },
            { 0xD0C7, new CameraSetting(0xD0C7, "ADLBracketingStep",
                "Active D-Lighting Bracketing Step", 2030, Groups.Bracketing,
                SettingAccess.DeviceProperty, SettingWriteMode.Restricted,
                "Selected ADL with ADL bracketing set to two shots", Set53447)
            },

            // InternalFlash
            { 0xD1C0, new CameraSetting(0xD1C0, "InternalFlashPopup",
                "Internal Flash Popup Status", 2040, Groups.InternalFlash,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadOnly,
                "Pop-up status of the internal flash", Set53696)
            },
            { 0xD1C1, new CameraSetting(0xD1C1, "InternalFlashStatus",
                "Internal Flash Charge Status", 2050, Groups.InternalFlash,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadOnly,
                "Charging status of the internal flash", Set53697)
            },
            { 0xD126, new CameraSetting(0xD126, "InternalFlashCompensation",
                "Internal Flash Compensation", 2060, Groups.InternalFlash,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadWrite,
                "Flash compensation value of the internal flash in units of 1/6 EV")
            },

            // ExternalFlash
            { 0xD120, new CameraSetting(0xD120, "ExternalSpeedLightExist",
                "External Flash Mounted", 2070, Groups.ExternalFlash,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadOnly,
                "Mounting status of the external flash", Set53536)
            },
            { 0xD122, new CameraSetting(0xD122, "ExternalSpeedLightSort",
                "External Flash Communications Status", 2080,
                Groups.ExternalFlash, SettingAccess.DeviceProperty, SettingWriteMode.ReadOnly,
                "Communication status of the external flash", Set53538)
            },
            { 0xD121, new CameraSetting(0xD121, "ExternalSpeedLightStatus",
                "External Flash Charge Status", 2090, Groups.ExternalFlash,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadOnly,
                "Charge status of the external flash", Set53537)
            },
            { 0xD125, new CameraSetting(0xD125, "NewExternalSpeedLightMode",
                "External Flash Mode", 2100, Groups.ExternalFlash,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadOnly,
                "Flash mode of the external flash (new-type communication)", Set53541)
            },
            { 0xD124, new CameraSetting(0xD124, "FlashCompensation",
                "Flash Compensation", 2110, Groups.ExternalFlash,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadOnly,
                "Flash compensation value in units of 1/6 EV")
            },
            { 0xD12D, new CameraSetting(0xD12D, "ExternalSpeedLightMultiFlashMode",
                "External Flash Commander Mode", 2120, Groups.ExternalFlash,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadOnly,
                "Commander mode of the external flash")
            },

            // Lens
            { 0xD09C, new CameraSetting(0xD09C, "RetractableLensWarning",
                "Retractable Lens Warning",2200, Groups.Lens,
                SettingAccess.Extended, SettingWriteMode.ReadOnly,
                "Retractable lens warning condition", Set53404)
            },

            // LiveView
            { 0xD1A6, new CameraSetting(0xD1A6, "LiveViewSelector",
                "Live view selector", 2250, Groups.LiveView,
                SettingAccess.DeviceProperty, SettingWriteMode.Restricted,
                "“Live view selector” in the operating section of the camera", Set53670)
            },
            { 0xD1A2, new CameraSetting(0xD1A2, "LiveViewStatus",
                "Live View Status", 2210, Groups.LiveView,
                SettingAccess.Extended, SettingWriteMode.ReadOnly,
                "Status of the live view", Set53666)
            },
            { 0xD1A3, new CameraSetting(0xD1A3, "LiveViewImageZoomRatio",
                "Live View Image Zoom Ratio", 2220, Groups.LiveView,
                SettingAccess.DeviceProperty, SettingWriteMode.ReadWrite,
                "Magnification of the live view image", Set53667st1)
            },
            { 0xD1A4,new CameraSetting(0xD1A4, "LiveViewProhibitionCondition",
                "Live View Prohibition Condition", 2230, Groups.LiveView,
                SettingAccess.Extended, SettingWriteMode.ReadOnly,
                "Live view prohibition condition")
            },
            { 0xD1A5, new CameraSetting(0xD1A5 , "LiveViewExposurePreview",
                "Exposure preview", 2240, Groups.LiveView,
                SettingAccess.DeviceProperty, SettingWriteMode.Restricted,
                "“Exposure preview” that is set in the camera", Set53669)
            },

            { 0xD1AF, new CameraSetting(0xD1AF, "MovieExposureMeteringMode",
                "Movie Exposure Metering Mode", 2280, Groups.LiveView,
                SettingAccess.MovieLiveView, SettingWriteMode.Restricted,
                "Exposure metering mode that is used for movie live view", Set53679)
            },
            { 0xD1AC, new CameraSetting(0xD1AC, "LiveViewImageSize",
                "Live View Image Size", 2300, Groups.LiveView,
                SettingAccess.Extended, SettingWriteMode.ReadWrite,
                "Size of the live view image acquired by the GetLiveViveImage command", Set53676)
            },

            // ApplicationMode
            { 0xD1F0, new CameraSetting(0xD1F0, "ApplicationMode",
                "Application Mode", 2350, Groups.ApplicationMode,
                SettingAccess.Extended, SettingWriteMode.ReadWrite,
                "Status of the application mode", Set53303)
            },

            // MTP
            { 0xD406, new CameraSetting(0xD406, "SessionInitiatorVersionInfo",
                "Session Initiator Version Info", 2360, Groups.MTP,
                SettingAccess.Extended, SettingWriteMode.ReadWrite,
                "Version information of the host in open session")
            },
            { 0xD407, new CameraSetting(0xD407, "PerceivedDeviceType",
                "Perceived Device Type", 2370, Groups.MTP,
                SettingAccess.Extended, SettingWriteMode.ReadOnly,
                "Type of the device")
            },
            { 0xD303, new CameraSetting(0xD303, "UseDeviceStageFlag",
                "Use Device Stage Flag", 2380, Groups.MTP,
                SettingAccess.Extended, SettingWriteMode.ReadOnly,
                "That the device can use Device Stage when the PropertyValue is a value other than 0")
            },
            
            // ObjectInformation
            { 0xDC01, new CameraSetting(0xDC01, "StorageID",
                "Storage ID", 2390, Groups.ObjectInformation,
                SettingAccess.ObjectInfo, SettingWriteMode.ReadOnly,
                "This indicates the StorageID of the object", Set53371)
            },
            { 0xDC02, new CameraSetting(0xDC02, "ObjectFormat",
                "Object Format", 2400, Groups.ObjectInformation,
                SettingAccess.ObjectInfo, SettingWriteMode.ReadOnly,
                "This indicates the ObjectFormatCode of the object", Set53281)
            },
            { 0xDC03, new CameraSetting(0xDC03, "ProtectionStatus",
                "Protection Status", 2410, Groups.ObjectInformation,
                SettingAccess.ObjectInfo, SettingWriteMode.ReadOnly,
                "This indicates the protection status of the object", Set56333)
            },
            { 0xDC04, new CameraSetting(0xDC04, "ObjectSize",
                "Object Size", 2420, Groups.ObjectInformation,
                SettingAccess.ObjectInfo, SettingWriteMode.ReadOnly,
                "This indicates the size of the object in units of bytes")
            },
            { 0xDC07, new CameraSetting(0xDC07, "ObjectFilename",
                "Object Filename", 2430, Groups.ObjectInformation,
                SettingAccess.ObjectInfo, SettingWriteMode.ReadOnly,
                "This indicates an optional string that shows a file name of an object")
            },
            { 0xDC08, new CameraSetting(0xDC08, "DateCreated",
                "Date Created", 2440, Groups.ObjectInformation,
                SettingAccess.ObjectInfo, SettingWriteMode.ReadOnly,
                "This indicates a string that shows the date and time of object creation")
            },
            { 0xDC09, new CameraSetting(0xDC09, "DateModified",
                "Date Modified", 2450, Groups.ObjectInformation,
                SettingAccess.ObjectInfo, SettingWriteMode.ReadOnly,
                "This indicates a string that shows the date and time of object update")
            },
            { 0xDC0B, new CameraSetting(0xDC0B, "ParentObject",
               "Parent Object", 2460, Groups.ObjectInformation,
                SettingAccess.ObjectInfo, SettingWriteMode.ReadOnly,
                "This indicates the ObjectHandle of the parent object of the object")
            },
            { 0xDC0D, new CameraSetting(0xDC0D, "Hidden",
                "Hidden", 2470, Groups.ObjectInformation,
                SettingAccess.ObjectInfo, SettingWriteMode.ReadOnly,
                "This indicates a hidden attribute of the object", Set56333st01)
            },
            { 0xDC41, new CameraSetting(0xDC41, "PersistentUniqueObjectIdentifier",
                "Persistent Unique Object Identifier", 2480, Groups.ObjectInformation,
                SettingAccess.ObjectInfo, SettingWriteMode.ReadOnly,
                "This indicates an object-specific identifier (PUOID)")
            },
            { 0xDC44, new CameraSetting(0xDC44, "Name",
                "Name", 2490, Groups.ObjectInformation,
                SettingAccess.ObjectInfo, SettingWriteMode.ReadOnly,
                "This indicates an optional string that shows a file name of an object")
            },

            // Thumbnail
            { 0xDC81,new CameraSetting(0xDC81, "RepresentativeSampleFormat",
                "Representative Sample Format",2500, Groups.Thumbnail,
                SettingAccess.ObjectInfo, SettingWriteMode.ReadOnly,
                "This indicates the ObjectFormatCode of the thumbnail image")
            },
            { 0xDC82, new CameraSetting(0xDC82, "RepresentativeSampleSize",
                "Representative Sample Size", 2510, Groups.Thumbnail,
                SettingAccess.ObjectInfo, SettingWriteMode.ReadOnly,
                "This indicates the size of the thumbnail in bytes")
            },
            { 0xDC83, new CameraSetting(0xDC83, "RepresentativeSampleHeight",
                "Representative Sample Height", 2520, Groups.Thumbnail,
                SettingAccess.ObjectInfo, SettingWriteMode.ReadOnly,
                "This indicates the height of the thumbnail in pixels")
            },
            { 0xDC84, new CameraSetting(0xDC84, "RepresentativeSampleWidth",
                "Representative Sample Width", 2530, Groups.Thumbnail,
                SettingAccess.ObjectInfo, SettingWriteMode.ReadOnly,
                "This indicates the width of the thumbnail in pixels")
            },
            { 0xDC86, new CameraSetting(0xDC86, "RepresentativeSampleData",
                "Representative Sample Data", 2540, Groups.Thumbnail,
                SettingAccess.ObjectInfo, SettingWriteMode.ReadOnly,
                "This indicates the thumbnail data")
            },

            // ImageInformation
            { 0xDC87, new CameraSetting(0xDC87, "Width",
                "Width", 2550, Groups.ImageInformation,
                SettingAccess.ObjectInfo, SettingWriteMode.ReadOnly,
                "This indicates the width of the object in pixels")
            },
            { 0xDC88, new CameraSetting(0xDC88, "Height",
                "Height", 2560, Groups.ImageInformation,
                SettingAccess.ObjectInfo, SettingWriteMode.ReadOnly,
                "This indicates the height of the object in pixels")
            },
            { 0xDCD3, new CameraSetting(0xDCD3, "ImageBitDepth",
                "Image Bit Depth", 2570, Groups.ImageInformation,
                SettingAccess.ObjectInfo, SettingWriteMode.ReadOnly,
                "This indicates the bit depth of the object", Set56531)
            },

            // MovieInformation
            { 0xDC89, new CameraSetting(0xDC89, "Duration",
                "Duration",2580, Groups.MovieInformation,
                SettingAccess.MovieLiveView | SettingAccess.ObjectInfo, SettingWriteMode.ReadOnly,
                "This indicates the length of the object in msec")
            },
            { 0xDE93, new CameraSetting(0xDE93, "SampleRate",
                "Sample Rate", 2590, Groups.MovieInformation,
                SettingAccess.MovieLiveView | SettingAccess.ObjectInfo, SettingWriteMode.ReadOnly,
                "This indicates the sample rate of the object", Set56979)
            },
            { 0xDE94, new CameraSetting(0xDE94, "NumberOfChannels",
                "Number Of Channels", 2600, Groups.MovieInformation,
                SettingAccess.MovieLiveView | SettingAccess.ObjectInfo, SettingWriteMode.ReadOnly,
                "This indicates the number of channels of the object", Set56980)
            },
            { 0xDE97, new CameraSetting(0xDE97, "ScanType",
                "Scan Type", 2610, Groups.MovieInformation,
                SettingAccess.MovieLiveView | SettingAccess.ObjectInfo, SettingWriteMode.ReadOnly,
                "This indicates the scan type of the object", Set56983)
            },
            { 0xDE9A, new CameraSetting(0xDE9A, "AudioBitRate",
                "Audio Bit Rate", 2620, Groups.MovieInformation,
                SettingAccess.MovieLiveView | SettingAccess.ObjectInfo, SettingWriteMode.ReadOnly,
                "This indicates the audio bit rate of the object")
            },
            { 0xDE9B, new CameraSetting(0xDE9B, "VideoFourCCCode",
                "Video FourCC Code", 2630, Groups.MovieInformation,
                SettingAccess.MovieLiveView | SettingAccess.ObjectInfo, SettingWriteMode.ReadOnly,
                "This indicates the FourCC code for the video codec", Set56987)
            },
            { 0xDE9C, new CameraSetting(0xDE9C, "VideoBitRate",
                "Video Bit Rate", 2640, Groups.MovieInformation,
                SettingAccess.MovieLiveView | SettingAccess.ObjectInfo, SettingWriteMode.ReadOnly,"")
            }
        };
        }
    }
}
