internal partial class ValueTable {

    private bool centred;
    /// <summary>
    /// Column headings in the order they were added; ToHtml places a blank corner cell before them.
    /// </summary>
    private System.Collections.Generic.List<rlrltl> columns = new();
    /// <summary>
    /// Each row stores its title at index 0 and its values after it. Rows are not checked against
    /// the column count, so ToHtml emits whatever cells a row holds.
    /// </summary>
    private System.Collections.Generic.List<System.Collections.Generic.List<rlrltl>> rows = new();

    public ValueTable(bool centred) {
        this.centred = centred;
    }

    public void AddColumn(string heading) {

        columns.Add((rlrltl)heading);

    }

    public void AddRow(string title, System.Collections.Generic.List<rlrltl> values) {

        var row = new System.Collections.Generic.List<rlrltl>();
        row.Add((rlrltl)title);
        row.AddRange(values);
        rows.Add(row);

    }

    public string ToHtml() {

        var table = new HtmlTable();
        var tableRow = new HtmlRow();
        // The empty corner cell sits above the title column, so each heading lines up with its
        // value cells.
        tableRow.AddCell(new HtmlCell((rlrltl)"", default));

        foreach (var column in columns) {

            var heading = (string)column;
            tableRow.AddCell(new HtmlCell((rlrltl)heading, default));

        }

        table.SetHeader(tableRow);

        // This one flag sets the CSS class for every value cell, while title cells always get
        // 'title'.
        var valueClass = centred ? "value_centred" : "value";

        foreach (var row in rows) {

            tableRow = new HtmlRow();
            // row[0] always exists because AddRow puts the title first.
            tableRow.AddCell(new HtmlCell(row[0], "class='title'"));

            // Starting at 1 skips the title, so a row added as "r" with ["a","b"] renders three
            // cells: r, a, b.
            for (var index = 1; index < row.Count; index++) {
                var attributes = new System.Text.StringBuilder();
                attributes.Append("class='");
                attributes.Append(valueClass);
                attributes.Append("'");
                tableRow.AddCell(new HtmlCell(row[index], attributes.ToString()));
            }

            table.AddRow(tableRow);

        }

        return table.ToHtml();

    }

}
