/*
 * Renders byte arrays as text in three forms: a one-line hex list with optional truncation, a C#
 * array initializer, and a multi-line dump with offsets and printable characters. The one-letter
 * members forward to the hex renderers, which return "{null}" for a null array.
 */
global using rrllltl = NORVOLIO.Text.ExtensionMethods;
using System;
using System.Text;

namespace NORVOLIO.Text
{
    internal static class ExtensionMethods
    {
        public static string ToHex(byte[] value, int maxLength = 0) //optional second parameter to tell it to generate a preview of the array contents for the hex
        {
            if (value == null)
            {
                return "{null}";
            }
            // A maxLength of 0 means the whole array. Example: five bytes with maxLength 3 give
            // "01 02 03 ...", with each byte followed by a space.
            int usableLength = value.Length;
            if (maxLength != 0)
            {
                usableLength = Math.Min(maxLength, usableLength);
            }
            var hex = new StringBuilder();
            for (int i = 0; i < usableLength; i++)
            {
                hex.Append($"{value[i]:X2} "); 
            }
            if (usableLength < value.Length)
            {
                hex.Append("...");
            }
            return hex.ToString();
        }

        public static string l(byte[] value, int maxLength = 0) => ToHex(value, maxLength);

        public static string t(byte[] value) => ToProperHex(value);

        public static string ToCArray(byte[] value, string myvar)
        {
            var hex = new StringBuilder();
            hex.Append($"byte[] {myvar} = new byte[] {{");
            // Hex digits are unpadded, so 10 renders as 0xA.
            hex.Append(string.Join(", ",Array.ConvertAll(value, b => $"0x{b:X}")));
            hex.Append("};");
            return hex.ToString();
        }

        public static string ToProperHex(byte[] value)
        {
            if (value == null)
            {
                return "{null}";
            }
            StringBuilder builder = new StringBuilder();
            // Each row holds 16 bytes: an eight-digit hex offset, then two-digit hex bytes with an
            // extra space after the eighth, then the bytes as characters. Values 32 to 127 show as
            // themselves and others as dots. A short last row is padded with spaces so the
            // character column stays aligned.
            for (int i = 0; i < value.Length; i += 16)
            {
                builder.Append($"{i:X8}");
                builder.Append("\t\t");

                StringBuilder remainder = new StringBuilder();
                for (int j = 0; j < 16; j++)
                {
                    int index = i + j;
                    if (index < value.Length)
                    {
                        byte current = value[index];
                        builder.Append(current.ToString("X2"));
                        if (current >= 32 && current <= 127)
                        {
                            remainder.Append((char)current);
                        }
                        else
                        {
                            remainder.Append(".");
                        }
                    }
                    else
                    {
                        builder.Append("  ");
                    }
                    builder.Append(" ");
                    if (j == 7)
                    {
                        builder.Append(" ");
                    }

                }
                builder.Append("\t\t");
                builder.Append(remainder);
                builder.AppendLine();
            }
            return builder.ToString();
        }
    }
}
