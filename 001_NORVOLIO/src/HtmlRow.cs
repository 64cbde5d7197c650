/*
 * Collects cells for one table row and renders them as a tr element whose cells all use one tag
 * name, so the same row can serve as a header with th or a body row with td.
 */
using System.Collections.Generic;

internal class HtmlRow {
    private string attributes;
    private System.Collections.Generic.List<HtmlCell> cells = new System.Collections.Generic.List<HtmlCell>();

    public int CellCount { get { return cells.Count; } }

    public HtmlRow() {
        this.attributes = null;
    }

    public HtmlRow(string attributes) {
        this.attributes = attributes;
    }

    public string ToHtml() { return Render("td"); }

    /// <summary>
    /// Attribute text is inserted verbatim after a space, and only when it is non-empty; a cell
    /// with null Content still renders as an empty open and close pair.
    /// </summary>
    public string Render(string cellTag) {
        System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
        stringBuilder.Append("<tr");
        if (!string.IsNullOrEmpty(attributes)) {
            stringBuilder.Append(" ");
            stringBuilder.Append(attributes);
        }
        stringBuilder.Append(">");
        foreach (HtmlCell item in cells) {
            stringBuilder.Append("<");
            stringBuilder.Append(cellTag);
            if (!string.IsNullOrEmpty(item.Attributes)) {
                stringBuilder.Append(" ");
                stringBuilder.Append(item.Attributes);
            }
            stringBuilder.Append(">");
            if (item.Content != null) {
                // Content goes through HtmlFormatting.FormatText rather than being appended
                // directly.
                stringBuilder.Append(HtmlFormatting.FormatText(item.Content));
            }
            stringBuilder.Append("</");
            stringBuilder.Append(cellTag);
            stringBuilder.Append(">");
        }
        stringBuilder.Append("</tr>");
        return stringBuilder.ToString();
    }

    public void AddCell(HtmlCell cell) {
        cells.Add(cell);
    }

    /// <summary>
    /// Plain strings are cast to HtmlString and get no cell attributes.
    /// </summary>
    public void AddText(string text) {
        cells.Add(new HtmlCell((HtmlString)text, null));
    }

    public void AddHtml(HtmlString html) {
        cells.Add(new HtmlCell(html, null));
    }
}
