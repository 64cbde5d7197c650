/*
 * Converts aperture calibration results that hold a uint camera code to and from a double through
 * a MappingUInt32ToDouble. It passes the name Aperture and the dial callback to the formatting
 * base class.
 */
using System;

namespace NORVOLIO.FoCal.Core.X
{
    class ML_ApertureValue : TypedPropertyCalculatedValueWithFormatting
    {
        public override double? ToNumber(ICalibrationResult value)
        {
            // Only CalibrationResult<uint> is accepted, so a null or any other result type throws
            // ArgumentException.
            if (!(value is CalibrationResult<uint> typed))
                throw new ArgumentException();

            return _mapping.ToDouble(typed.Value);
        }

        public override ICalibrationResult ToCalibrationResult(double normalizedValue)
        {
            uint? value = _mapping.FromDouble(normalizedValue);
            if (!value.HasValue)
                throw new Exception(@"Failed to convert aperture value");

            return new CalibrationResult<uint>(value.Value);
        }

        private readonly MappingUInt32ToDouble _mapping = new MappingUInt32ToDouble();

        public ML_ApertureValue(DeviceInfo info, Func<bool> isExposureModeControlledByDial) : base(info, isExposureModeControlledByDial, "Aperture")
        {
        }
    }
}
