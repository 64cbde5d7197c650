/*
 * Builds the MigraDoc parts of a FoCal PDF report: document styles, a first-page header block,
 * running page headers and footers, a table of contents and an overview table.
 * DefineParagraphHeaders adds a new section, while DefineMediumPageHeaders, DefineTableOfContents
 * and DefineOverviewTable write into document.LastSection, so a section must already exist when
 * they are called. DefineTableOfContents uses the "TOC" style, which only DefineStyles creates.
 * Every logo is converted through the shared static ImageHelper, and ReportLogoHelper supplies the
 * customer logo when one is set and allowed.
 */
using System;
using System.Collections.Generic;
using System.Text;
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.DocumentObjectModel.Shapes;
using MigraDocCore.DocumentObjectModel.Tables;
using NORVOLIO.FoCal.Common;
using NORVOLIO.FoCal.Common.ESF;
using NORVOLIO.FoCal.Common.Resources;
using NORVOLIO.FoCal.Common.Server;
using NORVOLIO.FoCal.Core.Resources;
using NORVOLIO.GCI.Common.Resources;
using NORVOLIO.Text.Resources;

namespace NORVOLIO.FoCal.Core;

internal class ReportHelper
{
    // turns report images into MigraDoc image sources
    public static readonly MigraDocHelper ImageHelper = new MigraDocHelper();

    /// <summary>
    /// Registers the shared ImageHelper, which turns a ReportLogo into an image source for each
    /// logo built here and in ReportLogoHelper.CreateImage.
    /// </summary>
    public static void Initialize()
    {
        ImageHelper.Register();
    }

    public static void DefineStyles(Document document)
    {
        // Get the predefined style Normal.
        Style style = document.Styles[StyleNames.Normal];
        // Because all styles are derived from Normal, the next line changes the font 
        // of the whole document. Or, more exactly, it changes the font of all styles
        // and paragraphs that do not redefine the font.
        style.Font.Name = "OpenSans";
        style.Font.Size = 8;
        // The negative SpaceBefore pulls each Normal paragraph up by 2.5 pt, and SpaceAfter adds
        // 2.5 pt below it; styles derived from Normal inherit both unless they set their own.
        float spacing = 2.5f;
        style.ParagraphFormat.SpaceBefore = -spacing;
        style.ParagraphFormat.SpaceAfter = spacing;

        // Heading1 to Heading3 are predefined styles with an outline level. An outline level
        // other than OutlineLevel.BodyText automatically creates the outline (or bookmarks) 
        // in PDF.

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

        // The right tab at 16 cm matches the full header width (3 + 10 + 3 cm in
        // DefineMediumPageHeaders). The footer's centre tab at 8 cm is half of its 5 + 6 + 5 cm
        // width.
        document.Styles[StyleNames.Header].ParagraphFormat.AddTabStop("16cm", TabAlignment.Right);
        document.Styles[StyleNames.Footer].ParagraphFormat.AddTabStop("8cm", TabAlignment.Center);

        // Create a new style called TextBox based on style Normal
        style = document.Styles.AddStyle("TextBox", "Normal");
        style.ParagraphFormat.Alignment = ParagraphAlignment.Justify;
        style.ParagraphFormat.Borders.Width = 2.5;
        style.ParagraphFormat.Borders.Distance = "3pt";
        style.ParagraphFormat.Shading.Color = Colors.SkyBlue;

        // Create a new style called TOC based on style Normal
        style = document.Styles.AddStyle("TOC", "Normal");
        // The dot-leader right tab at 16 cm is where the "\t" in each DefineTableOfContents entry
        // sends its page number.
        style.ParagraphFormat.AddTabStop("16cm", TabAlignment.Right, TabLeader.Dots);
        style.ParagraphFormat.Font.Color = Colors.Blue;
    }

