/*
 * Extracts a version string from free text and keeps a second, filtered copy. The constructor
 * parses the text with ParseVersion, then sets lt only when the parsed version contains none of
 * the excluded words. Otherwise lt stays null.
 */
using System;

internal class ttlltr
{
    private readonly string rawText;
    private readonly string version;
    private readonly string filteredVersion;
    #region Public

    public string lr
    {
        get { return version; }
    }

    public string lt
    {
        get { return filteredVersion; }
    }

    /// <summary>
    /// Matched as case-insensitive substrings of the parsed version, not of the raw text. One hit
    /// is enough to leave lt null.
    /// </summary>
    private string[] excludedWords = new string[] { "Nikon Transfer", "Windows", "Adobe", "Photoshop", "Lightroom" };

    /// <summary>
    /// When ParseVersion yields null or empty, the word check is skipped and lt stays null.
    /// </summary>
    public ttlltr(string text)
    {
        rawText = text;
        version = ParseVersion(text);
        if (!string.IsNullOrEmpty(lr))
        {
            var accepted = true;
            foreach (string word in excludedWords)
            {
                if (lr.IndexOf(word, StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    accepted = false;
                    break;
                }
            }
            if (accepted)
            {
                filteredVersion = lr;
            }
        }
    }

    /// <summary>
    /// Returns null or empty input as it is. Otherwise it strips known prefixes. Later matches
    /// overwrite earlier ones: for example, "Ver.01.10" becomes "1.10" after the prefix and leading
    /// zeros are removed.
    /// </summary>
    private static string ParseVersion(string text)
    {
        if (string.IsNullOrEmpty(text))
        {
            return text;
        }

        string result = text.Trim();
        if (result.IndexOf("Firmware Version ", StringComparison.OrdinalIgnoreCase) == 0)
        {
            result = result.Substring("Firmware Version ".Length).Trim();
        }
        if (result.IndexOf("Ver.", StringComparison.OrdinalIgnoreCase) == 0)
        {
            result = result.Substring("Ver.".Length).Trim();
            result = result.TrimStart('0');
        }

        // Searches the untrimmed original text, not result. For "Camera v2.1", " v" is found at 6,
        // text[8] is '2', and the result becomes "2.1".
        int shortIndex = text.IndexOf(" v");
        if (shortIndex > 0 && text.Length > shortIndex + 3 && char.IsDigit(text[shortIndex + 2]))
        {
            result = text.Substring(shortIndex + 2).Trim();
        }
        int longIndex = text.IndexOf(" Ver");
        int longStart = longIndex + 4;
        // Skips one optional space after " Ver". For "Tool Ver 3.0", longIndex is 4 and longStart
        // moves from 8 to 9, so the result is "3.0".
        if (longIndex > 0 && longStart < text.Length && text[longStart] == ' ')
        {
            longStart++;
        }
        if (longIndex > 0 && text.Length > longStart + 1 && char.IsDigit(text[longStart]))
        {
            result = text.Substring(longStart).Trim();
        }
        // Removes any leading 'v' or 'V' left by the paths above.
        result = result.TrimStart('v', 'V');
        return result;
    }

    #endregion
}
