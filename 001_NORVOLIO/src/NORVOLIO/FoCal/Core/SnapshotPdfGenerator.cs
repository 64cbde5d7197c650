/*
 * Builds a PDF report of a camera settings snapshot with MigraDoc and PdfSharpCore, and writes it
 * to a path or a stream. Generate runs CreateDocument, which fills the shared _document field in a
 * fixed order: properties, styles, one section with header and footer, the title page, then a
 * second section of settings tables. It then renders and saves the document, reporting progress
 * through the optional callback. The unit handler and _crs are chosen in the constructor from the
 * snapshot's SourceUCID, and they supply names, the settings list and value formatting. Settings
 * are filtered by the flags in _preferences, grouped, and laid out in tables whose page breaks are
 * forced by a rough line-count estimate.
 */
global using ltttt = NORVOLIO.FoCal.Core.SnapshotPdfGenerator;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.DocumentObjectModel.Shapes;
using MigraDocCore.DocumentObjectModel.Tables;
using MigraDocCore.Rendering;
using MigraColors = MigraDocCore.DocumentObjectModel.Colors;
using PdfSharpCore.Fonts;
using PdfSharpCore.Pdf;
using NORVOLIO.Debugging;
using NORVOLIO.FoCal.Core.Resources;

namespace NORVOLIO.FoCal.Core
{
    internal class SnapshotPdfGenerator : lttrt
    {
        /// <summary>
        /// Only used to log a warning when an image to embed is null.
        /// </summary>
        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();
        private readonly tltltr _snapshotDetails;
        private readonly trllrl _unitHandler;
        private rllll _preferences;
        private readonly tltrlr _crs;
        /// <summary>
        /// Receives values from 0 to 95 during generation and null once saving has finished; the
        /// callback itself may be null.
        /// </summary>
        private readonly Action<int?> _progressCallback;
        /// <summary>
        /// Built by CreateDocument and read by every Define/Add method, so those must run only
        /// after it is assigned.
        /// </summary>
        private Document _document;

        public SnapshotPdfGenerator(tltltr snapshotDetails, rllll preferences, Action<int?> progressCallback)
        {
            // The font resolver and image source are process-wide statics. Both are set only when
            // no resolver is installed yet; otherwise the existing resolver is kept and the image
            // source is not touched here.
            if (GlobalFontSettings.FontResolver == null)
            {
                rllrt fontResolver = new rllrt();
                GlobalFontSettings.FontResolver = fontResolver;
                rlrrl imageSource = new rlrrl();
                MigraDocCore.DocumentObjectModel.MigraDoc.DocumentObjectModel.Shapes.ImageSource.ImageSourceImpl = imageSource;
            }

            this._snapshotDetails = snapshotDetails;
            this._preferences = preferences;
            this._progressCallback = progressCallback;

            // The unit handler and _crs are both looked up from the same SourceUCID, so the
            // header, footer and settings all describe the same source.
            this._unitHandler = trllrl.rt(this._snapshotDetails.l.SourceUCID);
            this._crs = llrlllt.l(this._snapshotDetails.l.SourceUCID);
        }

        /// <summary>
        /// Forwards to the path overload.
        /// </summary>
        public void ltt(string l) => Generate(l);

        public void Generate(string absolutePdfPath)
        {
            // File.Create creates or overwrites the file, and the using block closes it after the
            // PDF has been saved, including when rendering throws.
            using (FileStream writeFile = File.Create(absolutePdfPath))
            {
                this.Generate(writeFile);
            }
        }

        private void UpdateProgress(int? progressValue)
        {
            this._progressCallback?.Invoke(progressValue);
        }

        /// <summary>
        /// Progress is reported at 0 before building, 10 before rendering, 10 to 90 from the
        /// renderer's prepare events, 95 before saving, and null when done.
        /// </summary>
        private void Generate(Stream stream)
        {
            this.UpdateProgress(0);

            Document document = this.CreateDocument();
            // The true argument selects Unicode text encoding in the renderer.
            PdfDocumentRenderer documentRenderer = new PdfDocumentRenderer(true)
            {
                Document = document
            };
            // Subscribed before RenderDocument so that the preparation events fired during
            // rendering reach the callback.
            documentRenderer.DocumentRenderer.PrepareDocumentProgress += this.PrepareDocumentProgress;
            this.UpdateProgress(10);
            documentRenderer.RenderDocument();
            this.UpdateProgress(95);
            // Compression must be chosen before Save, which writes the content streams.
            documentRenderer.PdfDocument.Options.FlateEncodeMode = PdfFlateEncodeMode.BestCompression;
            documentRenderer.PdfDocument.Save(stream);
            this.UpdateProgress(null);
        }

        private void PrepareDocumentProgress(object sender, DocumentRenderer.PrepareDocumentProgressEventArgs eventArgs)
        {
            // Scales the renderer's step count into the 10 to 90 band. For example, Value 50 of
            // Maximum 200 gives 25 percent in integer arithmetic, and 25 × 0.8 + 10 reports 30.
            int percentage = eventArgs.Value * 100 / eventArgs.Maximum;
            this.UpdateProgress((int)(((double)percentage * 0.8d) + 10));
        }

