/*
 * Describes the auto-exposure mode property, whose raw value is a 32-bit camera code. A static
 * table pairs eight of those codes with the shared AutoExposureMode values and display labels. The
 * base TypedProperty<UInt32> reads that table through the AllAutoExposureModes override. The
 * nested AELockCode enum names the raw codes the table is built from.
 */
using System;
using static NORVOLIO.FoCal.Core.X.CanonEnums;

namespace NORVOLIO.FoCal.Core.X
{
    class ML_AutoExposureMode : TypedProperty<UInt32>
    {
        /// <summary>
        /// Each access returns the same static array, so all instances share one table.
        /// </summary>
        protected override PropertyValueMapping<UInt32, PropertyValues.AutoExposureMode>[] AllAutoExposureModes
            => TABLE;

        private MappingUInt32ToString _mapper = new MappingUInt32ToString();

        public ML_AutoExposureMode(DeviceInfo info) : base(info, "Auto-Exposure Mode")
        {
        }

        /// <summary>
        /// The enum also names codes such as AEB, BULB, Flash and the scene modes, but they have no
        /// entry here. Rows are not in numeric order: Av comes before Tv, although TvPriority is
        /// 0x001 and AvPriority is 0x002.
        /// </summary>
        private static readonly PropertyValueMapping<UInt32, PropertyValues.AutoExposureMode>[] TABLE =
            new PropertyValueMapping<UInt32, PropertyValues.AutoExposureMode>[]
        {
            new PropertyValueMapping<UInt32, PropertyValues.AutoExposureMode>((UInt32)AELockCode.Program, PropertyValues.AutoExposureMode.P, "Program"),
            new PropertyValueMapping<UInt32, PropertyValues.AutoExposureMode>((UInt32)AELockCode.AvPriority, PropertyValues.AutoExposureMode.Av, "Aperture Priority (Av)"),
            new PropertyValueMapping<UInt32, PropertyValues.AutoExposureMode>((UInt32)AELockCode.TvPriority, PropertyValues.AutoExposureMode.Tv, "Shutter Priority (Tv)"),
            new PropertyValueMapping<UInt32, PropertyValues.AutoExposureMode>((UInt32)AELockCode.Manual, PropertyValues.AutoExposureMode.M, "Manual"),
            new PropertyValueMapping<UInt32, PropertyValues.AutoExposureMode>((UInt32)AELockCode.Auto, PropertyValues.AutoExposureMode.Auto, "Auto"),
            new PropertyValueMapping<UInt32, PropertyValues.AutoExposureMode>((UInt32)AELockCode.C1, PropertyValues.AutoExposureMode.C1, "Custom 1 (C1)"),
            new PropertyValueMapping<UInt32, PropertyValues.AutoExposureMode>((UInt32)AELockCode.C2, PropertyValues.AutoExposureMode.C2, "Custom 2 (C2)"),
            new PropertyValueMapping<UInt32, PropertyValues.AutoExposureMode>((UInt32)AELockCode.C3, PropertyValues.AutoExposureMode.C3, "Custom 3 (C3)"),
        };

        /// <summary>
        /// The enum's underlying type is uint, so each member casts straight into the table's
        /// UInt32 keys. Unknown is 0xFFFFFFFF, the largest uint, and no member has the value 0x012.
        /// </summary>
        public enum AELockCode : uint
        {
            Program = 0x000,
            TvPriority = 0x001,
            AvPriority = 0x002,
            Manual = 0x003,
            AEB = 0x004,
            Flash = 0x005,
            DEPTH = 0x006,
            C1 = 0x007,
            BULB = 0x008,
            Auto = 0x009,
            DEPn = 0x00A,
            NightPortrait = 0x00B,
            Landscape = 0x00C,
            Sports = 0x00D,
            Closeup = 0x00E,
            Flash_Off = 0x00F,
            /// <summary>
            /// C1 is 0x007, while C2 and C3 sit at 0x010 and 0x011, so the custom modes are not
            /// numbered one after another.
            /// </summary>
            C2 =0x010,
            C3 =0x011,
            LowLight = 0x013,
            Flash_Slow = 0x014,
            FlashSlow_Off = 0x015,
            Flash_Auto = 0x016,
            FlashAuto_Off = 0x017,
            FlashAuto_Slow = 0x018,
            FlashAuto_SlowOff = 0x19,
            SCN1Auto = 0x01A,
            SCN2Portrait_Red_Eye = 0x01B,
            SCN2Portrait_Flash = 0x01C,
            KidsAndPets = 0x01D,
            EversummeAuto_Auto = 0x01E,
            EversummeAuto_Auto_Off = 0x01F,
            Scene_0x20 = 0x020,
            Scene_0x21 = 0x021,
            Scene_0x22 = 0x022,
            Scene_0x23 = 0x023,
            Scene_0x24 = 0x024,
            Scene_0x25 = 0x025,
            Scene_0x26 = 0x026,
            Scene_0x27 = 0x027,
            Scene_0x28 = 0x028,
            Scene_0x29 = 0x029,
            Scene_0x2A = 0x02A,
            Scene_0x2B = 0x02B,
            Scene_0x2C = 0x02C,
            Scene_0x2D = 0x02D,
            Scene_0x2E = 0x02E,
            Scene_0x2F = 0x02F,
            Scene_0x30 = 0x030,
            Scene_0x31 = 0x031,
            Scene_0x32 = 0x032,
            Unknown = 0xFFFFFFFF,
        }
    }
}
