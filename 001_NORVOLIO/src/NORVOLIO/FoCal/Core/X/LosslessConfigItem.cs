/*
 * Turns numeric camera event and response codes into readable names, and picks an
 * exposure-program-mode decoder for a given camera model string. OperationCodes and ResponseCodes
 * each pair a ushort enum with a private static name table. Their GetName methods cast a raw code
 * to the enum, look it up, and fall back to the code's own four-digit hex text when the table has
 * no row. ExposureProgramModeFactory.Create maps a model string to one ExposureProgramMode
 * subclass and hands it the camera. That subclass passes the camera and a fixed display name to
 * LosslessConfigItem<ushort> and supplies an Entries table, as ExposureProgramModeZ does here.
 */
using NORVOLIO.Debugging;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Text.Json;

namespace NORVOLIO.FoCal.Core.X
{
    /// <summary>
    /// Holds only static members and a nested enum, so GetName is the single public way in and no
    /// instance is needed.
    /// </summary>
    internal class OperationCodes       // OperationCodes
    {
        /// <summary>
        /// Values fall in two ranges, the 0x40xx group and the NIKON_-prefixed 0xC1xx group, and
        /// neither range is contiguous: 0x400B, 0xC10D and 0xC10F through 0xC111 have no member, so
        /// a raw code coming off the wire can lack a name.
        /// </summary>
        public enum OperationCode : ushort
        {
            // Note - these order & naming corresponds to Nikon enum
            OpCode_InitiateCapture = 0x4001,	// InitiateCaptureRecInSdram
            OpCode_ObjectAdded = 0x4002,
            OpCode_ObjectRemoved = 0x4003,
            OpCode_StoreAdded = 0x4004,
            OpCode_StoreRemoved = 0x4005,
            OpCode_DevicePropChanged = 0x4006,
            OpCode_ObjectInfoChanged = 0x4007,
            OpCode_DeviceInfoChanged = 0x4008,
            OpCode_RequestObjectTransfer = 0x4009,
            OpCode_StoreFull = 0x400A,
            OpCode_StorageInfoChanged = 0x400C,
            OpCode_CaptureComplete = 0x400D,

