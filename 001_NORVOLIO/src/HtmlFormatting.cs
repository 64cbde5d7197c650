/*
 * Builds HTML fragments. It wraps text in a span whose classes come from its style kinds, and it
 * builds img tags that embed an image as a base64 data URI. HtmlParagraph appends both kinds of
 * fragment to its content.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;

internal static class HtmlFormatting
{
    /// <summary>
    /// Unmatched kinds map to null, which StringBuilder.Append writes as nothing, so only the
    /// trailing space remains.
    /// </summary>
    private static string CssClass(rlrltl.StyleKind style) => style switch {
        rlrltl.StyleKind.Undefined => "text-info",
        rlrltl.StyleKind.Font => "text-success",
        rlrltl.StyleKind.Size => "text-warning",
        rlrltl.StyleKind.Color => "text-danger",
        rlrltl.StyleKind.Background => "text-typical",
        _ => null,
    };

    public static string FormatText(rlrltl source)
    {
        StringBuilder stringBuilder = new StringBuilder();
        // Returns null when the source or its text is null; newlines become <br> before any
        // wrapping.
        string text = source?.Text?.Replace(Environment.NewLine, "<br>");
        if (text == null)
        {
            return null;
        }
        bool hasSpan = false;
        if (source.Styles.Any())
        {
            // Example: styles Font and Color give <span class='text-success text-danger
            // '>text</span>; with no styles the text comes back without a span.
            stringBuilder.Append("<span class='");
            foreach (rlrltl.StyleKind item in source.Styles)
            {
                stringBuilder.Append(CssClass(item));
                stringBuilder.Append(" ");
            }
            stringBuilder.Append("'>");
            hasSpan = true;
        }
        stringBuilder.Append(text);
        if (hasSpan)
        {
            stringBuilder.Append("</span>");
        }
        return stringBuilder.ToString();
    }

    public static string ImageTag(bool bordered, rlrlll image, int? width)
    {
        StringBuilder stringBuilder = new StringBuilder();
        stringBuilder.Append("<img ");
        if (bordered)
        {
            stringBuilder.Append("class='border' ");
        }
        if (width.HasValue)
        {
            stringBuilder.Append("width='" + width.ToString() + "px' ");
        }
        MemoryStream memoryStream = new MemoryStream();
        // Whatever image.llr writes into the stream is base64-encoded and labelled image/png in
        // the src attribute; a width of 120 adds width='120px'.
        image.llr(memoryStream, rlrlll.amu.l);
        stringBuilder.Append("src='data:image/png;base64," + Convert.ToBase64String(memoryStream.ToArray()) + "'>");
        memoryStream.Close();
        return stringBuilder.ToString();
    }
}
