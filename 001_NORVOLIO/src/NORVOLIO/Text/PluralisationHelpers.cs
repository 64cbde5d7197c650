/*
 * Picks a pluralised resource string for a count. The resource culture, or the current UI culture
 * when none is set, chooses a plural category, and the pattern is read from key_category with
 * key_other as the fallback.
 */
using System.Globalization;
using System.Resources;

namespace NORVOLIO.Text
{
    internal static class PluralisationHelpers
    {
        /// <summary>
        /// Japanese, Chinese and Korean always use other; French treats 0 and 1 as one; every other
        /// language uses one only for exactly 1.
        /// </summary>
        private static string GetPluralCategory(long number, CultureInfo language)
        {
            switch (language.TwoLetterISOLanguageName)
            {
                case "ja":
                case "zh":
                case "ko":
                    return "other";
                case "fr":
                    if (number is 0 or 1) return "one";
                    return "other";
                default:
                    if (number == 1) return "one";
                    return "other";
            }
        }

        public static string EmuFormat(string key, long count, params object[] args)
        {
            var culture = Resources.FormattingStrings.Culture ?? CultureInfo.CurrentUICulture;
            var RM = Resources.FormattingStrings.ResourceManager;
            var category = GetPluralCategory(count, culture);
            var format = RM.GetString(key + "_" + category, culture) ?? RM.GetString(key + "_other", culture);
            return string.Format(format, args);
        }

    }
}