            OpCode_NIKON_ObjectAddedInSdram = 0xC101,
            OpCode_NIKON_CaptureCompleteRecInSdram = 0xC102,
            OpCode_NIKON_AdvancedTransfer = 0xC103,
            OpCode_NIKON_PreviewImageAdded = 0xC104,
            OpCode_NIKON_RecordingInterrupted = 0xC105,
            OpCode_NIKON_1stCaptureComplete = 0xC106,
            OpCode_NIKON_MirrorUpCancelComplete = 0xC107,
            OpCode_NIKON_MovieRecordComplete = 0xC108,
            OpCode_NIKON_RequestLiveViewStart = 0xC109,
            OpCode_NIKON_StartMovieRecInCard = 0xC10A,
            OpCode_NIKON_BlePairingResult = 0xC10B,
            OpCode_NIKON_AuthenticationResult = 0xC10C,	// ConnectionActivityStart
            OpCode_NIKON_MoveObjectComplete = 0xC10E,
            OpCode_NIKON_SkipResult = 0xC112,
            OpCode_NIKON_SBEventGroupStart = 0xC120,
            OpCode_SBEventGroupEnd = 0xC121,
            OpCode_NIKON_SBEventAttributeChanged = 0xC122,
            OpCode_NIKON_SBEventGroupAttributeChanged = 0xC123
        }
        /// <summary>
        /// Keyed by the enum so GetName can look up a raw ushort straight after a cast. Every
        /// member of OperationCode has exactly one row, since a repeated key in a dictionary
        /// initializer would throw when the type initializes. A member added to the enum without a
        /// row here makes GetName print its hex instead of a label.
        /// </summary>
        static Dictionary<OperationCode, string> table = new Dictionary<OperationCode, string>
        {
            { OperationCode.OpCode_InitiateCapture, "Cancel Transaction" },
            { OperationCode.OpCode_ObjectAdded, "Object Added" },
            { OperationCode.OpCode_ObjectRemoved, "Object Removed" },
            { OperationCode.OpCode_StoreAdded, "Store Added" },
            { OperationCode.OpCode_StoreRemoved, "Store Removed" },
            { OperationCode.OpCode_DevicePropChanged, "Device Prop Changed" },
            { OperationCode.OpCode_ObjectInfoChanged, "Object Info Changed" },
            { OperationCode.OpCode_DeviceInfoChanged, "Device Info Changed" },
            { OperationCode.OpCode_RequestObjectTransfer, "Reqest Object Transfer" },
            { OperationCode.OpCode_StoreFull, "Store Full" },
            { OperationCode.OpCode_StorageInfoChanged, "Storage Info Changed" },
            { OperationCode.OpCode_CaptureComplete, "Capture Complete" },

            { OperationCode.OpCode_NIKON_ObjectAddedInSdram, "Object Added in SDRAM" },
            { OperationCode.OpCode_NIKON_CaptureCompleteRecInSdram, "Capture Complete in SDRAM" },
            { OperationCode.OpCode_NIKON_AdvancedTransfer, "Advanced Transfer" },
            { OperationCode.OpCode_NIKON_PreviewImageAdded, "Preview Image Added" },
            { OperationCode.OpCode_NIKON_RecordingInterrupted, "Recording Interrupted" },
            { OperationCode.OpCode_NIKON_1stCaptureComplete, "First Capture Complete" },
            { OperationCode.OpCode_NIKON_MirrorUpCancelComplete, "Mirror-Up Cancel Complete" },
            { OperationCode.OpCode_NIKON_MovieRecordComplete, "Movie Record Complete" },
            { OperationCode.OpCode_NIKON_RequestLiveViewStart, "Request Live View Start" },
            { OperationCode.OpCode_NIKON_StartMovieRecInCard, "Start Movie Record" },
            { OperationCode.OpCode_NIKON_BlePairingResult, "" },
            { OperationCode.OpCode_NIKON_AuthenticationResult, "" },	// ConnectionActivityStart
            { OperationCode.OpCode_NIKON_MoveObjectComplete, "" },
            { OperationCode.OpCode_NIKON_SkipResult, "" },
            { OperationCode.OpCode_NIKON_SBEventGroupStart, "SB Added" },
            { OperationCode.OpCode_SBEventGroupEnd, "SB Removed" },
            { OperationCode.OpCode_NIKON_SBEventAttributeChanged, "SB Attr Changed" },
            { OperationCode.OpCode_NIKON_SBEventGroupAttributeChanged, "SB Group Attr Changed" },
        };
        /// <summary>
        /// Casting any ushort to the enum succeeds even when no member carries that value, so the
        /// lookup itself never throws on an unknown code.
        /// </summary>
        public static string GetName(ushort u)
        {
            if (table.TryGetValue((OperationCode)u, out string res))
                return res;
            // The X4 format gives uppercase hex padded to four digits with no 0x prefix: 0x400B,
            // which has no member, comes back as "400B", and 0x2A would give "002A".
            return u.ToString("X4");
        }
    }
    /// <summary>
    /// Same lookup shape as OperationCodes but over a separate table, so a code must go to the
    /// matching class: GetName(0x200C) here gives "Store Full", while
    /// OperationCodes.GetName(0x200C) misses its table and returns "200C".
    /// </summary>
    internal class ResponseCodes        // Response codes
    {
        /// <summary>
        /// Two ranges again, 0x20xx and NIKON_-prefixed values from 0xA001 to 0xA80A; gaps such as
        /// 0x2011, 0x2016 through 0x2018 and 0xA00D have no member.
        /// </summary>
        public enum ResponseCode : ushort
        {
            ResponseCode_OK = 0x2001,
            ResponseCode_GeneralError = 0x2002,
            ResponseCode_SessionNotOpen = 0x2003,
            ResponseCode_InvalidTransactionID = 0x2004,
            ResponseCode_OperationNotSupported = 0x2005,
            ResponseCode_ParameterNotSupported = 0x2006,
            ResponseCode_IncompleteTransfer = 0x2007,
            ResponseCode_InvalidStorageID = 0x2008,
            ResponseCode_InvalidObjectHandle = 0x2009,
            ResponseCode_DevicePropNotSupported = 0x200A,
            ResponseCode_InvalidObjectFormatCode = 0x200B,
            ResponseCode_StoreFull = 0x200C,
            ResponseCode_ObjectWriteProtected = 0x200D,
            ResponseCode_StoreReadOnly = 0x200E,
            ResponseCode_AccessDenied = 0x200F,
            ResponseCode_NoThumbnailPresent = 0x2010,
            ResponseCode_PartialDeletion = 0x2012,
            ResponseCode_StoreNotAvailable = 0x2013,
            ResponseCode_SpecificationByFormatUnsupported = 0x2014,
            ResponseCode_NoValidObjectInfo = 0x2015,
            ResponseCode_DeviceBusy = 0x2019,
            ResponseCode_InvalidParentObject = 0x201A,
            ResponseCode_InvalidDevicePropFormat = 0x201B,
            ResponseCode_InvalidDevicePropValue = 0x201C,
            ResponseCode_InvalidParameter = 0x201D,
            ResponseCode_SessionAlreadyOpen = 0x201E,
            ResponseCode_TransactionCancelled = 0x201F,
            ResponseCode_SpecificationOfDestinationUnsupported = 0x2020,

