/*
 * Builds a PDF report with MigraDocCore from the report data given to the constructor and writes
 * it to a stream. Save drives the flow: BuildDocument assembles the document model, which is then
 * rendered, compressed and saved. The optional callback is told 10, 20, 30 to 60, 60 and 80
 * percent along the way. BuildDocument adds the result lines, an information table whose rows
 * depend on which fields and objects are present, the main chart, user notes and, when enabled,
 * one table per detail entry holding text, grids, property lists and images. The global alias
 * makes the class reachable as rlrll from any file in the project.
 */
global using rlrll = PdfReportWriter;
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.DocumentObjectModel.MigraDoc.DocumentObjectModel.Shapes;
using MigraDocCore.DocumentObjectModel.Tables;
using MigraDocCore.Rendering;
using PdfSharpCore.Fonts;
using PdfSharpCore.Pdf;
using NORVOLIO.Debugging;
using NORVOLIO.Drawing;
using NORVOLIO.FoCalDB;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using NORVOLIO.FoCal.Core;
using NORVOLIO.FoCal.Common.Resources;

class PdfReportWriter : rltrrr
{
	/// <summary>
	/// Used only to record a chart rendering failure, which is caught so the rest of the report is
	/// still built.
	/// </summary>
	private static Logger logger = LogManager.GetCurrentClassLogger();

	#region Private Constants

	private const float ChartImageWidthCm = 14f;
	private const float ThumbnailImageWidthCm = 4f;
	private const float SampleImageWidthCm = 5f;
	private const float DetailImageWidthCm = 14f;

	#endregion Private Constants

	/// <summary>
	/// May be null; ReportProgress checks it before each call, so a writer without progress
	/// reporting still works.
	/// </summary>
	private Action<string, int> progressCallback;

	/// <summary>
	/// Read throughout BuildDocument; many of its members are optional and each section checks for
	/// null before using them.
	/// </summary>
	private rltrrt.rr reportData;

	/// <summary>
	/// Stays null until the Branding setter is used; EffectiveBranding supplies defaults in that
	/// case.
	/// </summary>
	private ReportBranding branding;

	/// <summary>
	/// Text and logos for the document metadata, header and footer; any field may be left unset and
	/// is passed on as it is.
	/// </summary>
	public class ReportBranding
	{
		public string Company;

		public rlrlll PrimaryLogo;

		public rlrlll SecondaryLogo;

		public string HeaderText;

		public string FooterText;
	}

	/// <summary>
	/// Storing the data performs no work; nothing is built until Save is called.
	/// </summary>
	public PdfReportWriter(rltrrt.rr data, Action<string, int> progress)
	{
		reportData = data;
		progressCallback = progress;
		// The font resolver and image source are process-wide static settings, so they are
		// installed only when no resolver exists yet. If another resolver is already set, the
		// image source is left as it is as well.
		if (GlobalFontSettings.FontResolver == null)
		{
			GlobalFontSettings.FontResolver = new NORVOLIO.rllrt();
			MigraDocCore.DocumentObjectModel.MigraDoc.DocumentObjectModel.Shapes.ImageSource.ImageSourceImpl = new rlrrl();
		}
	}

	public ReportBranding Branding
	{
		get
		{
			return branding;
		}
		set
		{
			branding = value;
		}
	}

	/// <summary>
	/// A null Branding selects the defaults as a whole; a partly filled branding object is not
	/// merged with them.
	/// </summary>
	private ReportBranding EffectiveBranding
	{
		get
		{
			return Branding ?? DefaultBranding;
		}
	}

	/// <summary>
	/// Returns a new instance on every read, so changes made to one result never affect later
	/// reads.
	/// </summary>
	private static ReportBranding DefaultBranding
	{
		get
		{
			return new ReportBranding
			{
				Company = "Brinorex Technology Ltd",
				PrimaryLogo = EmbeddedAssets.CompanyLogo,
				SecondaryLogo = EmbeddedAssets.FoCalLogo,
				HeaderText = "Focus Calibration and Analysis Software",
				FooterText = "See www.reikanfocal.example for further information"
			};
		}
	}