        private Document CreateDocument()
        {
            // Styles are defined before any content so that later paragraphs can refer to them by
            // name. The section is added before the header and footer because those write into
            // LastSection.
            this._document = new Document();
            this.DefineDocumentProperties();
            this.DefineStyles();
            this._document.AddSection();
            this.DefineHeader();
            this.AddFooter();
            this.AddTitlePage();
            this.AddConfigPages();

            return this._document;
        }

        /// <summary>
        /// Splits template at the first "{0}", adds the text before it, lets substituteAction
        /// append formatted content to the same paragraph, then adds the rest. For "Press {0} now"
        /// the index is 6, so "Press " is added, then the substitute, then " now" from index 9. The
        /// template is expected to contain the placeholder.
        /// </summary>
        private static void AddParagraphWithSubstitution(Paragraph paragraph, string template, Action substituteAction)
        {
            int substitutionPoint = template.IndexOf("{0}", StringComparison.Ordinal);

            // A placeholder at index 0 has no prefix text to add.
            if (substitutionPoint > 0)
            {
                paragraph.AddText(template.Substring(0, substitutionPoint));
            }

            substituteAction();

            // Adding 3 skips the three characters of "{0}"; a placeholder at the very end leaves
            // no suffix.
            if (substitutionPoint + 3 < template.Length)
            {
                paragraph.AddText(template.Substring(substitutionPoint + 3));
            }
        }

        /// <summary>
        /// Adds image to paragraph, or a placeholder message when the image is null. height is in
        /// centimetres, and 0 keeps the size produced by the converter. Because LockAspectRatio is
        /// on, setting only the height lets the width follow.
        /// </summary>
        private void AddImageToDocument(Paragraph paragraph, rlrlll image, bool addBorder, bool formatCentered = true, float height = 0)
        {
            if (image == null)
            {
                _logger.Warning("WARNING: Failed to add image to document");
                paragraph.AddText(UIMsgStrings.ltltt);
                return;
            }

            Image migraImage = new Image();
            // addBorder is passed with the image to rlrlr.eit.l, which produces the image source.
            // The LineFormat below separately gives the MigraDoc image a 1 pt black outline.
            migraImage.Source = rlrlr.eit.l(image, addBorder);
            migraImage.LockAspectRatio = true;
            migraImage.LineFormat.Color = MigraColors.Black;
            migraImage.LineFormat.Width = 1;

            if (height != 0)
            {
                migraImage.Height = Unit.FromCentimeter(height);
            }

            paragraph.Add(migraImage);

            // Alignment applies to the whole paragraph, so any text already in it is centred too.
            if (formatCentered)
            {
                paragraph.Format.Alignment = ParagraphAlignment.Center;
            }
        }

        private void DefineStyles()
        {
            // Plain numbers assigned to MigraDoc units are points, so 10 means 10 pt and spacing
            // means 2.5 pt.
            Style style = this._document.Styles["Normal"];

            style.Font.Name = "OpenSans";
            style.Font.Size = 10;
            float spacing = 2.5f;

            // The negative SpaceBefore pulls each Normal paragraph 2.5 pt towards the previous
            // one, offsetting the 2.5 pt SpaceAfter. Every style based on Normal inherits this.
            style.ParagraphFormat.SpaceBefore = -spacing;
            style.ParagraphFormat.SpaceAfter = spacing;

            Style style1 = this._document.Styles["Heading1"];
            style1.Font.Size = 14;
            style1.Font.Bold = true;
            style1.Font.Color = MigraColors.DarkBlue;
            style1.ParagraphFormat.SpaceBefore = "12pt";
            style1.ParagraphFormat.SpaceAfter = 6;

            Style style2 = this._document.Styles["Heading2"];
            style2.Font.Size = 12;
            style2.Font.Bold = true;
            style2.ParagraphFormat.PageBreakBefore = false;
            style2.ParagraphFormat.SpaceBefore = "12pt";
            style2.ParagraphFormat.SpaceAfter = 6;

            Style style3 = this._document.Styles["Heading3"];
            style3.Font.Size = 11;
            style3.Font.Bold = true;
            style3.Font.Italic = true;
            style3.ParagraphFormat.SpaceBefore = "12pt";
            style3.ParagraphFormat.SpaceAfter = 3;

            // The 16 cm right tab stops in Header, Footer and TOC line up with the 16 cm total
            // width of the header and footer tables.
            Style style4 = this._document.Styles["Header"];
            style4.Font.Size = 8;
            style4.ParagraphFormat.AddTabStop(Unit.FromCentimeter(16), TabAlignment.Right);

            Style style5 = this._document.Styles["Footer"];
            style5.Font.Size = 8;
            style5.ParagraphFormat.AddTabStop("16cm", TabAlignment.Right);
            style5.ParagraphFormat.Font.Color = MigraColors.Gray;

            // The styles added here are based on Normal and inherit its font and spacing unless
            // overridden. Paragraphs elsewhere select them by these exact names.
            Style style8 = this._document.Styles.AddStyle("TextBox", "Normal");
            style8.ParagraphFormat.Alignment = ParagraphAlignment.Justify;
            style8.ParagraphFormat.Borders.Width = 2.5;
            style8.ParagraphFormat.Borders.Distance = "3pt";
            style8.ParagraphFormat.Shading.Color = MigraColors.SkyBlue;

            Style style9 = this._document.Styles.AddStyle("TOC", "Normal");
            style9.ParagraphFormat.AddTabStop("16cm", TabAlignment.Right, TabLeader.Dots);
            style9.ParagraphFormat.Font.Color = MigraColors.Blue;

            Style style10 = this._document.Styles.AddStyle("HeaderTitle", "Normal");
            style10.Font.Size = 14;
            style10.Font.Bold = true;
            style10.Font.Color = MigraColors.DarkBlue;
            style10.ParagraphFormat.SpaceAfter = 6;

            Style style11 = this._document.Styles.AddStyle("OverviewTable", "Normal");
            style11.Font.Size = 10;
            style11.ParagraphFormat.AddTabStop("5cm", TabAlignment.Left);
            style11.ParagraphFormat.SpaceBefore = Unit.FromPoint(2);
            style11.ParagraphFormat.SpaceAfter = Unit.FromPoint(2);

            Style style12 = this._document.Styles.AddStyle("SettingsTable", "Normal");
            style12.Font.Size = 8;

            // Used for the explanatory paragraphs at the end of the title page.
            Style style13 = this._document.Styles.AddStyle("Guide", "Normal");
            style13.Font.Size = 9;
            style13.ParagraphFormat.SpaceAfter = 3;
        }