            ResponseCode_NIKON_HardwareError = 0xA001,
            ResponseCode_NIKON_OutOfFocus = 0xA002,
            ResponseCode_NIKON_ChangeCameraModeFailed = 0xA003,
            ResponseCode_NIKON_InvalidStatus = 0xA004,	// MF Prop: NikonMFDrive
            ResponseCode_NIKON_SetPropertyNotSupported = 0xA005,
            ResponseCode_NIKON_WbPresetError = 0xA006,
            ResponseCode_NIKON_DustReferenceError = 0xA007,
            ResponseCode_NIKON_ShutterSpeedBulb = 0xA008,
            ResponseCode_NIKON_MirrorUpSequence = 0xA009,
            ResponseCode_NIKON_CameraModeNotAdjustFNumber = 0xA00A,
            ResponseCode_NIKON_NotLiveView = 0xA00B,
            ResponseCode_NIKON_MfDriveStepEnd = 0xA00C,
            ResponseCode_NIKON_MfDriveStepInsufficiency = 0xA00E,
            ResponseCode_NIKON_InvalidImageSize = 0xA00F,
            ResponseCode_NIKON_StoreError = 0xA021,
            ResponseCode_NIKON_StoreUnformatted = 0xA022,
            ResponseCode_NIKON_BulbReleaseBusy = 0xA200,
            ResponseCode_NIKON_SilentReleaseBusy = 0xA201,
            ResponseCode_NIKON_MovieFrameReleaseBusy = 0xA202,
            ResponseCode_NIKON_ShutterSpeedTime = 0xA204,
            ResponseCode_NIKON_ReadyForSecondShutterRelease = 0xA207,
            ResponseCode_NIKON_MirrorUpCaptureAlreadyStart = 0xA208,
            ResponseCode_NIKON_SbAttributeValue = 0xA209,
            ResponseCode_NIKON_InvalidObjectPropCode = 0xA801,
            ResponseCode_NIKON_InvalidObjectPropFormat = 0xA802,
            ResponseCode_NIKON_ObjectPropNotSupported = 0xA80A
        }
        /// <summary>
        /// Holds one row for each ResponseCode member; as with the event table, a member added to
        /// the enum but not here prints as hex rather than as a label.
        /// </summary>
        static Dictionary<ResponseCode, string> table = new Dictionary<ResponseCode, string>
        {
            { ResponseCode.ResponseCode_OK, "OK" },
            { ResponseCode.ResponseCode_GeneralError, "General Error" },
            { ResponseCode.ResponseCode_SessionNotOpen, "Session Not Open" },
            { ResponseCode.ResponseCode_InvalidTransactionID, "Invalid Transaction ID" },
            { ResponseCode.ResponseCode_OperationNotSupported, "Operation Not Supported" },
            { ResponseCode.ResponseCode_ParameterNotSupported, "Parameter Not Supported" },
            { ResponseCode.ResponseCode_IncompleteTransfer, "Incomplete Transfer" },
            { ResponseCode.ResponseCode_InvalidStorageID, "Invalid Storage ID" },
            { ResponseCode.ResponseCode_InvalidObjectHandle, "Invalid Object Handle" },
            { ResponseCode.ResponseCode_DevicePropNotSupported, "Device Property Not Supported" },
            { ResponseCode.ResponseCode_InvalidObjectFormatCode, "Invalid Object Format Code" },
            { ResponseCode.ResponseCode_StoreFull, "Store Full" },
            { ResponseCode.ResponseCode_ObjectWriteProtected, "Object Write Protect" },
            { ResponseCode.ResponseCode_StoreReadOnly, "Store Read Only" },
            { ResponseCode.ResponseCode_AccessDenied, "Access Denied" },
            { ResponseCode.ResponseCode_NoThumbnailPresent, "No Thumbnail Present" },
            { ResponseCode.ResponseCode_PartialDeletion, "Partial Deletion" },
            { ResponseCode.ResponseCode_StoreNotAvailable, "Store Not Available" },
            { ResponseCode.ResponseCode_SpecificationByFormatUnsupported, "Specification By Format Unsupported" },
            { ResponseCode.ResponseCode_NoValidObjectInfo, "No Valid Object Info" },
            { ResponseCode.ResponseCode_DeviceBusy, "Device Busy" },
            { ResponseCode.ResponseCode_InvalidParentObject, "Invalid Parent Object" },
            { ResponseCode.ResponseCode_InvalidDevicePropFormat, "Invalid Device Property Format" },
            { ResponseCode.ResponseCode_InvalidDevicePropValue, "Invalid Device Property Value" },
            { ResponseCode.ResponseCode_InvalidParameter, "Invalid Parameter" },
            { ResponseCode.ResponseCode_SessionAlreadyOpen, "Session Already Open" },
            { ResponseCode.ResponseCode_TransactionCancelled, "Transaction Cancelled" },
            { ResponseCode.ResponseCode_SpecificationOfDestinationUnsupported, "Specification of Destination Unsupported" },

            { ResponseCode.ResponseCode_NIKON_HardwareError, "Hardware Error" },
            { ResponseCode.ResponseCode_NIKON_OutOfFocus, "Out of Focus" },
            { ResponseCode.ResponseCode_NIKON_ChangeCameraModeFailed, "Change Camera Mode Failed" },
            { ResponseCode.ResponseCode_NIKON_InvalidStatus, "Invalid Status" },
            { ResponseCode.ResponseCode_NIKON_SetPropertyNotSupported, "Set Property Not Supported" },
            { ResponseCode.ResponseCode_NIKON_WbPresetError, "White Balance Preset Error" },
            { ResponseCode.ResponseCode_NIKON_DustReferenceError, "Dust Reference Error" },
            { ResponseCode.ResponseCode_NIKON_ShutterSpeedBulb, "Shutter Speed is Bulb" },
            { ResponseCode.ResponseCode_NIKON_MirrorUpSequence, "Mirror Up Sequence" },
            { ResponseCode.ResponseCode_NIKON_CameraModeNotAdjustFNumber, "Aperture Is --" },
            { ResponseCode.ResponseCode_NIKON_NotLiveView, "Not Live View" },
            { ResponseCode.ResponseCode_NIKON_MfDriveStepEnd, "MF Drive Step End" },
            { ResponseCode.ResponseCode_NIKON_MfDriveStepInsufficiency, "MF Drive Step Insufficiency" },
            { ResponseCode.ResponseCode_NIKON_InvalidImageSize, "No Full HD Present" },
            { ResponseCode.ResponseCode_NIKON_StoreError, "Store Error" },
            { ResponseCode.ResponseCode_NIKON_StoreUnformatted, "Store Unformatted" },
            { ResponseCode.ResponseCode_NIKON_BulbReleaseBusy, "Bulb Release Busy" },
            { ResponseCode.ResponseCode_NIKON_SilentReleaseBusy, "Silent Release Busy" },
            { ResponseCode.ResponseCode_NIKON_MovieFrameReleaseBusy, "Movie Frame Release Busy" },
            { ResponseCode.ResponseCode_NIKON_ShutterSpeedTime, "Shutter Speed Time" },
            { ResponseCode.ResponseCode_NIKON_ReadyForSecondShutterRelease, "Waiting 2nd Release" },
            { ResponseCode.ResponseCode_NIKON_MirrorUpCaptureAlreadyStart, "MirrorUp Capture Already Start" },
            { ResponseCode.ResponseCode_NIKON_SbAttributeValue, "SB Attribute Value" },
            { ResponseCode.ResponseCode_NIKON_InvalidObjectPropCode, "Invalid Object Property Code" },
            { ResponseCode.ResponseCode_NIKON_InvalidObjectPropFormat, "Invalid Object Property Format" },
            { ResponseCode.ResponseCode_NIKON_ObjectPropNotSupported, "Object Property Not Supported" }
        };
        /// <summary>
        /// Follows the same path as OperationCodes.GetName: 0x2001 gives "OK", while 0x2011, which
        /// has no member, gives "2011".
        /// </summary>
        public static string GetName(ushort u)
        {
            if (table.TryGetValue((ResponseCode)u, out string res))
                return res;
            return u.ToString("X4");
        }
    }

