/*
 * Base class for the descriptors here, adding a default DecodeTag and two number helpers to
 * TagDescriptor.
 */
using System;

namespace MetadataExtractor.Formats.Image
{
    /// <summary>Base for descriptors that decode tag values into typed values.</summary>
    internal abstract class ValueDescriptor<T> : TagDescriptor<T> where T : Directory
    {
        protected ValueDescriptor(T directory)
            : base(directory)
        {
        }

        public virtual object? DecodeTag(int tagType)
        {
            return null;
        }

        protected int? GetIndexedValue(int tagType, int baseIndex, params string[] descriptions)
        {
            if (!Directory.TryGetUInt32(tagType, out var value))
                return null;

            // Subtracting in long avoids unsigned wrap-around, so a stored 0 with baseIndex 1
            // gives -1.
            return (int)((long)value - baseIndex);
        }

        protected float? GetShutterSpeed(int tagType)
        {
            if (!Directory.TryGetSingle(tagType, out var apexValue))
                return null;

            // APEX values up to 1 give 1 / 2^apex rounded to tenths, so 0 gives 1.0, 0.5 gives 0.7
            // and -1 gives 2.0.
            if (apexValue <= 1f)
                return (long)Math.Round((float)(1d / Math.Exp(apexValue * Math.Log(2d))) * 10d) / 10f;

            // Larger values truncate 2^apex to an integer denominator, so 7.97 gives 250 and a
            // result of 0.004.
            var denominator = (int)Math.Exp(apexValue * Math.Log(2d));
            return 1f / denominator;
        }
    }
}