        private void DefineDocumentProperties()
        {
            // Title and subject share the same localised string.
            this._document.Info.Title = UIMsgStrings.lrttt;
            this._document.Info.Subject = UIMsgStrings.lrttt;
            this._document.Info.Author = "Brinorex Technology Ltd";
        }

        private void DefineHeader()
        {
            // The header is a two-column table, 13 cm for text and 3 cm for the logo, placed on
            // the section's primary header so it repeats on each page of that section.
            string nameString = this._unitHandler.ltt;
            string serialNumberString = this._snapshotDetails.l.SourceCameraBodyID;
            string titleString = this._snapshotDetails.l.Title;
            Table table = this._document.LastSection.Headers.Primary.AddTable();
            table.AddColumn(Unit.FromCentimeter(13));
            table.AddColumn(Unit.FromCentimeter(3));
            Row row = table.AddRow();
            table.Borders.Bottom.Color = MigraColors.Black;
            Paragraph paragraph = row.Cells[0].AddParagraph();
            row.Cells[0].VerticalAlignment = VerticalAlignment.Bottom;
            paragraph.Style = "HeaderTitle";
            paragraph.AddText("FoCal Snapshot");
            paragraph = row.Cells[0].AddParagraph();
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
            stringBuilder.Append(nameString);

            // The serial suffix is appended only when a body ID is present.
            if (!String.IsNullOrEmpty(serialNumberString))
            {
                stringBuilder.Append($" s/n:{serialNumberString}");
            }

            // Without a title the line reads "name s/n:123"; with the title "Studio" it becomes
            // "Studio (name s/n:123)", where the builder's contents are inserted by interpolation.
            if (String.IsNullOrEmpty(titleString))
            {
                paragraph.AddText(stringBuilder.ToString());
            }
            else
            {
                paragraph.AddText($"{titleString} ({stringBuilder})");
            }

            paragraph = row.Cells[1].AddParagraph();
            paragraph.Style = "HeaderTitle";
            row.Cells[1].VerticalAlignment = VerticalAlignment.Bottom;
            paragraph.Format.Alignment = ParagraphAlignment.Right;
            // The logo is fixed at 2.5 cm wide with its height following the aspect ratio, inside
            // the 3 cm column.
            Image migraImage = new Image();
            migraImage.Source = rlrlr.eit.l(EmbeddedAssets.FoCalLogo, true);
            migraImage.Width = "2.5cm";
            migraImage.LockAspectRatio = true;
            paragraph.Add(migraImage);
        }