	/// <summary>
	/// The order matters: the model must be complete before rendering, and the compression mode
	/// must be set before the PDF is saved.
	/// </summary>
	public void Save(Stream output)
	{
		Document document = BuildDocument();
		// Colours set on the model, including the result colours, are written as CMYK rather than
		// RGB.
		document.UseCmykColor = true;
		ReportProgress("Rendering Document...", 60);
		// The true argument asks the renderer for Unicode text output.
		PdfDocumentRenderer pdfDocumentRenderer = new PdfDocumentRenderer(true)
		{
			Document = document
		};
		pdfDocumentRenderer.RenderDocument();
		ReportProgress("Saving Report...", 80);
		pdfDocumentRenderer.PdfDocument.Options.FlateEncodeMode = PdfFlateEncodeMode.BestCompression;
		pdfDocumentRenderer.PdfDocument.Save(output);
	}

	/// <summary>
	/// Cleans text for the PDF metadata fields only. Dashes, curly quotes, the ellipsis and the
	/// non-breaking space are first mapped to ASCII. Then only printable ASCII plus newline,
	/// carriage return and tab is kept. Example: "Lens – 50mm…" becomes "Lens - 50mm." and a
	/// character such as é is dropped. Null or empty input comes back unchanged.
	/// </summary>
	private static string Sanitise(string text)
	{
		if (string.IsNullOrEmpty(text))
		{
			return text;
		}
		StringBuilder stringBuilder = new StringBuilder(text.Length);
		foreach (char c in text)
		{
			char value = c switch
			{
				'‐' or '‑' or '‒' or '–' or '—' or '―' => '-',
				'‘' or '’' or '‚' or '‛' => '\'',
				'“' or '”' or '„' or '‟' => '"',
				'…' => '.',
				'\u00a0' => ' ',
				_ => c,
			};
			if (value >= ' ' && value <= '~')
			{
				stringBuilder.Append(value);
			}
			else if (value == '\n' || value == '\r' || value == '\t')
			{
				stringBuilder.Append(value);
			}
		}
		return stringBuilder.ToString();
	}

	/// <summary>
	/// Maps a result grade to the text colour of the result lines; any value not listed falls back
	/// to black.
	/// </summary>
	private static MigraDocCore.DocumentObjectModel.Color GetResultColour(rtrtlr result)
	{
		return result switch
		{
			rtrtlr.l => Colors.Black,
			rtrtlr.r => Colors.LimeGreen,
			rtrtlr.t => Colors.GreenYellow,
			rtrtlr.ll => Colors.Orange,
			rtrtlr.lr => Colors.Red,
			_ => Colors.Black,
		};
	}

	private void ReportProgress(string message, int percent)
	{
		progressCallback?.Invoke(message, percent);
	}

