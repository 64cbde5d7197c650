using System;
using System.Collections.Generic;
using System.Text;
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.DocumentObjectModel.Shapes;
using MigraDocCore.DocumentObjectModel.Tables;
using NORVOLIO.FoCal.Core;

/// <summary>
/// Page layout of the PDF reports (PdfReportWriter): styles (r), the title page (t), the headers
/// and footers of the later pages (lt) and the overview table (rl), with the test's details
/// (rltrrt.anr) and the two logos; eit turns the program's images into MigraDoc image sources.
/// The readable twin (NORVOLIO.FoCal.Core.ReportHelper, ReportHelper.raw.cs) also places a
/// customer's certification logo, which this version does not store.
/// </summary>
internal static class rlrlr
{
    public static readonly NORVOLIO.rlltl eit = new NORVOLIO.rlltl();

    /// <summary>Starts a report: images of an earlier one are not reused.</summary>
    public static void l()
    {
        eit.r();
    }

    public static void r(Document document)
    {
        // Every style derives from Normal, so this sets the font of the whole document.
        Style style = document.Styles[StyleNames.Normal];
        style.Font.Name = "OpenSans";
        style.Font.Size = 8;
        float spacing = 2.5f;
        // The negative space before pulls each paragraph up by the same 2.5 pt it leaves below.
        style.ParagraphFormat.SpaceBefore = -spacing;
        style.ParagraphFormat.SpaceAfter = spacing;

        style = document.Styles[StyleNames.Heading1];
        style.Font.Size = 14;
        style.Font.Bold = true;
        style.Font.Color = Colors.DarkBlue;
        style.ParagraphFormat.SpaceAfter = 6;

        style = document.Styles[StyleNames.Heading2];
        style.Font.Size = 12;
        style.Font.Bold = true;
        style.ParagraphFormat.PageBreakBefore = false;
        style.ParagraphFormat.SpaceBefore = 6;
        style.ParagraphFormat.SpaceAfter = 6;

        style = document.Styles[StyleNames.Heading3];
        style.Font.Size = 10;
        style.Font.Bold = true;
        style.Font.Italic = true;
        style.ParagraphFormat.SpaceBefore = 6;
        style.ParagraphFormat.SpaceAfter = 3;

        // 16 cm is the width of the header tables, 8 cm its middle.
        document.Styles[StyleNames.Header].ParagraphFormat.AddTabStop("16cm", TabAlignment.Right);
        document.Styles[StyleNames.Footer].ParagraphFormat.AddTabStop("8cm", TabAlignment.Center);

        style = document.Styles.AddStyle("TextBox", "Normal");
        style.ParagraphFormat.Alignment = ParagraphAlignment.Justify;
        style.ParagraphFormat.Borders.Width = 2.5;
        style.ParagraphFormat.Borders.Distance = "3pt";
        style.ParagraphFormat.Shading.Color = Colors.SkyBlue;

        style = document.Styles.AddStyle("TOC", "Normal");
        style.ParagraphFormat.AddTabStop("16cm", TabAlignment.Right, TabLeader.Dots);
        style.ParagraphFormat.Font.Color = Colors.Blue;
    }

    private static MigraDocCore.DocumentObjectModel.Shapes.Image Logo(rlrlll logo, string height)
    {
        MigraDocCore.DocumentObjectModel.Shapes.Image image = new MigraDocCore.DocumentObjectModel.Shapes.Image();
        image.Source = eit.l(logo, false);
        image.Height = height;
        image.LockAspectRatio = true;
        return image;
    }

