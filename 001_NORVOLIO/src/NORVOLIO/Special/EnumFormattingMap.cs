/*
 * Expands a small template language using a map of names to text filled by Add. Apply first
 * resolves conditional blocks {?name?}...{?name?}. It keeps the inner text when the name is a key,
 * or, with a leading !, when it is not. It then swaps each {%name%} inline for its mapped value.
 * Names are trimmed before lookup, and every Add must come before Apply to take effect.
 */
using NORVOLIO.Debugging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace NORVOLIO.Special
{
    class EnumFormattingMap
    {
        private readonly Dictionary<string, string> mMap = new Dictionary<string, string>();

        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// A located inline. Start and End index the scanned string, with End just past the closing
        /// delimiter, and TokenName is the text between the delimiters.
        /// </summary>
        private class TokenPair
        {
            public string TokenText;
            public string TokenName;
            public int Start;
            public int End;
        }

        public void Add(string varName, string replacement)
        {
            mMap.Add(varName, replacement);
        }
        /// <summary>
        /// A false flag adds nothing, so a {?name?} block is dropped and a {%name%} inline becomes
        /// empty.
        /// </summary>
        public void Add(string varName, bool replace)
        {
            if (replace)
            {
                mMap.Add(varName, "X");
            }
        }

        /// <summary>
        /// Finds non-overlapping spans left to right, resuming after each end. Example: "a{%x%}b"
        /// gives Start 1, End 6 and TokenName "x". An opener with no later closer ends the scan and
        /// stays as plain text.
        /// </summary>
        private List<TokenPair> FindInlines(string value, string startSymbol, string endSymbol)
        {
            List<TokenPair> matches = new List<TokenPair>();
            int nextFragmentStart = 0;
            while (true)
            {
                TokenPair pair = new TokenPair();
                pair.Start = value.IndexOf(startSymbol, nextFragmentStart);
                if (pair.Start == -1) { return matches; } // No more symbols, finish
                pair.End = value.IndexOf(endSymbol, pair.Start);
                if (pair.End == -1) { return matches; } // No matching ending symbol, finish
                pair.End += endSymbol.Length;
                int length = pair.End - pair.Start;
                pair.TokenText = value.Substring(pair.Start, length);
                pair.TokenName = pair.TokenText.Substring(startSymbol.Length, length - (startSymbol.Length + endSymbol.Length));
                matches.Add(pair);
                nextFragmentStart = pair.End;
            }
        }

        /// <summary>
        /// Resolves one block per pass and rescans the rebuilt string from the start, so blocks
        /// nested in a kept fragment are handled on later passes. A missing closing marker throws.
        /// </summary>
        private string ApplyConditionals(string content)
        {
            string result = content;

            while (true)
            {
                // return if there's no conditional tokens
                int conditionalStart = result.IndexOf("{?");
                if (conditionalStart == -1) { return result; }
                // Build the result string - the parts before the conditional
                StringBuilder resultBuilder = new StringBuilder();
                resultBuilder.Append(result.Substring(0, conditionalStart));

                // Parse the conditional - the bit between "{?" and "?}"
                int conditionalHeaderEnd = result.IndexOf("?}", conditionalStart + 2);
                string conditionalField = result.Substring(conditionalStart + 2, conditionalHeaderEnd - conditionalStart - 2);
                string endingToken = "{?" + conditionalField + "?}";

                // Starting the search at the opener's "?}" means the opener cannot match itself.
                int conditionalEnd = result.IndexOf("{?" + conditionalField + "?}", conditionalHeaderEnd);
                if (conditionalEnd == -1)
                {
                    throw new Exception("No closing conditional token");
                }

                // Do we include the fragment?
                bool includeFragment;
                // The closer is built from the full field, so {?!name?} must also close with
                // {?!name?}.
                if (conditionalField.StartsWith("!"))
                {
                    string invertedConditionalField = conditionalField.Substring(1);
                    includeFragment = !mMap.ContainsKey(invertedConditionalField.Trim());
                }
                else
                {
                    includeFragment = mMap.ContainsKey(conditionalField.Trim());
                }

                if (includeFragment)
                {
                    // Example: "{?a?}hi{?a?}" gives header end 3, startOffset 5, conditionalEnd 7
                    // and fragment "hi".
                    int startOffset = conditionalHeaderEnd + 2;
                    int fragmentLength = conditionalEnd - startOffset;
                    resultBuilder.Append(result.Substring(startOffset, fragmentLength));
                }

                // Add the bits after the end of the fragment
                resultBuilder.Append(result.Substring(conditionalEnd + endingToken.Length));

                // Continue looking for tokens within the result
                result = resultBuilder.ToString();
            }
        }

        /// <summary>
        /// Copies the text before the first inline. Then, for each inline, it appends the mapped
        /// value, if any, and the literal text up to the next inline or the end. With x mapped to
        /// 5, "a{%x%}b" becomes "a5b".
        /// </summary>
        private string ApplyChanges(string content)
        {
            // Find inlines & do replacements
            List<TokenPair> inlines = FindInlines(content, "{%", "%}");
            if (inlines.Count == 0)
            { // No replacements in the string
                return content;
            }

            inlines.OrderBy(pair => pair.Start);

            StringBuilder result = new StringBuilder();
            result.Append(content.Substring(0, inlines[0].Start));

            for (int i = 0; i < inlines.Count; i++)
            {
                // Do the replacement (or drop the token if the key is missing)
                var inline = inlines[i];
                string newValue;
                if (mMap.TryGetValue(inline.TokenName.Trim(), out newValue))
                {
                    result.Append(newValue);
                }

                // Add the gap between this inline and the next
                int endingIndex;
                if (i < inlines.Count - 1) {
                    endingIndex = inlines[i + 1].Start; 
                }
                else {
                    endingIndex = content.Length;
                }
                int startingIndex = inline.End;
                int length = endingIndex - startingIndex;
                result.Append(content.Substring(startingIndex, length));
            }

            return result.ToString();
        }

        /// <summary>
        /// Conditionals run first so that inlines inside dropped fragments disappear with them.
        /// </summary>
        public string Apply(string content)
        {
            string result = content;
            result = ApplyConditionals(result);
            result = ApplyChanges(result);
            return result;
        }
    }
}