	/// <summary>
	/// Builds the whole document model in reading order. The information rows are collected into a
	/// list first and written as one table. Detail entries then add progress from 30 up to 60
	/// percent.
	/// </summary>
	private Document BuildDocument()
	{
		rlrlr.l();
		ReportProgress("Creating Report", 10);
		Document document = new Document();
		// Only the metadata fields pass through Sanitise; body text is added as given.
		document.Info.Title = Sanitise(reportData.r);
		rltrrt.anr testInfo = reportData.l?.llr;
		// The ?? binds looser than +, so a non-null reportData.tt replaces the whole composed
		// text. With no test info and no tt the result is "Unknown Camera with  Unknown Lens at
		// --mm". The double space comes from the leading space in " Unknown Lens".
		document.Info.Subject = Sanitise(reportData.tt ?? (((testInfo != null) ? testInfo.ll : null) ?? "Unknown Camera") + " with " + (((testInfo != null) ? testInfo.rr : null) ?? " Unknown Lens") + " at " + ((testInfo != null && testInfo.tl.HasValue) ? testInfo.tl.Value.ToString("0.0") : "--") + "mm");
		document.Info.Author = Sanitise(EffectiveBranding.Company);
		// The body code below writes through document.LastSection, so it relies on these calls
		// having created at least one section first.
		rlrlr.r(document);
		rlrlr.t(document, reportData.r, testInfo, reportData.gda, EffectiveBranding.PrimaryLogo, EffectiveBranding.SecondaryLogo, EffectiveBranding.HeaderText, reportData.tt);
		rlrlr.lt(document, reportData.r, testInfo, reportData.gda, EffectiveBranding.PrimaryLogo, EffectiveBranding.SecondaryLogo, EffectiveBranding.FooterText, reportData.tt);
		Paragraph paragraph;
		// Two centred lines, each coloured by its own grade through GetResultColour; the second
		// has no space above so the two read as a pair.
		if (reportData?.tr != null)
		{
			paragraph = document.LastSection.AddParagraph();
			paragraph.Format.Alignment = ParagraphAlignment.Center;
			paragraph.Format.Font.Size = Unit.FromPoint(12.0);
			paragraph.Format.SpaceBefore = "0.8cm";
			paragraph.Format.Font.Color = GetResultColour(reportData.tr.l.rtrt);
			paragraph.AddText("Calibration Result: ");
			paragraph.AddFormattedText(reportData.tr.l.rttt, TextFormat.Bold);
			paragraph = document.LastSection.AddParagraph();
			paragraph.Format.Alignment = ParagraphAlignment.Center;
			paragraph.Format.SpaceBefore = "0";
			paragraph.Format.SpaceAfter = "0.5cm";
			paragraph.Format.Font.Color = GetResultColour(reportData.tr.r.rtrt);
			paragraph.AddText("Estimated Improvement: ");
			paragraph.AddFormattedText(reportData.tr.r.rttt, TextFormat.Bold);
		}
		paragraph = document.LastSection.AddParagraph("Overview", "Heading1");
		List<rltrtl> infoRows = new List<rltrtl>();
		if (testInfo != null)
		{
			// Rows are added in a fixed order, and the table shows them in that order: identity
			// and versions first, then source, camera, lens and the optional fields.
			rrtrrt testId = new rrtrrt(testInfo.l);
			infoRows.Add(new rltrtl("Test ID", testId.r()));
			if (!string.IsNullOrEmpty(testInfo?.r))
			{
				string versionName = rltltl.l(testInfo.r);
				string version = testInfo.r;
				string versionText = (string.IsNullOrEmpty(versionName) ? version : (versionName + " (" + version + ")"));
				infoRows.Add(new rltrtl("Data Creation Software Version", versionText));
			}
		}
		infoRows.Add(new rltrtl("Data Analysis Software Version", PlatformUtilities.Instance.GetFriendlyReleaseVersionString(true)));
		// The licence row appears only when this flag is set.
		if (reportData.tl)
		{
			infoRows.Add(new rltrtl("Licensed To", trt.rl.rt));
		}
		if (reportData.l != null)
		{
			string osVersion = reportData?.l?.ghd?.ghz?.tt;
			infoRows.Add(new rltrtl("OS Version", rltlrr.l(osVersion, true)));
		}
		if (testInfo != null)
		{
			infoRows.Add(new rltrtl("Source Mode", NORVOLIO.FoCal.Core.X.rrlrrt.l(testInfo.rlr)));
			// Only the camera source with a connection value other than rrlrrl.l, and the file
			// source, add an extra row. Any other mode adds nothing here.
			switch (testInfo.rlr)
			{
				case SourceModes.Camera when testInfo.rlt != rrlrrl.l:
					{
						StringBuilder connection = new StringBuilder();
						connection.Append(NORVOLIO.FoCal.Core.X.rrlrlt.l(testInfo.rlt));
						if (!string.IsNullOrEmpty(testInfo.rrl))
						{
							connection.Append($" ({testInfo.rrl})");
						}
						infoRows.Add(new rltrtl("Connection Type", connection.ToString()));
						break;
					}
				case SourceModes.Files:
					if (reportData.l != null)
					{
						// The capture time range is shown only when both ends are known; a
						// half-known range adds no row.
						reportData.l.ltr(out var firstCapture, out var lastCapture);
						if (firstCapture.HasValue && lastCapture.HasValue)
						{
							infoRows.Add(new rltrtl("File Capture Time", new NORVOLIO.Text.Formatting.DateTimeRangeFormatter(firstCapture.Value, lastCapture.Value, true).ToString()));
						}
					}
					break;
			}
			// This row also requires test info. Field value l is skipped in the field loop below
			// because it is handled here.
			if ((reportData.ll != null) && reportData.ll.Contains(rltrrt.lr.l))
			{
				rltrrt.rr data = reportData;
				infoRows.Add(new rltrtl("Image Capture Mode", ((data != null && data.l != null) ? rttrlt.r(data.l.llrr()) : null) ?? "Unknown"));
			}
		}
		// Field value r is handled here and skipped in the loop below; unlike the row above, it
		// does not need test info.
		if ((reportData.ll != null) && reportData.ll.Contains(rltrrt.lr.r))
		{
			infoRows.Add(new rltrtl("Analysis Method", ltrltr.lt()));
		}
		if (testInfo != null)
		{
			infoRows.Add(new rltrtl("Camera Model", testInfo.ll));
			infoRows.Add(new rltrtl("Firmware Version", testInfo.lt));
			string serialNumber = testInfo.rl;

			// When gda is set, both serial numbers are replaced by a resource string; the same
			// flag is passed to the header and footer builders above.
			if(reportData.gda)
			{
				serialNumber = NORVOLIO.FoCal.Common.Resources.Strings.lrlttt;
			}

			// The camera serial row is always added. The lens serial row below is left out when
			// its value is empty.
			infoRows.Add(new rltrtl("Serial Number", serialNumber));

			if (testInfo.ltl.HasValue)
			{
				infoRows.Add(new rltrtl("Shutter count (start)", testInfo.ltl.Value.ToString()));
			}
			if (testInfo.lrt.HasValue)
			{
				infoRows.Add(new rltrtl("Camera Temperature", new rrllllr(rrllllr.TemperatureUnits.Celsius).r(testInfo.lrt)));
			}
			if (testInfo.ltr.HasValue)
			{
				infoRows.Add(new rltrtl("Test Colour Temp", rlttlrl.r.r(testInfo.ltr)));
			}
			infoRows.Add(new rltrtl("Lens", testInfo.rr));

			string lensSerialNumber = testInfo.rt;

			if(reportData.gda)
			{
				lensSerialNumber = NORVOLIO.FoCal.Common.Resources.Strings.lrlttt;
			}
			if (!string.IsNullOrEmpty(lensSerialNumber))
			{
				infoRows.Add(new rltrtl("Lens Serial Number", lensSerialNumber));
			}
			infoRows.Add(new rltrtl("Focal Length", tlrttt.r.r(testInfo.tl)));
			infoRows.Add(new rltrtl("Test Outcome", tllrrr.l(testInfo.lrr)));
		}
		// Optional fields are appended in the order of the caller's list. Each prefers a min/max
		// range from reportData.l and falls back to the single test value or a resource string.
		if (reportData.ll != null)
		{
			foreach (rltrrt.lr field in reportData.ll)
			{
				switch (field)
				{
					case rltrrt.lr.ll:
						if (reportData.l != null)
						{
							reportData.l.rlr(out var minShutter, out var maxShutter);
							infoRows.Add(new rltrtl("Shutter Speed", rlttttt.r.t(minShutter, maxShutter)));
						}
						else
						{
							infoRows.Add(new rltrtl("Shutter Speed", NORVOLIO.FoCal.Common.Resources.Strings.rlrtll));
						}
						break;
					case rltrrt.lr.t:
						if (reportData.l != null)
						{
							reportData.l.rll(out var minAperture, out var maxAperture);
							infoRows.Add(new rltrtl("Aperture", rlttllt.r.t(minAperture, maxAperture)));
						}
						else
						{
							infoRows.Add(new rltrtl("Aperture", (testInfo != null) ? rlttllt.r.r(testInfo.tt) : NORVOLIO.FoCal.Common.Resources.Strings.rlrtll));
						}
						break;
					case rltrrt.lr.lr:
						if (reportData.l != null)
						{
							reportData.l.ltt(out var minIso, out var maxIso);
							infoRows.Add(new rltrtl("ISO", rlttrtr.r.t(minIso, maxIso)));
						}
						else
						{
							infoRows.Add(new rltrtl("ISO", (testInfo != null) ? rlttrtr.r.r(testInfo.lll) : NORVOLIO.FoCal.Common.Resources.Strings.rlrtll));
						}
						break;
					case rltrrt.lr.lt:
						{
							// The unit mode for distances is chosen by the trt.rl.ttlr setting, so
							// the same data can print differently on another installation.
							rlttltr distanceFormatter = new rlttltr(trt.rl.ttlr ? rlttltr.btz.r : rlttltr.btz.l);
							if (reportData.l != null)
							{
								reportData.l.rrr(out var minDistance, out var maxDistance);
								infoRows.Add(new rltrtl("Distance to Target", distanceFormatter.t(minDistance, maxDistance)));
							}
							else
							{
								infoRows.Add(new rltrtl("Distance to Target", (testInfo != null && testInfo.tr.HasValue) ? distanceFormatter.r(testInfo.tr) : "Only available with FoCal Target and Target Optimisation enabled"));
							}
							break;
						}
					// Both AFMA fields build the same text and differ only in label. Example: a
					// value of 3 with wide 2 and tele 4 gives "3 (Wide: 2, Tele:4)". The bracketed
					// part appears only when both wide and tele are known.
					case rltrrt.lr.rr:
					case rltrrt.lr.rt:
						{
							StringBuilder afma = new StringBuilder();
							if (testInfo != null && testInfo.llr.HasValue)
							{
								afma.Append(testInfo.llr.Value.ToString() + " ");
							}
							else
							{
								afma.Append("Unknown ");
							}
							if (testInfo != null && testInfo.llt.HasValue && testInfo.lrl.HasValue)
							{
								afma.Append("(");
								afma.Append("Wide: ");
								afma.Append(testInfo.llt.Value.ToString());
								afma.Append(", Tele:");
								afma.Append(testInfo.lrl.ToString());
								afma.Append(")");
							}
							if (field == rltrrt.lr.rr)
							{
								infoRows.Add(new rltrtl("Starting AFMA", afma.ToString()));
							}
							else
							{
								infoRows.Add(new rltrtl("Test AFMA", afma.ToString()));
							}
							break;
						}
					case rltrrt.lr.l:
						break;
					case rltrrt.lr.r:
						break;
				}
			}
		}
		// Caller-supplied extra rows always come last, after every row built here.
		if (reportData.lr != null && reportData.lr.Count > 0)
		{
			infoRows.AddRange(reportData.lr);
		}
		// The table title depends only on whether reportData.l is present.
		rlrlr.rl(document, (reportData.l != null) ? "Test Information" : "Information", infoRows);
		ReportProgress("Adding Chart...", 20);
		// A failure while drawing or embedding the main chart is logged and replaced by a short
		// message, so the report can still be saved.
		try
		{
			if (reportData.t != null)
			{
				paragraph = document.LastSection.AddParagraph("Test Chart", "Heading2");
				paragraph = document.LastSection.AddParagraph();
				paragraph.AddText("The following chart shows the test results:");
				document.LastSection.AddParagraph();
				// The bitmap is 750 by 500 pixels, a 3:2 ratio, and is scaled to a 14 cm width on
				// the page.
				rlrlll chartImage = new rlrlll(750, 750 * 2 / 3);
				new lttlrl(reportData.t, null, null).lrl(ref chartImage, rrttrl.r());
				MigraDocCore.DocumentObjectModel.Shapes.Image chartPicture = new MigraDocCore.DocumentObjectModel.Shapes.Image();
				chartPicture.Source = rlrlr.eit.l(chartImage, false);
				chartPicture.LineFormat.Color = Colors.Black;
				chartPicture.Width = Unit.FromCentimeter(14.0);
				paragraph.Add(chartPicture);
			}
		}
		catch (Exception ex)
		{
			logger.Info("Exception thrown while rendering chart: " + ex.Message.ToString());
			paragraph = document.LastSection.AddParagraph();
			paragraph.AddText("Creation of the chart failed.");
		}
		if (!string.IsNullOrEmpty(reportData.rt))
		{
			paragraph = document.LastSection.AddParagraph("User Notes", "Heading2");
			paragraph = document.LastSection.AddParagraph();
			paragraph.AddText(reportData.rt);
			document.LastSection.AddParagraph();
		}
		// Details are written only when reportData.rl is set and the list is non-empty; this also
		// keeps the step division away from a zero count.
		if (reportData.rl && reportData.lt != null && reportData.lt.Count > 0)
		{
			ReportProgress("Adding Details...", 30);
			document.LastSection.AddPageBreak();
			paragraph = document.LastSection.AddParagraph((reportData.l != null) ? "Test Details" : "Details", "Heading1");
			// Each entry advances progress evenly across 30 percent. Example: with 3 entries the
			// step is 10, so the callback gets 40, 50 and 60.
			double progressStep = 30.0 / reportData.lt.Count;
			int detailIndex = 0;
			foreach (rltrrt.ll detail in reportData.lt)
			{
				// Entry kinds other than the two listed are skipped without output or a progress
				// update.
				switch (detail.tr)
				{
					case rltrrt.t.r:
						document.LastSection.AddPageBreak();
						paragraph = document.LastSection.AddParagraph("Charts", "Heading1");
						break;
					case rltrrt.t.l:
						{
							// Each entry is wrapped in a single-cell, 17 cm table. The running
							// paragraph variable collects text and is added to the cell only when
							// the next block begins, which keeps the blocks in order.
							Table detailTable = new Table();
							detailTable.AddColumn(Unit.FromCentimeter(17.0));
							Row detailRow = detailTable.AddRow();
							paragraph = new Paragraph();
							paragraph.AddText(detail.l);
							// A true rr makes the entry a sub-heading (Heading3) instead of a
							// Heading2.
							if (!detail.rr)
							{
								paragraph.Style = "Heading2";
							}
							else
							{
								paragraph.Style = "Heading3";
							}
							detailRow.Cells[0].Add(paragraph);
							paragraph = new Paragraph();
							paragraph.Format.Alignment = ParagraphAlignment.Left;
							if (!string.IsNullOrEmpty(detail.r))
							{
								paragraph.AddText(detail.r);
							}
							// The text frame gets a fixed height, so its height is estimated from
							// the cell texts before any row is added. Each row counts as its
							// tallest cell in estimated lines, at 13 points per line.
							if (detail.llr != null)
							{
								detailRow.Cells[0].Add(paragraph);
								var gridFrame = detailRow.Cells[0].AddTextFrame();
								MigraDocCore.DocumentObjectModel.Tables.Table gridTable = gridFrame.AddTable();
								gridTable.Borders.Width = 0.75;
								gridTable.AddColumn(Unit.FromCentimeter(4.0)).Format.Alignment = ParagraphAlignment.Left;
								for (int column = 1; column < detail.llr.ColumnCount; column++)
								{
									gridTable.AddColumn();
								}
								int gridLines = 0;
								for (int gridRow = 0; gridRow < detail.llr.jux; gridRow++)
								{
									int rowLines = 1;
									for (int gridColumn = 0; gridColumn < detail.llr.ColumnCount; gridColumn++)
									{
										// The first column is 4 cm wide. The other columns are not
										// given a width here; the estimate assumes 2.5 cm for
										// them.
										rowLines = Math.Max(rowLines, EstimateLineCount(detail.llr.l(gridColumn, gridRow), (gridColumn == 0) ? 4.0 : 2.5));
									}
									gridLines += rowLines;
								}
								gridFrame.Height = Unit.FromPoint(gridLines * 13);
								for (int gridRowIndex = 0; gridRowIndex < detail.llr.jux; gridRowIndex++)
								{
									Row gridRowEntry = gridTable.AddRow();
									if (gridRowIndex == 0)
									{
										// Row 0 and column 0 are shaded as headers. A cell style
										// applied afterwards can still override the shading and
										// the font colour.
										gridRowEntry.Shading.Color = Colors.PaleGoldenrod;
									}
									for (int gridColumnIndex = 0; gridColumnIndex < detail.llr.ColumnCount; gridColumnIndex++)
									{
										Cell cell = gridRowEntry.Cells[gridColumnIndex];
										string cellText = detail.llr.l(gridColumnIndex, gridRowIndex);
										if (gridColumnIndex == 0)
										{
											cell.Shading.Color = Colors.PaleGoldenrod;
										}
										rltrrt.lt.ant cellStyle = detail.llr.r(gridColumnIndex, gridRowIndex);
										if (cellStyle != null)
										{
											// A style without a bold value sets bold to false
											// rather than leaving the default.
											cell.Format.Font.Bold = cellStyle.l.GetValueOrDefault();
											if (cellStyle.r.HasValue)
											{
												cell.Format.Font.Color = ToMigraDocColor(cellStyle.r.Value);
											}
											if (cellStyle.t.HasValue)
											{
												cell.Shading.Color = ToMigraDocColor(cellStyle.t.Value);
											}
										}
										if (cellText != null)
										{
											cell.AddParagraph(cellText);
										}
									}
								}
								paragraph = new Paragraph();
								paragraph.Format.Alignment = ParagraphAlignment.Left;
							}
							// The property frame height counts one header line plus, for each
							// pair, the larger estimate of key and value at 4 and 8 cm.
							if (detail.tl != null)
							{
								detailRow.Cells[0].Add(paragraph);
								var propertyFrame = detailRow.Cells[0].AddTextFrame();
								MigraDocCore.DocumentObjectModel.Tables.Table propertyTable = propertyFrame.AddTable();
								propertyTable.Borders.Width = 0.75;
								propertyTable.AddColumn(Unit.FromCentimeter(4.0)).Format.Alignment = ParagraphAlignment.Left;
								propertyTable.AddColumn(Unit.FromCentimeter(8.0));
								Row propertyRow = propertyTable.AddRow();
								int propertyLines = 1;
								foreach (KeyValuePair<string, string> property in detail.tl)
								{
									propertyLines += Math.Max(EstimateLineCount(property.Key, 4.0), EstimateLineCount(property.Value, 8.0));
								}
								propertyFrame.Height = Unit.FromPoint(propertyLines * 13);
								propertyRow.Shading.Color = Colors.PaleGoldenrod;
								propertyRow.Cells[0].AddParagraph("Property");
								propertyRow.Cells[1].AddParagraph("Description");
								foreach (KeyValuePair<string, string> property in detail.tl)
								{
									propertyRow = propertyTable.AddRow();
									propertyRow.Cells[0].AddParagraph(property.Key);
									propertyRow.Cells[1].AddParagraph(property.Value);
								}
								paragraph = new Paragraph();
								paragraph.Format.Alignment = ParagraphAlignment.Left;
							}
							// The line break separates any earlier block from the caption text
							// that follows.
							paragraph.AddLineBreak();
							// Thumbnails share one centred paragraph with two spaces between them.
							// An empty paragraph is inserted before it as vertical spacing.
							if (detail.gcv != null && detail.gcv.Count > 0)
							{
								if (!string.IsNullOrEmpty(detail.lt))
								{
									paragraph.AddText(detail.lt);
								}
								detailRow.Cells[0].Add(paragraph);
								paragraph = new Paragraph();
								detailRow.Cells[0].Add(paragraph);
								paragraph = new Paragraph();
								paragraph.Format.Alignment = ParagraphAlignment.Center;
								MigraDocCore.DocumentObjectModel.Shapes.Image thumbnail = null;
								for (int imageIndex = 0; imageIndex < detail.gcv.Count; imageIndex++)
								{
									rlrlll thumbnailImage = detail.gcv[imageIndex];
									// A null entry is replaced by a 256 pixel placeholder marked
									// Missing Image, so one missing file does not drop the row.
									if (thumbnailImage == null)
									{
										thumbnailImage = new rlrlll(256, 256);
										using rlrllr graphics = new rlrllr(thumbnailImage, useAa: true);
										graphics.lrlr(NORVOLIO.Drawing.Color.White);
										graphics.lrtr(NORVOLIO.Drawing.Color.Red, new rlrrrt(0f, 0f, 255f, 255f));
										graphics.lrrl("Missing Image", 12f, isBold: false, NORVOLIO.Drawing.Color.Red, new rlrrrl(5f, 5f));
									}
									// When detail.lr has no value, thumbnails are passed 120,
									// samples 240 and the detail picture 120. When it has a value,
									// all three get that same value.
									if (!detail.lr.HasValue)
									{
										thumbnailImage.tt(120f, 120f);
									}
									else
									{
										thumbnailImage.tt(detail.lr.Value, detail.lr.Value);
									}
									thumbnail = new MigraDocCore.DocumentObjectModel.Shapes.Image();
									thumbnail.Source = rlrlr.eit.l(thumbnailImage, true);
									thumbnail.LineFormat.Color = Colors.Black;
									thumbnail.Width = Unit.FromCentimeter(4.0);
									paragraph.Add(thumbnail);
									if (imageIndex != detail.gcv.Count - 1)
									{
										paragraph.AddText("  ");
									}
								}
								detailRow.Cells[0].Add(paragraph);
								paragraph = new Paragraph();
							}
							if (!string.IsNullOrEmpty(detail.lll))
							{
								paragraph.AddText(detail.lll);
							}
							if (detail.tt != null && detail.tt.Any())
							{
								detailRow.Cells[0].Add(paragraph);
								paragraph = new Paragraph();
								detailRow.Cells[0].Add(paragraph);
								paragraph = new Paragraph();
								paragraph.Format.Alignment = ParagraphAlignment.Center;
								MigraDocCore.DocumentObjectModel.Shapes.Image sampleImage = null;
								for (int sampleIndex = 0; sampleIndex < detail.tt.Length; sampleIndex++)
								{
									// The same placeholder approach is used here, on a 768 by 512
									// bitmap, when the sample returns null.
									rlrlll sampleBitmap = detail.tt[sampleIndex].rllrr(768);
									if (sampleBitmap == null)
									{
										sampleBitmap = new rlrlll(768, 512);
										using rlrllr sampleGraphics = new rlrllr(sampleBitmap, useAa: true);
										sampleGraphics.lrlr(NORVOLIO.Drawing.Color.White);
										sampleGraphics.lrtr(NORVOLIO.Drawing.Color.Red, new rlrrrt(0f, 0f, 255f, 255f));
										sampleGraphics.lrrl("Missing Image", 12f, isBold: false, NORVOLIO.Drawing.Color.Red, new rlrrrl(5f, 5f));
									}
									if (!detail.lr.HasValue)
									{
										sampleBitmap.tt(240f, 240f);
									}
									else
									{
										sampleBitmap.tt(detail.lr.Value, detail.lr.Value);
									}
									sampleImage = new MigraDocCore.DocumentObjectModel.Shapes.Image();
									sampleImage.Source = rlrlr.eit.l(sampleBitmap, true);
									sampleImage.LineFormat.Color = Colors.Black;
									sampleImage.Width = Unit.FromCentimeter(5.0);
									paragraph.Add(sampleImage);
									if (sampleIndex != detail.tt.Length - 1)
									{
										paragraph.AddText("  ");
									}
								}
								detailRow.Cells[0].Add(paragraph);
								paragraph = new Paragraph();
							}
							// On both branches the pending paragraph is added exactly once, so any
							// text from detail.lll is never lost or repeated.
							if (detail.t != null)
							{
								detailRow.Cells[0].Add(paragraph);
								paragraph = new Paragraph();
								detailRow.Cells[0].Add(paragraph);
								paragraph = new Paragraph();
								paragraph.Format.Alignment = ParagraphAlignment.Center;
								MigraDocCore.DocumentObjectModel.Shapes.Image detailPicture = null;
								if (detail.t != null)
								{
									if (!detail.lr.HasValue)
									{
										detail.t.tt(120f, 120f);
									}
									else
									{
										detail.t.tt(detail.lr.Value, detail.lr.Value);
									}
									detailPicture = new MigraDocCore.DocumentObjectModel.Shapes.Image();
									detailPicture.Source = rlrlr.eit.l(detail.t, false);
									detailPicture.LineFormat.Color = Colors.Black;
									detailPicture.Width = Unit.FromCentimeter(14.0);
									paragraph.Add(detailPicture);
								}
								detailRow.Cells[0].Add(paragraph);
							}
							else
							{
								detailRow.Cells[0].Add(paragraph);
							}
							// The per-entry chart is drawn like the main chart, at 750 by 500
							// pixels and 14 cm wide, but outside the try block.
							if (detail.rl != null)
							{
								paragraph = new Paragraph();
								paragraph.AddLineBreak();
								detailRow.Cells[0].Add(paragraph);
								rlrlll detailChart = new rlrlll(750, 750 * 2 / 3);
								new lttlrl(detail.rl, null, null).lrl(ref detailChart, rrttrl.r());
								MigraDocCore.DocumentObjectModel.Shapes.Image detailChartPicture = new MigraDocCore.DocumentObjectModel.Shapes.Image();
								detailChartPicture.Source = rlrlr.eit.l(detailChart, false);
								detailChartPicture.LineFormat.Color = Colors.Black;
								detailChartPicture.Width = Unit.FromCentimeter(14.0);
								detailRow.Cells[0].Add(detailChartPicture);
							}
							document.LastSection.Add(detailTable);
							// An entry can force a page break after its table so the next entry
							// starts on a new page.
							if (detail.rt)
							{
								document.LastSection.AddPageBreak();
							}
							ReportProgress("Adding details...", 30 + (int)((double)++detailIndex * progressStep));
							break;
						}
				}
			}
		}
		return document;
	}

	/// <summary>
	/// Gives a rough line count, assuming about 5 characters per centimetre and at least one
	/// character per line. Each newline-separated part rounds up and counts at least 1. Example: a
	/// 45-character value at 4 cm gives 20 per line and so 3 lines. An empty or null text counts as
	/// 1.
	/// </summary>
	private static int EstimateLineCount(string text, double widthCm)
	{
		if (string.IsNullOrEmpty(text))
		{
			return 1;
		}
		int charactersPerLine = Math.Max(1, (int)(widthCm * 5.0));
		return text.Split('\n').Sum((string line) => Math.Max(1, (line.Length + charactersPerLine - 1) / charactersPerLine));
	}

	/// <summary>
	/// The colour components are passed as alpha, red, green, blue, in the order the MigraDoc
	/// colour constructor expects.
	/// </summary>
	private MigraDocCore.DocumentObjectModel.Color ToMigraDocColor(NORVOLIO.Drawing.Color color)
	{
		return new MigraDocCore.DocumentObjectModel.Color(color.A, color.R, color.G, color.B);
	}
}