    /// <summary>
    /// Starts a new section, so it must run before the methods that write into LastSection. Layout
    /// from top to bottom: the logo table, an optional customer logo, the title, the
    /// camera/customer line, the test-run line (only when run is non-null), and the report-creation
    /// stamp.
    /// </summary>
    public static void DefineParagraphHeaders(Document document, string title, TestRun run, bool shortFormat, ReportLogo left, ReportLogo right, string serverUrlintext, string? noRunDescription = null)
    {
        Section section = document.AddSection();
        Paragraph paragraph = section.AddParagraph();

        Image image;

        // The two columns, 10 cm + 6 cm, add up to the 16 cm width the header and footer tab stops
        // also use.
        Table table = new Table();
        table.AddColumn(Unit.FromCentimeter(10));
        table.AddColumn(Unit.FromCentimeter(6));
        Row row = table.AddRow();

        // From here on, paragraph refers to detached paragraphs that go into table cells; the
        // paragraph added at the start stays in the section, empty, above the table.
        paragraph = new Paragraph();
        image = new Image();
        image.Source = ImageHelper.FromBinary(left, false);
        image.Height = "1cm";
        image.LockAspectRatio = true;

        paragraph.Add(image);
        row.Cells[0].VerticalAlignment = VerticalAlignment.Center;
        row.Cells[0].Add(paragraph);

        paragraph = new Paragraph();
        paragraph.Format.Alignment = ParagraphAlignment.Center;
        image = new Image();
        image.Source = ImageHelper.FromBinary(right, false);
        image.Height = "1.5cm";
        image.LockAspectRatio = true;
        paragraph.Add(image);
        // The server text goes on a new line under the right logo, only when it is non-empty; the
        // 6 pt size applies to the whole cell paragraph.
        if (!String.IsNullOrEmpty(serverUrlintext))
        {
            paragraph.AddLineBreak();
            paragraph.Format.Font.Size = Unit.FromPoint(6.0);
            paragraph.AddText(serverUrlintext);
        }

        row.Cells[1].VerticalAlignment = VerticalAlignment.Center;
        row.Cells[1].Add(paragraph);
        section.Add(table);

        // the customer's certification logo, if they're unlocked (and it's set)
        ReportLogo? reportLogo = ReportLogoHelper.ValidatedLogo;
        // ValidatedLogo is null when the licence check fails, when no logo file is stored, or when
        // loading it throws, so this block is skipped in all of those cases.
        if (reportLogo != null)
        {
            paragraph = section.AddParagraph();
            paragraph.Format.Alignment = ParagraphAlignment.Center;
            paragraph.Format.SpaceBefore = "1cm";
            paragraph.Format.SpaceAfter = "0.5cm";
            // The logo is fitted into an 8 × 3 cm box. For example, a 400 × 100 px logo has ratio
            // 4, which is more than 8/3, so its width is fixed at 8 cm and its height becomes 2
            // cm.
            paragraph.Add(ReportLogoHelper.CreateImage(reportLogo, 8.0d, 3.0d));
        }

        // Title
        paragraph = section.AddParagraph(title);
        paragraph.Format.Font.Size = 16;
        paragraph.Format.Font.Color = Colors.DarkRed;
        paragraph.Format.SpaceBefore = "1cm";
        paragraph.Format.SpaceAfter = "0.5cm";
        paragraph.Format.Alignment = ParagraphAlignment.Center;

        // If run is null and no description is given, GetSerialNumberString returns null, and the
        // "" fallback still adds an empty centred paragraph.
        paragraph = section.AddParagraph(ReportHelper.GetSerialNumberString(run, shortFormat, noRunDescription) ?? "");
        paragraph.Format.Alignment = ParagraphAlignment.Center;
        paragraph.Format.SpaceAfter = "0.2cm";

        // When the test was run
        if (run != null)
        {
            paragraph = section.AddParagraph("Test run on: ");
            // The UTC timestamp is converted to local time and formatted with the current
            // culture's default date/time pattern.
            paragraph.AddText(run.Timestamp.ToLocalTime().ToString());
            String? version = AboutHelper.GetVersionFriendlyName(run.FoCalVersion);
            // Falls back to the raw version string stored in the run when it has no friendly name.
            if (version == null)
            {
                version = run.FoCalVersion;
            }
            paragraph.AddText(" with FoCal " + version);
            paragraph.Format.Alignment = ParagraphAlignment.Center;
            paragraph.Format.Font.Size = Unit.FromPoint(7.0);
            paragraph.Format.SpaceAfter = "0.2cm";
        }

        // Report stamp
        paragraph = section.AddParagraph("Report created on: ");
        // The creation time uses the local clock at render time, independent of the run.
        DateTime now = DateTime.Now.ToLocalTime();
        paragraph.AddText(now.ToString());
        paragraph.AddText(" with FoCal " + PlatformUtilities.Instance.GetFriendlyReleaseVersionString(false));
        paragraph.Format.Alignment = ParagraphAlignment.Center;
        paragraph.Format.Font.Size = Unit.FromPoint(7.0);
        paragraph.Format.SpaceAfter = "1.0cm";
    }