    /// <summary>
    /// Chooses the exposure-mode decoder by an exact, case-sensitive match on the model string, so
    /// a differently cased or padded string falls to the default branch.
    /// </summary>
    internal class ExposureProgramModeFactory
    {
        /// <summary>
        /// Used only by the default branch to warn when a model string matches no case.
        /// </summary>
        private static Logger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// camera is passed unchanged to whichever constructor is chosen; model only drives the
        /// choice and is not stored.
        /// </summary>
        public static ExposureProgramMode Create(string model, LosslessCamera camera)
        {
            switch (model)
            {
                // Several model strings share one subclass by falling through stacked case labels;
                // a new model that uses an existing decoder needs just another label in the right
                // group.
                case "D600":
                case "D610":
                case "D7000":
                    return new ExposureProgramModeD600(camera);
                // Every label in this group resolves to the same generic decoder that the default
                // branch returns, so listing a model here changes nothing but stopping the warning
                // from being logged.
                case "D500":
                case "D300":
                case "D700":
                case "D800":
                case "D810":
                case "D850":
                case "D300S":
                case "D800E":
                case "D810A":
                case "DF":
                case "D3":
                case "D4":
                case "D5":
                case "D6":
                case "Z9":
                case "Z8":
                case "D3X":
                case "D3S":
                case "D4S":
                    return new ExposureProgramModeGeneric(camera);
                case "D7100":
                case "D7200":
                case "D7500":
                    return new ExposureProgramModeD7100(camera);
                case "D750":
                    return new ExposureProgramModeD750(camera);
                case "D780":
                    return new ExposureProgramModeD780(camera);
                case "Z6II":
                case "Z5II":
                case "Z7II":
                case "Z6III":
                case "Z5":
                case "Z6":
                case "Z7":
                case "Z30":
                    // One subclass serves every label in this group; models whose raw mode values
                    // differ get their own subclass below.
                    return new ExposureProgramModeZ(camera);
                case "Z50":
                    return new ExposureProgramModeZ50(camera);
                case "Z50II":
                case "Z5IIC":
                    return new ExposureProgramModeZ50II(camera);
                case "ZR":
                    return new ExposureProgramModeZR(camera);
                case "Zf":
                case "Zfc":
                    return new ExposureProgramModeZf(camera);
                default:
                    // Falls back to the generic decoder rather than failing, so an unlisted model,
                    // or a null string, still gets a working object. The log text uses
                    // CameraModels.Find(model)?.Name, so when Find returns null the parentheses in
                    // the message come out empty.
                    Logger.Warning($"Unknown camera model ({CameraModels.Find(model)?.Name}) for AEMode - returning generic PASM decoder.");
                    return new ExposureProgramModeGeneric(camera);
            }
        }
    }
    /// <summary>
    /// Fixes the config item's raw value type to ushort and its display name; concrete subclasses
    /// such as ExposureProgramModeZ supply the table that maps raw values to modes.
    /// </summary>
    internal abstract class ExposureProgramMode : LosslessConfigItem<ushort>            // Exposure Program Mode
    {
        /// <summary>
        /// Protected, so instances come only through subclasses, which the factory picks; every
        /// subclass shares the one display name passed here.
        /// </summary>
        protected ExposureProgramMode(LosslessCamera camera) : base(camera, "Exposure Program Mode") { }
    }
    /// <summary>
    /// Decoder for the model strings the factory routes here; its raw codes are 1 to 4 for the four
    /// PASM modes plus larger values for Auto and three User slots.
    /// </summary>
    internal class ExposureProgramModeZ : ExposureProgramMode
    {
        /// <summary>
        /// Overrides the base hook by returning the static table, so every instance of this class
        /// hands back the same array.
        /// </summary>
        protected override EnumEntry<ushort, ExposureModes.Mode>[] Entries { get { return entries; } }
        /// <summary>
        /// Carries the same raw values as the entries table below, in the same order, under member
        /// names.
        /// </summary>
        public enum Modes : ushort
        {
            Manual = 1,
            ProgramAuto = 2,
            AperturePriority = 3,
            ShutterPriority = 4,
            Auto = 32784,
            User1 = 32848,
            User2 = 32849,
            User3 = 32850
        }

