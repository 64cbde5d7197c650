/*
 * Adds a string extension that replaces every case-insensitive regular-expression match of a
 * pattern with a replacement value.
 */
using System;
using System.Resources;
using System.Text.RegularExpressions;

namespace NORVOLIO.Text
{
    internal static class Components
    {
        public static string FindReplace(this string result, string findPattern, string replaceValue)
        {
            result = Regex.Replace(result, findPattern, replaceValue, RegexOptions.IgnoreCase);
            return result;
        }
    }
}