        private void AddFooter()
        {
            HeaderFooter footer = this._document.LastSection.Footers.Primary;
            // The stored value is rebuilt from its ticks with DateTimeKind.Utc so that ToLocalTime
            // converts it rather than treating it as already local.
            DateTime createDateTime = new DateTime(this._snapshotDetails.l.CreateTimeUTC.Ticks, DateTimeKind.Utc);
            DateTime printDateTime = DateTime.Now;
            Table table = footer.AddTable();
            table.AddColumn(Unit.FromCentimeter(8));
            table.AddColumn(Unit.FromCentimeter(8));
            Row row = table.AddRow();
            table.Borders.Top.Color = MigraColors.Black;
            Paragraph paragraph = row.Cells[0].AddParagraph();
            paragraph.Style = "Footer";
            // The "f" format is the long date with short time in the current culture.
            paragraph.AddText($"FoCal Snapshot: {this._unitHandler.ltt} ({createDateTime.ToLocalTime():f})");
            paragraph = row.Cells[0].AddParagraph();
            paragraph.Style = "Footer";
            // The localised template receives the unit name as {0} and _crs.r as {1}.
            paragraph.AddText(string.Format(UIMsgStrings.lrttr, this._unitHandler.ltt, this._crs.r));
            paragraph = row.Cells[1].AddParagraph();
            paragraph.Style = "Footer";
            paragraph.Format.Alignment = ParagraphAlignment.Right;
            paragraph.AddText($"© {printDateTime.Year} Brinorex Technology Ltd");
            paragraph = row.Cells[1].AddParagraph();
            paragraph.Style = "Footer";
            paragraph.Format.Alignment = ParagraphAlignment.Right;
            paragraph.AddText("www.reikanfocal.example");
        }

        private void AddTitlePage()
        {
            Table table;
            Paragraph paragraph;
            Font faFont;
            Font greyFont;

            // Builds the first page in the first section. It adds the logo and title, then an
            // overview table for the report date, tables of camera, snapshot and tool details, and
            // finally three guide paragraphs that explain the formatting used in the settings
            // tables.
            Section section = this._document.LastSection;
            paragraph = new Paragraph();
            Image logoImage = new Image();
            logoImage.Source = rlrlr.eit.l(EmbeddedAssets.SnapshotsLogo, true);
            logoImage.Width = "8cm";
            logoImage.LockAspectRatio = true;
            paragraph.Add(logoImage);
            paragraph.Format.SpaceBefore = Unit.FromPoint(48);
            paragraph.Format.Alignment = ParagraphAlignment.Center;
            section.Add(paragraph);
            paragraph = new Paragraph();
            paragraph.Style = "Heading1";
            paragraph.AddText(UIMsgStrings.ltrlt);
            paragraph.Format.SpaceBefore = Unit.FromPoint(48);
            section.Add(paragraph);
            // AddOverviewEntry appends rows to whatever table currently holds, so each table must
            // be created before its entries are added.
            table = section.AddTable();
            table.AddColumn(Unit.FromCentimeter(5));
            table.AddColumn(Unit.FromCentimeter(9));
            // This row shows the time the report is generated; the snapshot's own creation time is
            // listed further down.
            AddOverviewEntry(UIMsgStrings.lrtrt, DateTime.Now.ToString("f"));
            section.AddParagraph(NORVOLIO.FoCal.Common.Resources.Strings.tlrr, "Heading2");
            table = section.AddTable();
            table.AddColumn(Unit.FromCentimeter(5));
            table.AddColumn(Unit.FromCentimeter(9));
            AddOverviewEntry(NORVOLIO.FoCal.Common.Resources.Strings.llttll, this._unitHandler.ltt);
            AddOverviewEntry(NORVOLIO.FoCal.Common.Resources.Strings.ltrtrr, this._snapshotDetails.l.SourceCameraBodyID);
            AddOverviewEntry(NORVOLIO.FoCal.Common.Resources.Strings.rltll, this._snapshotDetails.l.SourceCameraFirmware);
            section.AddParagraph("Snapshot", "Heading2");
            table = section.AddTable();
            table.AddColumn(Unit.FromCentimeter(5));
            table.AddColumn(Unit.FromCentimeter(9));
            AddOverviewEntry(UIMsgStrings.ltrrt, this._snapshotDetails.l.Title);
            AddOverviewEntry(UIMsgStrings.lrtrt, new DateTime(this._snapshotDetails.l.CreateTimeUTC.Ticks, DateTimeKind.Utc).ToLocalTime().ToString("f"));
            // Shows how many entries the snapshot's t array holds.
            AddOverviewEntry(UIMsgStrings.ltrlr, this._snapshotDetails.t.Length.ToString());
            // Notes are added unbolded, unlike the other values.
            AddOverviewEntry(UIMsgStrings.ltrll, this._snapshotDetails.l.UserNotes, false);
            paragraph = new Paragraph();
            paragraph.Format.SpaceBefore = "1cm";
            paragraph.Style = "Heading3";
            paragraph.AddText(UIMsgStrings.ltrrr);
            section.Add(paragraph);
            table = section.AddTable();
            table.AddColumn(Unit.FromCentimeter(5));
            table.AddColumn(Unit.FromCentimeter(9));
            // Combines rrrr.lrrt.rt(false) with the platform's app version and OS string, as "name
            // (version and OS)".
            string toolNameAndVersion = $"{rrrr.lrrt.rt(false)} ({PlatformUtilities.Instance.GetAppVersionPlusOSIDString(false)})";
            AddOverviewEntry(UIMsgStrings.ltrtr, toolNameAndVersion);
            AddOverviewEntry(UIMsgStrings.lrttl, this._crs.r);
            paragraph = new Paragraph();
            paragraph.Style = "Heading2";
            paragraph.AddText(UIMsgStrings.ltltr);
            paragraph.Format.SpaceBefore = Unit.FromPoint(36);
            section.Add(paragraph);
            // faFont and greyFont must be assigned before AddParagraphWithSubstitution runs the
            // local functions that read them.
            faFont = new Font("fa");
            paragraph = new Paragraph();
            paragraph.Style = "Guide";
            AddParagraphWithSubstitution(paragraph, UIMsgStrings.ltlrl, AddHighlightSubstitution);
            section.Add(paragraph);
            paragraph = new Paragraph();
            paragraph.Style = "Guide";
            // Takes the font name and size from Normal and changes only the colour, so the
            // substituted text matches the surrounding text.
            greyFont = new Font(this._document.Styles.Normal.Font.Name, this._document.Styles.Normal.Font.Size);
            greyFont.Color = this.GreyColour;
            AddParagraphWithSubstitution(paragraph, UIMsgStrings.ltlrt, AddGreySubstitution);
            section.Add(paragraph);
            paragraph = new Paragraph();
            paragraph.Style = "Guide";
            // The glyph inserted here is the same one the settings tables place beside settings
            // that cannot be set.
            AddParagraphWithSubstitution(paragraph, UIMsgStrings.ltltl, AddWarningSubstitution);
            section.Add(paragraph);

            // Writes a label/value row into the current table and reassigns the shared paragraph
            // variable. A null or empty value leaves the value cell blank.
            void AddOverviewEntry(string label, string value, bool boldValue = true)
            {
                Row row = table.AddRow();

                paragraph = row.Cells[0].AddParagraph();
                paragraph.Style = "OverviewTable";
                paragraph.AddText(label);
                paragraph = row.Cells[1].AddParagraph();
                paragraph.Style = "OverviewTable";

                if (!String.IsNullOrEmpty(value))
                {
                    if (boldValue)
                    {
                        paragraph.AddFormattedText(value, TextFormat.Bold);
                        return;
                    }

                    paragraph.AddText(value);
                }
            }

            void AddHighlightSubstitution()
            {
                paragraph.AddFormattedText(UIMsgStrings.ltllt, TextFormat.Bold);
            }

            void AddGreySubstitution()
            {
                paragraph.AddFormattedText(UIMsgStrings.ltlrr, greyFont);
            }

            void AddWarningSubstitution()
            {
                paragraph.AddFormattedText("\uF023", faFont);
            }
        }