        public ExposureProgramModeZ(LosslessCamera camera) : base(camera) { }

        /// <summary>
        /// Each EnumEntry pairs the raw ushort the camera reports with the program-wide
        /// ExposureModes.Mode and a display label; for example raw 3 pairs with
        /// Mode.AperturePriority and the text "Aperture Priority". A raw value not listed, such as
        /// 5, has no entry in this table.
        /// </summary>
        static readonly EnumEntry<ushort, ExposureModes.Mode>[] entries = new EnumEntry<ushort, ExposureModes.Mode>[]
        {
            new EnumEntry<ushort, ExposureModes.Mode>(1, ExposureModes.Mode.Manual, "Manual"),
            new EnumEntry<ushort, ExposureModes.Mode>(2, ExposureModes.Mode.Program, "Program Auto"),
            new EnumEntry<ushort, ExposureModes.Mode>(3, ExposureModes.Mode.AperturePriority, "Aperture Priority"),
            new EnumEntry<ushort, ExposureModes.Mode>(4, ExposureModes.Mode.ShutterPriority, "Shutter Priority"),
            new EnumEntry<ushort, ExposureModes.Mode>(32784, ExposureModes.Mode.Auto, "Auto"),
            new EnumEntry<ushort, ExposureModes.Mode>(32848, ExposureModes.Mode.User1, "User 1"),
            new EnumEntry<ushort, ExposureModes.Mode>(32849, ExposureModes.Mode.User2, "User 2"),
            new EnumEntry<ushort, ExposureModes.Mode>(32850, ExposureModes.Mode.User3, "User 3")
        };
    }
}