    /// <summary>
    /// Appends a heading and three linked entries to the last section. Each entry links to the
    /// bookmark named "Paragraphs", "Tables" or "Charts", and its page number comes from a
    /// page-reference field to that same name.
    /// </summary>
    public static void DefineTableOfContents(Document document)
    {
        Section section = document.LastSection;
        Paragraph paragraph = section.AddParagraph("Table of Contents");
        paragraph.Format.Font.Size = 14;
        paragraph.Format.Font.Bold = true;
        paragraph.Format.SpaceAfter = 24;
        paragraph.Format.OutlineLevel = OutlineLevel.Level1;

        paragraph = section.AddParagraph();
        paragraph.Style = "TOC";
        Hyperlink hyperlink = paragraph.AddHyperlink("Paragraphs");
        hyperlink.AddText("Paragraphs\t");
        hyperlink.AddPageRefField("Paragraphs");

        paragraph = section.AddParagraph();
        paragraph.Style = "TOC";
        hyperlink = paragraph.AddHyperlink("Tables");
        hyperlink.AddText("Tables\t");
        hyperlink.AddPageRefField("Tables");

        paragraph = section.AddParagraph();
        paragraph.Style = "TOC";
        hyperlink = paragraph.AddHyperlink("Charts");
        hyperlink.AddText("Charts\t");
        hyperlink.AddPageRefField("Charts");
    }

    /// <summary>
    /// Returns noRunDescription (possibly null) when there is no run. Otherwise, with CameraID
    /// "X1", ESN "123" and ClientName "Acme", it returns "for X1 (serial number 123) with Acme", or
    /// "for X1 with Acme" when shortFormat is true.
    /// </summary>
    static String? GetSerialNumberString(TestRun run, bool shortFormat, String? noRunDescription)
    {
        if (run == null)
        {
            return noRunDescription;
        }

        StringBuilder builder = new StringBuilder();
        builder.Append("for ");
        builder.Append(run.CameraID);
        if (!shortFormat)
        {
            builder.Append(" (serial number " + run.ESN + ")");
        }
        builder.Append(" with " + run.ClientName);

        return builder.ToString();
    }

    /// <summary>
    /// Adds running headers and footers to the last section. Because DifferentFirstPageHeaderFooter
    /// is set, the primary header and footer are left off page 1: page 1 gets only the cloned
    /// footer and no header. Page numbering restarts at 1.
    /// </summary>
    public static void DefineMediumPageHeaders(Document document, String thinLine, TestRun run, bool companyIsInOverview, ReportLogo left, ReportLogo right, String serverUrlintext, String? noRunDescription = null)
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
        // Header left corner: user's logo if they have one (and are unlocked), else the given left image
        ReportLogo? reportLogo = ReportLogoHelper.ValidatedLogo;
        Image image;
        // A validated customer logo, fitted to 2.8 × 0.8 cm, replaces the left image.
        if (reportLogo != null)
        {
            image = ReportLogoHelper.CreateImage(reportLogo, 2.8d, 0.8d);
        }
        else
        {
            image = new Image();
            image.Source = ImageHelper.FromBinary(left, false);
            image.Height = "0.5cm";
            image.LockAspectRatio = true;
        }
        paragraph.Add(image);
        row.Cells[0].Format.Alignment = ParagraphAlignment.Left;
        row.Cells[0].VerticalAlignment = VerticalAlignment.Center;
        row.Cells[0].Add(paragraph);

        // next to logo: the title line, then the camera and customer line below it
        paragraph = new Paragraph();
        paragraph.AddText(thinLine);

        // companyIsInOverview is passed as shortFormat, so when it is true the serial number is
        // left out of the header line.
        String? customerName = ReportHelper.GetSerialNumberString(run, companyIsInOverview, noRunDescription);
        // With a customer line, the title paragraph is added now and a new 6 pt paragraph holds
        // the customer text. Without one, the title paragraph itself is what the Add after this
        // block puts into the cell.
        if (customerName != null)
        {
            row.Cells[1].Add(paragraph);
            paragraph = new Paragraph();
            paragraph.Format.Font.Size = Unit.FromPoint(6.0);
            paragraph.AddText(customerName);
        }
        row.Cells[1].Format.Alignment = ParagraphAlignment.Center;
        row.Cells[1].VerticalAlignment = VerticalAlignment.Center;
        row.Cells[1].Add(paragraph);

