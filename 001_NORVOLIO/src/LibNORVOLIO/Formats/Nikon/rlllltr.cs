global using rlllltr = LibNORVOLIO.Formats.Nikon.rlllltr;
using System.Collections.Generic;
using NORVOLIO.Cameras.MTP;

namespace LibNORVOLIO.Formats.Nikon
{
    /// <summary>
    /// A Nikon property description under the names the property table uses; the parsing and
    /// re-encoding are DevicePropertyDescriptor's.
    /// </summary>
    internal class rlllltr : DevicePropertyDescriptor
    {
        /// <summary>Form of the allowed values, in FormKind's order.</summary>
        public enum brb
        {
            l,
            r,
            t,
            ll
        }

        public struct brc<T0>
        {
            public T0 l;

            public T0 r;

            public T0 t;
        }

        /// <summary>Size of the property code in a description: l 16 bits, r 32 bits.</summary>
        public enum brd
        {
            l,
            r
        }

        public rlllltr()
        {
        }

        public rlllltr(rlllllr reader, PropertyCodeSize size) : base(reader, size)
        {
        }

        public static rlllltr lll(byte[] data, brd size) => new rlllltr(new rlllllr(data), (PropertyCodeSize)size);

        public ushort t => DataType;

        public brb rl => (brb)Form;

        public uint l => PropertyCode;

        public bool ll => IsWritable;

        public byte[] lt => CurrentValueData;

        public bool rt => IsFactoryDefault;

        public T r<T>() => GetCurrentValue<T>();

        public object lr() => DecodeFactoryDefault();

        public void lrr() => ResetToFactoryDefault();

        public List<object> tl() => GetEnumValues();

        public brc<object> tt()
        {
            RangeForm<object> range = GetRange();
            return new brc<object> { l = range.Minimum, r = range.Maximum, t = range.Step };
        }
    }

    /// <summary>
    /// The members of rlllltr whose names its properties (ll, lt) also carry.
    /// </summary>
    internal static class rlllltrValues
    {
        public static object ll(this rlllltr descriptor) => descriptor.DecodeCurrentValue();

        public static void lt(this rlllltr descriptor, object value) => descriptor.SetCurrentValue(value);
    }
}
