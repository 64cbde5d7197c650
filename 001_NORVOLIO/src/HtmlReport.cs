/*
 * Collects HTML fragments for a report page in the order they are added: headings, lists, tables
 * and raw markup. Save then writes a fixed head with an embedded style sheet, each fragment inside
 * its own p element, and the closing body and html tags. The nested Table class renders its header
 * row and body rows itself. Its markup is captured when AddTable is called, so rows added to a
 * Table after that call do not appear in the report.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;

internal class HtmlReport
{
    public class Table
    {
        private readonly string[] headers;

        /// <summary>
        /// Rows are stored as given; their cell counts are not checked against the number of
        /// headers.
        /// </summary>
        private List<string[]> rows;

        public Table(string[] headers)
        {
            this.headers = headers;
            rows = new List<string[]>();
        }

        public string ToHtml()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("<table>");
            stringBuilder.Append("<thead>");
            stringBuilder.Append("<tr>");
            // Integer division splits the width evenly: 3 headers give 33% each and 7 give 14%. An
            // empty header array makes this throw DivideByZeroException.
            int columnWidth = 100 / headers.Length;
            foreach (string header in headers)
            {
                stringBuilder.Append($"<th width='{columnWidth}%'>{header}</th>");
            }
            stringBuilder.Append("</tr>");
            stringBuilder.Append("</thead>");
            stringBuilder.Append("<tbody>");
            foreach (string[] row in rows)
            {
                stringBuilder.Append("<tr>");
                foreach (string cell in row)
                {
                    stringBuilder.Append($"<td>{cell}</td>");
                }
                stringBuilder.Append("</tr>");
            }
            stringBuilder.Append("</tbody>");
            stringBuilder.Append("</table>");
            return stringBuilder.ToString();
        }

        public void AddRow(string[] cells)
        {
            rows.Add(cells);
        }
    }

    private readonly List<string> parts;

    public HtmlReport()
    {
        parts = new List<string>();
    }

    public void AddHeading(int level, string text, string cssClass = null)
    {
        // The class attribute is always written; a null cssClass interpolates as an empty string,
        // giving class=''. WriteHeader's style sheet defines the classes success, warning and
        // error.
        parts.Add($"<h{level} class='{cssClass}'>{text}</h{level}>");
    }

    public void AddHeading1(string text, string cssClass = null)
    {
        AddHeading(1, text, cssClass);
    }

    public void AddHeading2(string text, string cssClass = null)
    {
        AddHeading(2, text, cssClass);
    }

    public void AddHeading3(string text, string cssClass = null)
    {
        AddHeading(3, text, cssClass);
    }

    public void AddList(IEnumerable<string> items)
    {
        // The whole list is stored as one fragment, so Save wraps it in a single paragraph.
        StringBuilder stringBuilder = new StringBuilder();
        stringBuilder.Append("<ul>");
        foreach (string item in items)
        {
            stringBuilder.Append($"<li>{item}</li>");
        }
        stringBuilder.Append("</ul>");
        parts.Add(stringBuilder.ToString());
    }

    public void AddRaw(string html)
    {
        parts.Add(html);
    }

    public void AddTable(Table table)
    {
        parts.Add(table.ToHtml());
    }

    public void Save(string path)
    {
        using TextWriter textWriter = File.CreateText(path);
        WriteHeader(textWriter);
        foreach (string item in parts)
        {
            // Every fragment, including headings and tables, gets its own paragraph wrapper.
            textWriter.Write("<p>");
            textWriter.Write(item);
            textWriter.Write("</p>");
        }
        WriteFooter(textWriter);
    }

    private void WriteHeader(TextWriter writer)
    {
        writer.WriteLine("<html>");
        writer.WriteLine("<head>");
        // Table rows get alternating backgrounds from the nth-child rules, so body rows need no
        // classes of their own.
        writer.WriteLine("<style>\r\n\r\n.success {color: #27ae60; }\r\n.warning {color: #FFA500; }\r\n.error { color: #ff0000; }\r\n\r\nbody {\r\n  font-family: arial, sans-serif;\r\n  font-size: 10pt;\r\n}\r\n\r\nh2 { \r\n  font-size: 12pt;\r\n}\r\n\r\nh3 { \r\n  font-size: 10pt; \r\n}\r\n\r\ntable {\r\n  font-family: arial, sans-serif;\r\n  border-collapse: collapse;\r\n  width: 100%;\r\n}\r\n\r\ntd, th {\r\n  border: 1px solid #dddddd;\r\n  text-align: left;\r\n  padding: 8px;\r\n}\r\n\r\ntr:nth-child(even) {\r\n  background-color: #dddddd;\r\n}\r\n\r\ntr:nth-child(odd) {\r\n  background-color: #eeeeee;\r\n}\r\n\r\n</style>");
        writer.WriteLine("</head>");
        writer.WriteLine("<body>");
    }

    private void WriteFooter(TextWriter writer)
    {
        writer.WriteLine("</body>");
        writer.WriteLine("</html>");
    }
}