        // Header right corner: company logo
        paragraph = new Paragraph();
        image = new Image();
        image.Source = ImageHelper.FromBinary(right, false);
        image.Height = "0.5cm";
        image.LockAspectRatio = true;
        paragraph.Add(image);
        row.Cells[2].Format.Alignment = ParagraphAlignment.Right;
        row.Cells[2].VerticalAlignment = VerticalAlignment.Center;
        row.Cells[2].Add(paragraph);

        section.Headers.Primary.Add(table);

        // Create footer
        table = new Table();
        table.AddColumn(Unit.FromCentimeter(5));
        table.AddColumn(Unit.FromCentimeter(6));
        table.AddColumn(Unit.FromCentimeter(5));
        row = table.AddRow();
        table.Borders.Top.Color = Colors.Black;
        table.TopPadding = Unit.FromCentimeter(0.1);

        paragraph = new Paragraph();
        if (run != null)
        {
            // Add timestamp
            CameraRun cameraRun = new CameraRun(run.RunXml);

            // The leading line break drops the 5 pt text onto a second line within the footer row.
            paragraph.AddLineBreak();
            paragraph.Format.Font.Size = Unit.FromPoint(5.0);
            paragraph.AddText("Test ID: " + cameraRun.GetTimestamp());
        }
        row.Cells[0].Format.Alignment = ParagraphAlignment.Left;
        row.Cells[0].VerticalAlignment = VerticalAlignment.Center;
        row.Cells[0].Add(paragraph);

        paragraph = new Paragraph();
        // The page and page-count fields are filled in when the document is rendered, giving for
        // example "3 of 7".
        paragraph.AddPageField();
        paragraph.AddText(" of ");
        paragraph.AddNumPagesField();
        row.Cells[1].Format.Alignment = ParagraphAlignment.Center;
        row.Cells[1].VerticalAlignment = VerticalAlignment.Center;
        row.Cells[1].Add(paragraph);

        paragraph = new Paragraph();
        if (!String.IsNullOrEmpty(serverUrlintext))
        {
            paragraph.AddLineBreak();
            paragraph.Format.Font.Size = Unit.FromPoint(5.0);
            paragraph.AddText(serverUrlintext);
        }
        row.Cells[2].Format.Alignment = ParagraphAlignment.Right;
        row.Cells[2].VerticalAlignment = VerticalAlignment.Center;
        row.Cells[2].Add(paragraph);

        section.Footers.Primary.Add(table);

        // The first-page footer receives a separate copy of the footer table rather than the same
        // object already added to the primary footer.
        section.Footers.FirstPage.Add(table.Clone());
    }

    /// <summary>
    /// Adds, in order: a Heading2 title, an empty paragraph, a 5 + 7 cm bordered table with a
    /// shaded "Property"/"Description" header row and one row per entry, and a paragraph holding a
    /// line break. An empty list yields just the header row.
    /// </summary>
    public static void DefineOverviewTable(Document document, String title, List<OverviewRow> overview)
    {
        document.LastSection.AddParagraph(title, StyleNames.Heading2);

        Table table = new Table();
        table.Borders.Width = 0.75;

        Column column = table.AddColumn(Unit.FromCentimeter(5));
        column.Format.Alignment = ParagraphAlignment.Left;

        column = table.AddColumn(Unit.FromCentimeter(7));

        Row row = table.AddRow();
        row.Shading.Color = Colors.PaleGoldenrod;
        Cell cell = row.Cells[0];
        cell.AddParagraph("Property");
        cell.VerticalAlignment = VerticalAlignment.Top;

        row.Cells[1].AddParagraph("Description");

        foreach (OverviewRow entry in overview)
        {
            Row tableRow = table.AddRow();
            tableRow.Cells[0].AddParagraph(entry.Field);

            cell = tableRow.Cells[1];

            Paragraph paragraph = new Paragraph();
            // A null value is shown as "Unknown", coloured with the entry's colour.
            paragraph.AddText(entry.Value ?? "Unknown");
            paragraph.Format.Font.Color = GetMigraDocColor(entry.Colour);
            cell.Add(paragraph);
        }

        document.LastSection.AddParagraph();

        document.LastSection.Add(table);

        document.LastSection.AddParagraph().AddLineBreak();
    }

    /// <summary>
    /// Copies alpha, red, green and blue unchanged; for example (255, 200, 0, 0) stays opaque red.
    /// </summary>
    static MigraDocCore.DocumentObjectModel.Color GetMigraDocColor(NORVOLIO.Drawing.Color colour)
    {
        return new MigraDocCore.DocumentObjectModel.Color(colour.A, colour.R, colour.G, colour.B);
    }
}