        /// <summary>
        /// Collects the snapshot's settings and keeps only groups with at least one setting that
        /// ShouldAddSetting accepts. It writes one headed table per group into a new section that
        /// follows the title page.
        /// </summary>
        private void AddConfigPages()
        {
            Section section = this._document.AddSection();
            Dictionary<NORVOLIO.Cameras.Settings.Groups, NORVOLIO.Cameras.Settings.SettingEntity[]> settings = this._crs.tlttt(this._snapshotDetails);
            Dictionary<NORVOLIO.Cameras.Settings.Groups, NORVOLIO.Cameras.Settings.SettingEntity[]> settingsFiltered = [];
            // Iterating the enum values rather than the dictionary adds groups to settingsFiltered
            // in enum declaration order, and groups without an entry are skipped.
            foreach (NORVOLIO.Cameras.Settings.Groups group in Enum.GetValues(typeof(NORVOLIO.Cameras.Settings.Groups)))
            {
                // For a missing group, FirstOrDefault yields a default pair whose Value is null,
                // which the check below filters out.
                NORVOLIO.Cameras.Settings.SettingEntity[] values = settings.Where(pair => pair.Key == group).FirstOrDefault().Value;
                if (values != null)
                {
                    settingsFiltered.Add(group, values);
                }
            }

            Dictionary<NORVOLIO.Cameras.Settings.Groups, lrllr.UISetting[]> formattedSettings = [];
            foreach (KeyValuePair<NORVOLIO.Cameras.Settings.Groups, NORVOLIO.Cameras.Settings.SettingEntity[]> pair in settingsFiltered)
            {
                NORVOLIO.Cameras.Settings.Groups group = pair.Key;
                NORVOLIO.Cameras.Settings.SettingEntity[] groupSettings = pair.Value;
                List<lrllr.UISetting> addList = [];
                foreach (NORVOLIO.Cameras.Settings.SettingEntity settingEntity in groupSettings)
                {
                    // Create may return null; such settings are dropped along with those
                    // ShouldAddSetting rejects.
                    lrllr.UISetting formattedSetting = lrllr.UISetting.Create(settingEntity, this._crs, false, false);

                    if (formattedSetting != null && this.ShouldAddSetting(formattedSetting))
                    {
                        addList.Add(formattedSetting);
                    }
                }

                // A group whose settings were all filtered out gets no heading or table.
                if (addList.Any())
                {
                    formattedSettings.Add(group, addList.ToArray());
                }
            }

            foreach (KeyValuePair<NORVOLIO.Cameras.Settings.Groups, lrllr.UISetting[]> pair in formattedSettings)
            {
                // The group heading comes from tltrll.l, and no subheading is passed.
                this.AddSettingsToSection(section, pair.Value, tltrll.l(pair.Key), null);
            }
        }

