/*
 * Converts shutter speed calibration results that hold a uint camera code to and from a double
 * through a MappingUInt32ToDoubleShutterSpeed, on top of the shutter speed formatting base class.
 */
using System;

namespace NORVOLIO.FoCal.Core.X
{
    class ML_ShutterSpeedValue : TypedPropertyCalculatedShutterSpeedWithFormatting
    {
        public override double? ToNumber(ICalibrationResult value)
        {
            if (!(value is CalibrationResult<uint> typed))
                throw new ArgumentException();

            return _mapping.ToDouble(typed.Value);
        }

        public override ICalibrationResult ToCalibrationResult(double normalizedValue)
        {
            uint? value = _mapping.FromDouble(normalizedValue);
            // When the mapping cannot turn the number back into a camera code it returns null, and
            // that null is thrown as an exception rather than returned.
            if (!value.HasValue)
                throw new Exception(@"Failed to convert shutter speed value");

            return new CalibrationResult<uint>(value.Value);
        }

        private readonly MappingUInt32ToDoubleShutterSpeed _mapping = new MappingUInt32ToDoubleShutterSpeed();

        public ML_ShutterSpeedValue(DeviceInfo info, Func<bool> isExposureModeControlledByDial) : base(info, isExposureModeControlledByDial, "Shutter Speed")
        {
        }
    }
}
