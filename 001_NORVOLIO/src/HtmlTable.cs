/// <summary>
/// Builds a table element from an optional header row rendered with th cells, followed by body rows
/// in insertion order rendered with td cells. The style attribute is written only when the
/// constructor taking a style ran, because ToHtml tests the field that constructor sets, while the
/// Style setter replaces only the written text with raw attribute text. For example, new
/// HtmlTable("width:100%") opens with &lt;table style='width:100%'&gt;.
/// </summary>
internal class HtmlTable {
    private HtmlRow header;

    private string style;

    private System.Collections.Generic.List<HtmlRow> rows
        = new System.Collections.Generic.List<HtmlRow>();

    private string styleAttribute;

    public string Style {
        set {
            styleAttribute = value;
        }
    }

    public HtmlTable() { }
    public HtmlTable(string style) : this () {
        styleAttribute = "style='" + style + "'";
        this.style = style;
    }

    public void SetHeader(HtmlRow row) {
        header = row;
    }

    public void AddRow(HtmlRow row) {
        rows.Add(row);
    }

    public string ToHtml() {
        System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
        stringBuilder.Append("<table");
        if (this.style != null) {
            stringBuilder.AppendFormat(" {0}", this.styleAttribute);
        }
        stringBuilder.Append(">");
        if (header != null) {
            stringBuilder.Append(header.Render("th"));
        }
        foreach (HtmlRow item in rows) {
            stringBuilder.Append(item.ToHtml());
        }
        stringBuilder.Append("</table>");
        return stringBuilder.ToString();
    }
}
