/*
 * Base for formatters of nullable values. Subclasses supply Format for a present value, and the
 * base maps a missing value to FormattingConstants.EmptyValue and builds range and list text from
 * resource patterns.
 */
using NORVOLIO.Text.Resources;
using System.Collections.Generic;
using System.Text;

namespace NORVOLIO.Text.Formatting
{
    internal abstract class EmptableFormattingBase<T> where T : struct
    {
        protected EmptableFormattingBase()
        {
        }

        protected abstract string Format(T value);

        private string FormatBounds(string from, string to)
        {
            return string.Format(FormattingStrings.RangeEx, from, to);
        }

        public string r(T? value) => FormatValue(value);

        public string t(T? min, T? max) => FormatRange(min, max);

        public string FormatValue(T? value)
        {
            if (!value.HasValue)
            {
                return FormattingConstants.EmptyValue;
            }
            return Format(value.Value);
        }

        /// <summary>
        /// A range with one end missing uses the no-min or no-max pattern. When both ends give
        /// equal text, including when both are missing, that single text is returned instead of a
        /// range.
        /// </summary>
        public string FormatRange(T? min, T? max)
        {
            if (!min.HasValue && max.HasValue)
            {
                return string.Format(FormattingStrings.RangeNoMinEx, FormatValue(max));
            }
            if (min.HasValue && !max.HasValue)
            {
                return string.Format(FormattingStrings.RangeNoMaxEx, FormatValue(min));
            }
            string from = FormatValue(min);
            string to = FormatValue(max);
            if (from.CompareTo(to) != 0)
            {
                return FormatBounds(from, to);
            }
            return from;
        }

        /// <summary>
        /// Every item is followed by a space, leaving a trailing space; a null sequence gives the
        /// empty-value text.
        /// </summary>
        public string FormatList(IEnumerable<T> values)
        {
            if (values == null)
            {
                return FormattingConstants.EmptyValue;
            }
            StringBuilder builder = new StringBuilder();
            foreach (T value in values)
            {
                builder.Append(Format(value));
                builder.Append(" ");
            }
            return builder.ToString();
        }
    }
}
