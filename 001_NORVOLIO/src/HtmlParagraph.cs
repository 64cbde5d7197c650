/*
 * Builds the markup of one HTML paragraph in a StringBuilder. The opening p tag is written by the
 * constructor, and each Add method appends text, line breaks, coloured spans, tables or images.
 * ToHtml returns the content with the closing tag. Bitmaps are rendered through
 * HtmlFormatting.ImageTag, and formatted text through HtmlFormatting.FormatText.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

internal class HtmlParagraph
{
    private StringBuilder content = new StringBuilder();

    public HtmlParagraph()
    {
        content.Append("<p>");
    }

    public HtmlParagraph(string attributes)
    {
        // Null or empty attributes give a bare <p>; otherwise, for example, "class='note'" yields
        // <p class='note'>.
        if (string.IsNullOrEmpty(attributes))
        {
            content.Append("<p>");
            return;
        }
        content.Append("<p ");
        content.Append(attributes);
        content.Append(">");
    }

    public string ToHtml()
    {
        // The closing tag is added only to the returned string, so ToHtml can be called repeatedly
        // and more content can still be appended afterwards.
        return content.ToString() + "</p>";
    }

    public void AddImage(string source)
    {
        content.Append("<IMG src='" + source + "'></IMG>");
    }

    public void AddImage(string source, int width)
    {
        content.Append("<IMG width='" + width.ToString() + "px' src='" + source + "'></IMG>");
    }

    public void AddBitmap(rlrlll image)
    {
        // Passes no width, so the img tag has neither a width attribute nor the border class.
        AddBitmap(image, null);
    }

    public void AddBorderedBitmap(rlrlll image)
    {
        AppendImage(bordered: true, image, null);
    }

    public void AddBitmap(rlrlll image, int? width)
    {
        AppendImage(bordered: false, image, width);
    }

    public void AddBorderedBitmap(rlrlll image, int? width)
    {
        AppendImage(bordered: true, image, width);
    }

    private void AppendImage(bool bordered, rlrlll image, int? width)
    {
        content.Append(HtmlFormatting.ImageTag(bordered, image, width));
    }

    /// <summary>
    /// Uses the same encoding as HtmlFormatting.ImageTag but returns only the data URI, for use in
    /// a tag built elsewhere.
    /// </summary>
    public static string ToDataUri(rlrlll image)
    {
        StringBuilder stringBuilder = new StringBuilder();
        MemoryStream memoryStream = new MemoryStream();
        image.llr(memoryStream, rlrlll.amu.l);
        stringBuilder.Append("data:image/png;base64," + Convert.ToBase64String(memoryStream.ToArray()));
        memoryStream.Close();
        return stringBuilder.ToString();
    }

    public void AddText(string text)
    {
        // text must not be null, since Replace is called on it.
        text = text.Replace(Environment.NewLine, "<br/>");
        content.Append(text);
    }

    public void AddFormattedText(rlrltl text)
    {
        content.Append(HtmlFormatting.FormatText(text));
    }

    public void AddLine(string text)
    {
        AddText(text);
        content.Append("<br/>");
    }

    public void AddFormattedLine(rlrltl text)
    {
        // FormatText has already turned newlines into <br>, so the Replace in AddText finds
        // nothing more to change.
        AddText(HtmlFormatting.FormatText(text));
        content.Append("<br/>");
    }

    public void AddColouredText(string text, NORVOLIO.Drawing.Color colour)
    {
        content.Append("<span style=\"color:" + HtmlDocument.ToHex(colour) + "\">");
        AddText(text);
        content.Append("</span>");
    }

    public void AddTable(Dictionary<string, string> rows)
    {
        content.Append("<table>");
        bool alternate = false;
        foreach (KeyValuePair<string, string> item in rows)
        {
            // Every second row, starting with the second, gets class='alt'.
            content.Append("<tr" + (alternate ? " class='alt'" : "") + "><td>" + item.Key + "</td><td>" + item.Value + "</td></tr>");
            alternate = !alternate;
        }
        content.Append("</table>");
    }
}