    /// <summary>
    /// The first page: the logo row (with the header text under the right logo), the title, the
    /// camera line, when the test ran and when the report was made.
    /// </summary>
    public static void t(Document document, string title, rltrrt.anr test, bool shortFormat, rlrlll left, rlrlll right, string headerText, string noTestDescription)
    {
        Section section = document.AddSection();
        Table table = new Table();
        table.AddColumn(Unit.FromCentimeter(10));
        table.AddColumn(Unit.FromCentimeter(6));
        Row row = table.AddRow();

        Paragraph paragraph = new Paragraph();
        paragraph.Add(Logo(left, "1cm"));
        row.Cells[0].VerticalAlignment = VerticalAlignment.Center;
        row.Cells[0].Add(paragraph);

        paragraph = new Paragraph();
        paragraph.Format.Alignment = ParagraphAlignment.Center;
        paragraph.Add(Logo(right, "1.5cm"));
        if (!string.IsNullOrEmpty(headerText))
        {
            paragraph.AddLineBreak();
            paragraph.Format.Font.Size = Unit.FromPoint(6.0);
            paragraph.AddText(headerText);
        }
        row.Cells[1].VerticalAlignment = VerticalAlignment.Center;
        row.Cells[1].Add(paragraph);
        section.Add(table);

        paragraph = section.AddParagraph(title);
        paragraph.Format.Font.Size = 16;
        paragraph.Format.Font.Color = Colors.DarkRed;
        paragraph.Format.SpaceBefore = "1cm";
        paragraph.Format.SpaceAfter = "0.5cm";
        paragraph.Format.Alignment = ParagraphAlignment.Center;

        // An empty line still keeps the spacing below the title when there is nothing to say.
        paragraph = section.AddParagraph(SerialLine(test, shortFormat, noTestDescription) ?? "");
        paragraph.Format.Alignment = ParagraphAlignment.Center;
        paragraph.Format.SpaceAfter = "0.2cm";

        if (test != null)
        {
            paragraph = section.AddParagraph("Test run on: ");
            paragraph.AddText(test.t.ToLocalTime().ToString());
            // A version without a friendly name is shown as it is recorded.
            paragraph.AddText(" with FoCal " + (rltltl.l(test.r) ?? test.r));
            paragraph.Format.Alignment = ParagraphAlignment.Center;
            paragraph.Format.Font.Size = Unit.FromPoint(7.0);
            paragraph.Format.SpaceAfter = "0.2cm";
        }

        paragraph = section.AddParagraph("Report created on: ");
        paragraph.AddText(DateTime.Now.ToString());
        paragraph.AddText(" with FoCal " + PlatformUtilities.Instance.GetFriendlyReleaseVersionString(false));
        paragraph.Format.Alignment = ParagraphAlignment.Center;
        paragraph.Format.Font.Size = Unit.FromPoint(7.0);
        paragraph.Format.SpaceAfter = "1.0cm";
    }

    /// <summary>
    /// "for &lt;camera&gt; (serial number &lt;serial&gt;)"; the short format leaves the serial
    /// number out. Without a test it is the caller's description, which may be null.
    /// </summary>
    private static string SerialLine(rltrrt.anr test, bool shortFormat, string noTestDescription)
    {
        if (test == null)
        {
            return noTestDescription;
        }
        StringBuilder builder = new StringBuilder("for ").Append(test.ll);
        if (!shortFormat)
        {
            builder.Append(" (serial number " + test.rl + ")");
        }
        return builder.ToString();
    }