        /// <summary>
        /// Builds a new MigraDoc colour from the platform grey on each read.
        /// </summary>
        private MigraDocCore.DocumentObjectModel.Color GreyColour
        {
            get
            {
                return this.MakeColor(NORVOLIO.Drawing.Color.Gray);
            }
        }

        /// <summary>
        /// Lays out a 1 cm lead column for the marker glyph, plus either three value columns (6, 5
        /// and 5 cm) when defaults are shown or two of 8 cm, totalling 17 cm either way. Returns
        /// the table after adding an optional heading row and the shaded column-header row.
        /// </summary>
        private Table AddSettingsTableToSection(Section section, string heading, string subHeading)
        {
            Cell cell = null;
            Row row;
            Paragraph paragraph = null;

            float[] columnWidths;
            if (this._preferences.ShowDefault)
            {
                columnWidths = new float[] { 6f, 5f, 5f };
            }
            else
            {
                columnWidths = new float[] { 8f, 8f };
            }

            Table table = section.AddTable();
            // The -1 cm indent moves the 1 cm lead column into the left margin, so the remaining
            // 16 cm start at the margin like the header and footer.
            table.Rows.LeftIndent = Unit.FromCentimeter(-1);
            table.AddColumn(Unit.FromCentimeter(1));
            foreach (float columnWidth in columnWidths)
            {
                table.AddColumn(Unit.FromCentimeter(columnWidth));
            }

            if (!string.IsNullOrEmpty(heading))
            {
                Row headingRow = table.AddRow();
                // MergeRight counts extra cells, so with 4 columns the heading spans columns 1 to
                // 3, and with 3 columns it spans columns 1 to 2. Column 0 stays free for the
                // subheading.
                headingRow.Cells[1].MergeRight = table.Columns.Count - 2;
                Paragraph headingParagraph = new Paragraph
                {
                    Style = "Heading1"
                };
                headingParagraph.AddText(heading);
                headingRow.Cells[1].Add(headingParagraph);

                if (!String.IsNullOrEmpty(subHeading))
                {
                    headingParagraph = new Paragraph();
                    headingParagraph.AddText(subHeading);
                    headingRow.Cells[0].Add(headingParagraph);
                }
            }

            row = table.AddRow();
            row.TopPadding = Unit.FromPoint(3);
            row.BottomPadding = Unit.FromPoint(3);
            // The header row is filled through a local function that writes into the shared cell
            // and paragraph variables and the current row.
            AddHeaderCell(1, UIMsgStrings.ltrrl);
            AddHeaderCell(2, UIMsgStrings.ltrtl);

            // The third value column exists only with ShowDefault, matching the column widths
            // chosen above.
            if (this._preferences.ShowDefault)
            {
                AddHeaderCell(3, UIMsgStrings.ltllr);
            }

            return table;

            void AddHeaderCell(int column, string text)
            {
                cell = row.Cells[column];
                cell.Shading.Color = this.MakeColor(NORVOLIO.Drawing.Color.ll(192, 192, 192));
                paragraph = new Paragraph();
                paragraph.Style = "SettingsTable";
                paragraph.AddText(text);
                paragraph.Format.Font.Bold = true;
                cell.Add(paragraph);
            }
        }

