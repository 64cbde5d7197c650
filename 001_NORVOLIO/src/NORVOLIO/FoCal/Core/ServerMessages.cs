/*
 * Turns a server message that carries a code such as (code=42) into the localized string under the
 * key ServerError42 for non-English UI cultures, falling back to the original text.
 */
using System.Text.RegularExpressions;

namespace NORVOLIO.FoCal.Core
{
   internal static class ServerMessages
   {
      private static readonly Regex CodePattern = new Regex(@"\(code=(\d+)\)", RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);

      internal static string Translate(string message)
      {
         // An empty message, a non-null Resources.LicenceStrings.ll or an English UI each skip the
         // lookup.
         if (string.IsNullOrEmpty(message) || Resources.LicenceStrings.ll != null || System.Globalization.CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "en")
         {
            return message;
         }

         Match match = CodePattern.Match(message);
         if (!match.Success)
         {
            return message;
         }

         return Resources.LicenceStrings.t.GetString("ServerError" + match.Groups[1].Value, System.Globalization.CultureInfo.CurrentUICulture) ?? message;
      }
   }
}