    /// <summary>
    /// Headers and footers of the later pages of the last section: logo, title and camera line,
    /// logo; then the test id, the page number and the footer text. The title page keeps only a
    /// copy of the footer, and numbering starts at 1.
    /// </summary>
    public static void lt(Document document, string title, rltrrt.anr test, bool shortFormat, rlrlll left, rlrlll right, string footerText, string noTestDescription)
    {
        Section section = document.LastSection;
        section.PageSetup.DifferentFirstPageHeaderFooter = true;
        section.PageSetup.StartingNumber = 1;

        Table table = new Table();
        table.AddColumn(Unit.FromCentimeter(3));
        table.AddColumn(Unit.FromCentimeter(10));
        table.AddColumn(Unit.FromCentimeter(3));
        Row row = table.AddRow();
        table.Borders.Bottom.Color = Colors.Black;
        table.BottomPadding = Unit.FromCentimeter(0.1);

        Paragraph paragraph = new Paragraph();
        paragraph.Add(Logo(left, "0.5cm"));
        row.Cells[0].Format.Alignment = ParagraphAlignment.Left;
        row.Cells[0].VerticalAlignment = VerticalAlignment.Center;
        row.Cells[0].Add(paragraph);

        paragraph = new Paragraph();
        paragraph.AddText(title);
        // With a camera line the title is added first, so both stack in the middle cell.
        string serialLine = SerialLine(test, shortFormat, noTestDescription);
        if (serialLine != null)
        {
            row.Cells[1].Add(paragraph);
            paragraph = new Paragraph();
            paragraph.Format.Font.Size = Unit.FromPoint(6.0);
            paragraph.AddText(serialLine);
        }
        row.Cells[1].Format.Alignment = ParagraphAlignment.Center;
        row.Cells[1].VerticalAlignment = VerticalAlignment.Center;
        row.Cells[1].Add(paragraph);

        paragraph = new Paragraph();
        paragraph.Add(Logo(right, "0.5cm"));
        row.Cells[2].Format.Alignment = ParagraphAlignment.Right;
        row.Cells[2].VerticalAlignment = VerticalAlignment.Center;
        row.Cells[2].Add(paragraph);
        section.Headers.Primary.Add(table);

        table = new Table();
        table.AddColumn(Unit.FromCentimeter(5));
        table.AddColumn(Unit.FromCentimeter(6));
        table.AddColumn(Unit.FromCentimeter(5));
        row = table.AddRow();
        table.Borders.Top.Color = Colors.Black;
        table.TopPadding = Unit.FromCentimeter(0.1);

        paragraph = new Paragraph();
        if (test != null)
        {
            paragraph.AddLineBreak();
            paragraph.Format.Font.Size = Unit.FromPoint(5.0);
            paragraph.AddText("Test ID: " + new rrtrrt(test.l).r());
        }
        row.Cells[0].Format.Alignment = ParagraphAlignment.Left;
        row.Cells[0].VerticalAlignment = VerticalAlignment.Center;
        row.Cells[0].Add(paragraph);

        // The page fields are filled in when the document is rendered.
        paragraph = new Paragraph();
        paragraph.AddPageField();
        paragraph.AddText(" of ");
        paragraph.AddNumPagesField();
        row.Cells[1].Format.Alignment = ParagraphAlignment.Center;
        row.Cells[1].VerticalAlignment = VerticalAlignment.Center;
        row.Cells[1].Add(paragraph);

        paragraph = new Paragraph();
        if (!string.IsNullOrEmpty(footerText))
        {
            paragraph.AddLineBreak();
            paragraph.Format.Font.Size = Unit.FromPoint(5.0);
            paragraph.AddText(footerText);
        }
        row.Cells[2].Format.Alignment = ParagraphAlignment.Right;
        row.Cells[2].VerticalAlignment = VerticalAlignment.Center;
        row.Cells[2].Add(paragraph);
        section.Footers.Primary.Add(table);
        // The table already sits in the primary footer, so the title page gets a copy.
        section.Footers.FirstPage.Add(table.Clone());
    }

    /// <summary>
    /// A two-column table of rows; a missing value shows as "Unknown" in the row's colour.
    /// </summary>
    public static void rl(Document document, string title, List<rltrtl> rows)
    {
        document.LastSection.AddParagraph(title, StyleNames.Heading2);

        Table table = new Table();
        table.Borders.Width = 0.75;
        Column column = table.AddColumn(Unit.FromCentimeter(5));
        column.Format.Alignment = ParagraphAlignment.Left;
        table.AddColumn(Unit.FromCentimeter(7));

        Row row = table.AddRow();
        row.Shading.Color = Colors.PaleGoldenrod;
        row.Cells[0].AddParagraph("Property");
        row.Cells[0].VerticalAlignment = VerticalAlignment.Top;
        row.Cells[1].AddParagraph("Description");

        foreach (rltrtl entry in rows)
        {
            Row tableRow = table.AddRow();
            tableRow.Cells[0].AddParagraph(entry.l);
            Paragraph paragraph = new Paragraph();
            paragraph.AddText(entry.r ?? "Unknown");
            paragraph.Format.Font.Color = new MigraDocCore.DocumentObjectModel.Color(entry.ll.A, entry.ll.R, entry.ll.G, entry.ll.B);
            tableRow.Cells[1].Add(paragraph);
        }

        // The empty paragraph before and the line break after keep a gap around the table.
        document.LastSection.AddParagraph();
        document.LastSection.Add(table);
        document.LastSection.AddParagraph().AddLineBreak();
    }
}