        private void AddSettingsToSection(Section section, IEnumerable<lrllr.UISetting> settings, string heading, string subHeading)
        {
            Paragraph paragraph;
            Cell cell;
            Table table;

            // A group larger than numberOnPage starts on a new page. With outlines each row is
            // taller, so the threshold drops from 25 to 17.
            int numberOnPage = this._preferences.ShowOutline ? 17 : 25;

            if (settings.Count() > numberOnPage)
            {
                section.AddPageBreak();
            }

            table = this.AddSettingsTableToSection(section, heading, subHeading);

            // totalTextLines is an estimate in tenths of a line, built from
            // GetNumberOfLinesForText plus fixed image costs. Once it passes 330, the rest of the
            // group continues on a new page under a fresh header row without the heading.
            int currentNo = 0;
            int totalTextLines = 0;
            foreach (lrllr.UISetting setting in settings)
            {
                if (totalTextLines > 330)
                {
                    section.AddPageBreak();
                    table = this.AddSettingsTableToSection(section, null, null);
                    totalTextLines = 0;
                }

                int nameLines = 0;
                int defaultLines = 0;
                int snapshotLines = 0;
                Row row = table.AddRow();
                row.TopPadding = Unit.FromPoint(2);
                row.BottomPadding = Unit.FromPoint(2);

                // Settings that cannot be set get the fa-font glyph, right-aligned in the lead
                // column.
                if (setting.CannotSet)
                {
                    cell = row.Cells[0];
                    cell.VerticalAlignment = MigraDocCore.DocumentObjectModel.Tables.VerticalAlignment.Center;
                    Paragraph lockParagraph = new Paragraph();
                    lockParagraph.Style = "SettingsTable";
                    lockParagraph.Format.Alignment = ParagraphAlignment.Right;
                    lockParagraph.Format.Font.Name = "fa";
                    lockParagraph.AddText("\uF023");
                    cell.Add(lockParagraph);
                }

                cell = row.Cells[1];

                // Even rows (0, 2, 4 …) are shaded light grey in every value column; the lead
                // column is never shaded.
                if (currentNo % 2 == 0)
                {
                    cell.Shading.Color = this.MakeColor(NORVOLIO.Drawing.Color.ll(240, 240, 240));
                }

                paragraph = new Paragraph();
                paragraph.Style = "SettingsTable";
                paragraph.AddText(setting.Name);
                // Name line estimates use column 1, the name column, which is 6 or 8 cm wide.
                nameLines = GetNumberOfLinesForText(setting.Name, table.Columns[1].Width.Centimeter);

                if (this._preferences.ShowOutline)
                {
                    paragraph.AddLineBreak();
                    paragraph.AddFormattedText(setting.Outline, TextFormat.Italic);
                    nameLines += GetNumberOfLinesForText(setting.Outline, table.Columns[1].Width.Centimeter);
                }

                // Greyed when the setting is not enabled for write or cannot be set; AddCellEntry
                // applies the same rule to the value cells.
                if (!setting.EnabledForWrite || setting.CannotSet)
                {
                    paragraph.Format.Font.Color = this.GreyColour;
                }

                cell.Add(paragraph);
                cell = row.Cells[2];

                if (currentNo % 2 == 0)
                {
                    cell.Shading.Color = this.MakeColor(NORVOLIO.Drawing.Color.ll(240, 240, 240));
                }

                // cell must point at the target cell before AddCellEntry runs, because the local
                // function adds its paragraph to whatever cell currently holds.
                string defaultValue = (string)this.GetTextForMode(setting, s => s.CurrentValue);
                defaultLines += AddCellEntry(defaultValue, false);

                if (this._preferences.ShowDefault)
                {
                    cell = row.Cells[3];

                    if (currentNo % 2 == 0)
                    {
                        cell.Shading.Color = this.MakeColor(NORVOLIO.Drawing.Color.ll(240, 240, 240));
                    }

                    // Stays empty when the condition below is false, in which case AddCellEntry
                    // writes an empty paragraph.
                    string snapshotValue = "";

                    // When the ll preference is on and setting.IsFactoryDefaultValue is set, the snapshot cell is
                    // left empty instead of repeating a value.
                    if (!this._preferences.OnlyShowDefaultIfChanged || !setting.IsFactoryDefaultValue)
                    {
                        snapshotValue = (string)this.GetTextForMode(setting, s => s.DefaultValue);
                    }

                    snapshotLines = AddCellEntry(snapshotValue, true);
                }

                // A row costs as much as its tallest cell; snapshotLines stays 0 when the third
                // column is absent.
                int maxLines = new int[]
                {
                    nameLines,
                    defaultLines,
                    snapshotLines
                }.Max();
                totalTextLines += maxLines;
                currentNo += 1;

                // Builds one value paragraph, optionally preceded by an image, adds it to the
                // current cell, and returns its estimated height in the same tenth-of-a-line
                // units.
                int AddCellEntry(string value, bool isSnapshotValue)
                {
                    int lines = 0;
                    paragraph = new Paragraph
                    {
                        Style = "SettingsTable"
                    };

                    if (!String.IsNullOrEmpty(value))
                    {
                        // For settings with dlf "53512", a non-zero numeric resource ID is turned
                        // into a thumbnail through lttrr and its l(640). An ID of 0 replaces the
                        // value with the UIMsgStrings.lrtrr text instead.
                        if (setting.dlf == "53512")
                        {
                            if (this._preferences.ShowGraphics)
                            {
                                // Each column reads the numeric property matching its text:
                                // DefaultValueNumeric for the cell filled from DefaultValue, and
                                // CurrentValueNumeric for the one filled from CurrentValue.
                                long? resourceId = isSnapshotValue ? setting.DefaultValueNumeric : setting.CurrentValueNumeric;

                                if (resourceId.HasValue)
                                {
                                    if (resourceId.Value != 0)
                                    {
                                        lttrr converter = new lttrr(this._unitHandler.rr, (int)resourceId.Value);
                                        rlrlll thumbnail = converter.l(640);

                                        this.AddImageToDocument(paragraph, thumbnail, false, true, 3);
                                        paragraph.AddLineBreak();
                                        // The costs 66 and 88 keep the same 22-per-centimetre
                                        // ratio as the 3 cm and 4 cm image heights.
                                        lines += 66;
                                    }
                                    else
                                    {
                                        value = UIMsgStrings.lrtrr;
                                    }
                                }
                            }
                        }
                        else if ((setting.SpecialType is lrllr.SpecialTypes.TypeB or lrllr.SpecialTypes.None or lrllr.SpecialTypes.TypeC) && this._preferences.ShowGraphics)
                        {
                            // When SpecialType is TypeB, None or TypeC and graphics are on, rlllr
                            // draws an image for the chosen side via l(480), bordered and 4 cm
                            // high. A null image becomes fallback text in AddImageToDocument.
                            rlllr focusArea = new rlllr(setting, isSnapshotValue);
                            rlrlll focusAreaImage = focusArea.l(480);

                            this.AddImageToDocument(paragraph, focusAreaImage, true, true, 4);
                            paragraph.AddLineBreak();
                            lines += 88;
                        }
                    }

                    // The text is still added after any image, below its line break.
                    paragraph.AddText(value);

                    // Values that differ from the factory default are shown in bold.
                    if (!setting.IsFactoryDefaultValue)
                    {
                        paragraph.Format.Font.Bold = true;
                    }

                    if (!setting.EnabledForWrite || setting.CannotSet)
                    {
                        paragraph.Format.Font.Color = this.GreyColour;
                    }

                    cell.Add(paragraph);
                    // Every value cell is measured against column 2; with ShowDefault, columns 2
                    // and 3 are both 5 cm.
                    lines += GetNumberOfLinesForText(value, table.Columns[2].Width.Centimeter);

                    return lines;
                }
            }

            // Keeps the first row of the last table created on the same page as up to numberOnPage
            // following rows. That first row is the heading row, or the column-header row when
            // there is no heading.
            table.Rows[0].KeepWith = Math.Min(table.Rows.Count - 1, numberOnPage);
        }

        /// <summary>
        /// Turns the star and the listed fraction characters in the chosen value into ASCII, so
        /// "1⅓" becomes "1 1/3", and wraps the result in rlrltl. Both callers cast the result to
        /// string.
        /// </summary>
        private rlrltl GetTextForMode(lrllr.UISetting setting, Func<lrllr.UISetting, string> valueSelector)
        {
            string value = valueSelector(setting);

            if (value != null)
            {
                value = value.Replace('★', '*');
                value = value.Replace("⅓", " 1/3");
                value = value.Replace("⅔", " 2/3");
                value = value.Replace("½", " 1/2");
                value = value.Replace("⅚", " 5/6");
                value = value.Replace("⅙", " 1/6");
            }

            rlrltl formattableText = new rlrltl(value);

            // For TypeA settings, a null or empty value is replaced with grey italic placeholder
            // text.
            if (setting.SpecialType == lrllr.SpecialTypes.TypeA && string.IsNullOrEmpty(value))
            {
                formattableText.Text = UIMsgStrings.ltlll;
                formattableText.Italic = true;
                formattableText.Foreground = NORVOLIO.Drawing.Color.Gray;
            }

            return formattableText;
        }

        /// <summary>
        /// The checks run in order, and any match excludes the setting: null, an unchanged factory
        /// value unless ShowUnchanged, internal, action, read-only unless ShowReadOnly, and movie
        /// settings unless ShowMovie.
        /// </summary>
        private bool ShouldAddSetting(lrllr.UISetting setting)
        {
            if (setting == null)
            {
                return false;
            }

            if (!this._preferences.ShowUnchanged && setting.IsFactoryDefaultValue)
            {
                return false;
            }

            if (setting.Internal)
            {
                return false;
            }

            if (setting.IsAction)
            {
                return false;
            }

            if (!this._preferences.ShowReadOnly && setting.CannotSet)
            {
                return false;
            }

            if (!this._preferences.ShowMovie && setting.Movie)
            {
                return false;
            }

            return true;
        }

        private MigraDocCore.DocumentObjectModel.Color MakeColor(NORVOLIO.Drawing.Color color)
        {
            // Copies alpha, red, green and blue in the order MigraDoc's ARGB constructor takes
            // them.
            return new MigraDocCore.DocumentObjectModel.Color(color.A, color.R, color.G, color.B);
        }

        /// <summary>
        /// Estimates height in tenths of a line. For each non-empty line, Length/7 in integer
        /// arithmetic is divided by the width in cm, truncated, and one is added. A 60-character
        /// line at 6 cm gives 8 / 6 = 1.33, so 2 lines, returned as 20. Only Environment.NewLine
        /// separates lines, and empty text returns 0.
        /// </summary>
        internal static int GetNumberOfLinesForText(string text, double width)
        {
            int numLines = 0;
            string[] lines = text.Split(new string[]
            {
                Environment.NewLine
            }, StringSplitOptions.RemoveEmptyEntries);

            foreach (string line in lines)
            {
                int linesForThis = (int)(line.Length / 7 / width) + 1;
                numLines += linesForThis;
            }
            return numLines * 10;
        }
    }
}
