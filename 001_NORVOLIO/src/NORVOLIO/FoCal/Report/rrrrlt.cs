/*
 * Serves as the abstract base for building PDF reports. The constructor takes a database object,
 * pulls its decoder, processor and visualiser from it, and keeps them in protected fields. If any
 * of them is null it logs the fact and throws ArgumentNullException. Derived classes supply the
 * report object through ltttt, which t exposes, and a file-name prefix through rllr. The protected
 * helpers append sections to a report's lt list: RGB analysis charts and details, one section per
 * visualiser chart, image links and a results table. ll builds the output file name once from the
 * database's details and then caches it.
 */
global using rrrrlt = NORVOLIO.FoCal.Report.rrrrlt;
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;



using PdfSharpCore.Pdf;
using LiteDB;

using NORVOLIO.Debugging;

using NORVOLIO.FoCal.Common.Resources;

using SD = NORVOLIO.Drawing;


namespace NORVOLIO.FoCal.Report
{
    abstract class rrrrlt
    {
        /// <summary>
        /// Assigned to a chart section's lr in CreateChartSection; lt sets the same value 150 as a
        /// literal.
        /// </summary>
        protected const int giq = 150;
        /// <summary>
        /// Width and height passed whenever a chart image is rendered, both to rlrlll in lt and to
        /// rlrrtr in CreateChartSection, giving 1200 by 800.
        /// </summary>
        protected const int gir = 1200;
        protected const int gis = 800;
        private static NORVOLIO.Debugging.Logger Log = LogManager.GetCurrentClassLogger();
        private const string PdfExtension = "pdf";
        protected rrrltt giu;
        protected rrrrlr giv;
        protected rrrrrt giw;
        protected rltrrt.rr gix;
        protected rrrrll giy;
        /// <summary>
        /// Threshold that a channel's lrr must strictly exceed before CreateRgbChart adds a marker
        /// at that channel's lrt; an lrr of exactly 0.9 adds no marker.
        /// </summary>
        public const double giz = 0.9;

        /// <summary>
        /// Gives ".pdf", the extension that ll appends as the last part of the name.
        /// </summary>
        public static string l()
        {
            return $".{PdfExtension}";
        }

        /// <summary>
        /// Uses the "description|pattern" form of file dialog filters.
        /// </summary>
        public static string r()
        {
            return "pdf Files (*.pdf)|*.pdf";
        }

        public rrrrlt(rrrrll database)
        {
            // giy is stored before the null check, but the check still runs before database.tr is
            // read, so a null argument throws ArgumentNullException rather than
            // NullReferenceException.
            this.giy = database;

            if (database == null)
            {
                Log.Error("Cannot create report, DBE is null");
                throw new ArgumentNullException();
            }

            this.giu = database.tr;
            if (giu == null)
            {
                Log.Error("Failed to create report - Decoder is null!");
                throw new ArgumentNullException();
            }

            // The processor is read from the decoder rather than from the database, so it depends
            // on the decoder check above.
            this.giv = this.giu.rlll;
            if (giv == null)
            {
                Log.Error("Failed to create report - Processor is null!");
                throw new ArgumentNullException();
            }

            this.giw = database.tt;            
            if (giw == null)
            {
                Log.Error("Failed to create report - Visualiser is null!");
                throw new ArgumentNullException();
            }
        }
        protected abstract rltrrt.rr ltttt();

        /// <summary>
        /// Forwards to the subclass's ltttt without caching anything.
        /// </summary>
        public rltrrt.rr t()
        {
            return this.ltttt();
        }

        protected abstract string rllr { get; }

        /// <summary>
        /// Filled by the first ll call and returned unchanged afterwards, so a later call with a
        /// different includeDetails still gets the first name.
        /// </summary>
        private string cachedFileName = null;

        /// <summary>
        /// Joins parts with underscores. With rllr "X", ltl "A" and ltt "B", passing false gives
        /// "X_A_B.pdf" before any pair suffix. Passing true inserts lrr after "A" and appends the
        /// trimmed note when it is non-empty.
        /// </summary>
        public string ll(bool includeDetails)
        {
            if (cachedFileName == null)
            {
                trllrl details = this.giy.ghz.ltl;

                StringBuilder builder = new StringBuilder();
                builder.Append(rllr);
                // Falls back to ghz.lrt when either ghz.ltl or its own ltl is null.
                builder.Append($"_{details?.ltl ?? this.giy.ghz.lrt}");
                if (includeDetails)
                {
                    builder.Append($"_{this.giy.ghz.lrr}");
                }
                builder.Append($"_{this.giy.ghz.ltt}");

                if (includeDetails)
                {
                    string note = this.giy.ghz.llt?.Trim();
                    if (!string.IsNullOrEmpty(note))
                    {
                        builder.Append($"_{note}");
                    }
                }

                rrrltt decoder = giy.tr;

                if (decoder!= null)
                {
                    decoder.rrt(out double? first, out double? second, out double? third, out double? fourth);

                    // The suffix built from first and second is added only when third or fourth is
                    // missing, or when ltttlrr.r returns false for them with 1 as its last
                    // argument; first and second must both be present as well.
                    if (third == null || fourth == null || !ltttlrr.r(third.Value, fourth.Value, 1))
                    {
                        if (first != null && second != null)
                        {
                            builder.Append($"_{tlrttt.r.t(first, second)}");
                        }
                    }
                }

                builder.Append(l());
                cachedFileName = builder.ToString();
            }

            return cachedFileName;
        }

        public virtual bool rllt => false;

        /// <summary>
        /// Writes the plain-text export to file l with notes r; a report without one (rllt false)
        /// writes nothing and returns false.
        /// </summary>
        public virtual bool rllll(string l, string r) => false;

        /// <summary>
        /// Add spectral information to the metatata of the report
        /// </summary>
        protected void lr(ref Dictionary<string, string> metadata, rrtrll result)
        {
            // Dictionary.Add throws ArgumentException on a duplicate key, so this must not run on
            // a dictionary that already holds any of these keys. A null or empty spectral string
            // adds no entry.
            string spectralPower = result.lll(true);

            if (!string.IsNullOrEmpty(spectralPower))
            {
                metadata.Add("Spectral Power", spectralPower);
            }

            if (result.gnv != null)
            {
                if (result.gnv.rlt.HasValue == true)
                {
                    // The three quality keys keep a trailing colon and space. Values get one
                    // decimal, so 7.26 becomes "7.3"; a channel whose value is null is left out.
                    metadata.Add("Red Quality: ", ((double)result.gnv.rlt).ToString("0.0"));
                }

                if (result.gnv.rrl.HasValue == true)
                {
                    metadata.Add("Green Quality: ", ((double)result.gnv.rrl).ToString("0.0"));
                }

                if (result.gnv.rrr.HasValue == true)
                {
                    metadata.Add("Blue Quality: ", ((double)result.gnv.rrr).ToString("0.0"));
                }
            }
        }

        /// <summary>
        /// Add RGB analysis details to a report result.
        /// </summary>
        protected void lt(rltrrt.rr report, rrtrtr.AccuracyFits analysis)
        {
            // Adds either one or two sections. A valid analysis (lt true) gets a chart section and
            // then a details section. A null or invalid analysis gets a single section whose r
            // text gives the reason.
            rltrrt.ll section = new rltrrt.ll
            {
                l = "RGB Analysis Results"
            };

            if (analysis != null)
            {
                if (analysis.lt == true)
                {
                    section.l = "RGB Analysis Chart";

                    lttlrl chart = new lttlrl(CreateRgbChart(analysis));
                    rlrlll image = new rlrlll(gir, gis);
                    // The chart is drawn into the gir by gis image, which lrl receives by ref.
                    chart.lrl(ref image, rrttrl.r());

                    section.t = image;
                    section.lr = 150;
                    section.r = ChartInfo.tr;

                    report.lt.Add(section);

                    // Replacing section means the Add after the branches appends the details
                    // section instead of adding the chart section a second time.
                    section = new rltrrt.ll
                    {
                        l = "RGB Analysis Details"
                    };

                    Dictionary<string, string> details = new Dictionary<string, string>();

                    // Each call adds a header key plus Result and, when the channel is valid,
                    // Confidence. The channel name in every key keeps the three calls from
                    // colliding.
                    AddChannelDetails(details, analysis.l, "Red");
                    AddChannelDetails(details, analysis.r, "Green");
                    AddChannelDetails(details, analysis.t, "Blue");

                    section.tl = details;
                }
                else
                {
                    section.r = "No valid RGB analysis result.";
                }
            }
            else
            {
                section.r = "No RGB analysis information.";
            }
            report.lt.Add(section);
        }

        private void AddChannelDetails(Dictionary<string, string> details, ltrtrt channel, string name)
        {
            // The header entry with an empty value groups the channel's rows beneath it. A channel
            // that is null or whose ltt is not true gets "No valid data" in place of a result and
            // has no confidence row.
            details.Add($"{name}:", "");
            if ((channel != null) && (channel.ltt == true))
            {
                rlttlll formatter = new rlttlll(rrlrtl.l.tt, true);
                details.Add($"{name} Result", formatter.r(channel.lrt));
                details.Add($"{name} Confidence", ((NORVOLIO.FoCal.Core.X.rrllrr)new rrlltl(channel.lrr)).lr.l);
            }
            else
            {
                details.Add($"{name} Result", "No valid data");
            }
        }

        private lttltl CreateRgbChart(rrtrtr.AccuracyFits analysis)
        {
            // The t axis spans -20 to 20. The three series names R, G and B match the names used
            // when points are added below.
            lttltl.ame settings = new lttltl.ame(SD.Color.White)
            {
                t = new lttltl.alz(-20d, 20d, "AF Microadjustment/Fine Tune"),
                ll = rrrrrt.aph.ll
            };

            lttltl.amc series = new lttltl.amc("R", lttltl.amb.lt)
            {
                rr = 1f,
                lr = SD.Color.Red
            };
            settings.lr.Add(series);

            series = new lttltl.amc("G", lttltl.amb.lt)
            {
                rr = 1f,
                lr = SD.Color.LimeGreen
            };
            settings.lr.Add(series);

            series = new lttltl.amc("B", lttltl.amb.lt)
            {
                rr = 1f,
                lr = SD.Color.Blue
            };
            settings.lr.Add(series);

            lttltl chart = new lttltl(settings)
            {
                rrr = "RGB Analysis"
            };

            if ((analysis != null) && (analysis.lt == true))
            {
                rlttlll formatter = new rlttlll(rrlrtl.l.tt, true);

                if (analysis.l != null)
                {
                    // Each channel's fit supplies points through l(0.25f), and each point goes to
                    // that channel's series as a gba, gbb pair. The three channel blocks differ
                    // only in their source, series name and colour.
                    IEnumerable<rlrrrl> points = analysis.l.l(0.25f);

                    foreach (rlrrrl point in points)
                    {
                        chart.tl("R", new lttltl.alx(point.gba, point.gbb));
                    }

                    // With ltt true and lrr 0.95, a red marker is placed at lrt and labelled "R ("
                    // plus the formatted lrt and ")".
                    if ((analysis.l.ltt == true) && (analysis.l.lrr > giz))
                    {
                        chart.rtt.t.rr.Add(new lttltl.amd(SD.Color.Red, analysis.l.lrt, $"R ({formatter.r(analysis.l.lrt)})", rlrllr.amv.l));
                    }
                }

                if (analysis.r != null)
                {
                    IEnumerable<rlrrrl> points = analysis.r.l(0.25f);
                    foreach (rlrrrl point in points)
                    {
                        chart.tl("G", new lttltl.alx(point.gba, point.gbb));
                    }

                    if ((analysis.r.ltt == true) && (analysis.r.lrr > giz))
                    {
                        // The marker uses Green while the G series is drawn in LimeGreen.
                        chart.rtt.t.rr.Add(new lttltl.amd(SD.Color.Green, analysis.r.lrt, $"G ({formatter.r(analysis.r.lrt)})", rlrllr.amv.l));
                    }
                }

                if (analysis.t != null)
                {
                    IEnumerable<rlrrrl> points = analysis.t.l(0.25f);
                    foreach (rlrrrl point in points)
                    {
                        chart.tl("B", new lttltl.alx(point.gba, point.gbb));
                    }

                    if ((analysis.t.ltt == true) && (analysis.t.lrr > giz))
                    {
                        chart.rtt.t.rr.Add(new lttltl.amd(SD.Color.Blue, analysis.t.lrt, $"B ({formatter.r(analysis.t.lrt)})", rlrllr.amv.l));
                    }
                }
            }

            return chart;
        }

        private rltrrt.ll CreateChartSection(rrrrrt.apg chart, rrrrrt visualiser)
        {
            // The text is the visualiser's description followed by a blank line, then a help
            // sentence with its URL when lrt returns a code. Either part may be absent, leaving
            // the text empty.
            StringBuilder text = new StringBuilder();
            string description = visualiser.ltl(chart);

            if (description != null)
            {
                text.AppendLine(description);
                text.AppendLine();
            }

            rltllr.Code? help = visualiser.lrt(chart);
            if (help != null)
            {
                text.Append("For detailed information about how to interpret this chart, please see: ");
                text.Append(rltllr.GetHelpURL(help.Value));
            }

            rltrrt.ll section = new rltrrt.ll
            {
                l = visualiser.l(chart.l),
                r = text.ToString()
            };
            // lazy is set before the chart is rendered through visualiser.lt at gir by gis.
            chart.lazy = true;
            section.t = visualiser.lt(chart, new rlrrtr(gir, gis));

            section.lr = giq;

            return section;
        }

        protected string tl(string title, rrtrll result)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(title);

            // The null-conditional chain means the file name is added only in Files source mode;
            // any missing link in the chain skips this block.
            if (this.giy?.tr?.ghb?.lr == NORVOLIO.FoCalDB.SourceModes.Files)
            {
                string fileName = Path.GetFileName(result.goj);
                // Names longer than 32 characters keep their first and last 16 characters around
                // an ellipsis. A 40-character name becomes characters 1–16, "…", then characters
                // 25–40, 33 characters in all.
                if (fileName.Length > 32)
                {
                    int ll = 16;
                    StringBuilder shortened = new StringBuilder();
                    shortened.Append(fileName.Substring(0, ll));
                    shortened.Append("…");
                    shortened.Append(fileName.Substring(fileName.Length - ll, ll));
                    fileName = shortened.ToString();
                }

                if (!string.IsNullOrEmpty(fileName))
                {
                    builder.Append($" - {fileName}");
                }
            }

            // Without gnv the title ends with an error note. Otherwise the value of
            // rllrl(rlrltt.l), formatted by rltttrl.r.r, follows in parentheses after two spaces.
            if (result?.gnv == null)
            {
                builder.Append(" Error extracting information");
            }
            else
            {
                builder.Append($"  ({rltttrl.r.r(result.rllrl(rlrltt.l))})");
            }

            return builder.ToString();
        }

        protected void tr(rltrrt.ll section, rrtrll result)
        {
            // link with image, if available
            if (result.l != null)
            {
                section.tt = new rrrtll[] { result };
                section.lll = "The following image indicates the area analysed by FoCal.  The coloured square indicates the area the analysed (shown in the crop above) - the grid in the camera viewfinder is only designed as an approximate guide.";
            }
            else
            {
                section.tt = null;
                section.lll = "Focus point details are not available.";
            }
        }

        internal void tt(rltrtt table, IEnumerable<rrtrll> results, bool showExtra, Func<rrtrll, int, string> extraColumns = null)
        {
            rltrtr row = new rltrtr();
            // extraColumns is called with a null result and rising indexes until it returns null,
            // which gives the header texts. For example, headers at 0 and 1 with null at 2 make
            // extraCount 2, and each data row then calls extraColumns(result, 0) and
            // extraColumns(result, 1).
            int extraCount = 0;

            if (extraColumns != null)
            {
                while (true)
                {
                    string header = extraColumns?.Invoke(null, extraCount);

                    if (header == null)
                    {
                        break;
                    }

                    row.Add(header);
                    extraCount++;
                }
            }

            // Header and data rows must keep the same order: four fixed columns, two more when
            // showExtra is true, then seven fixed columns.
            row.Add(Strings.llrt);
            row.Add(Strings.lttlrt);
            row.Add(Strings.tlttr);
            row.Add(Strings.lrtllt);
            if (showExtra == true)
            {
                row.Add(Strings.rrlrr);
                row.Add(Strings.lrrtr);
            }

            row.Add(Strings.lrrr);
            row.Add(Strings.lrtrtl);
            row.Add(Strings.rrttl);
            row.Add(Strings.rrtt);
            row.Add(Strings.lrtrtr);
            row.Add(Strings.rtll);
            row.Add(Strings.rtrlr);

            table.r(row);

            if (results != null)
            {
                foreach (rrtrll result in results)
                {
                    row = new rltrtr();
                    for (int column = 0; column < extraCount; column++)
                    {
                        row.Add(extraColumns(result, column));
                    }

                    // Unlike tl, these rows read result.gnv without a null check, so every result
                    // needs it.
                    row.Add(result.gnv.gop.ToString("0.0"));
                    row.Add(result.gnv.goq.ToString("0.000000"));
                    row.Add(result.gnv.lt.ToString());
                    row.Add(result.rllrl(rlrltt.l).ToString("0.0"));

                    if (showExtra == true)
                    {
                        row.Add(result.tt());
                        row.Add(result.lltt);
                    }

                    // A null value gives a null cell. llll, ttr and ttt are multiplied by 100
                    // before formatting to one decimal, so 0.873 becomes "87.3".
                    row.Add((result.gnv.llll * 100)?.ToString("0.0"));
                    row.Add(result.gnv.rlt?.ToString("0.0"));
                    row.Add(result.gnv.rrl?.ToString("0.0"));
                    row.Add(result.gnv.rrr?.ToString("0.0"));
                    row.Add((result.gnv.ttr * 100)?.ToString("0.0"));
                    row.Add((result.gnv.ttt * 100)?.ToString("0.0"));

                    row.Add(result.rrtr);

                    table.r(row);
                }
            }
        }

        protected void lll(int index)
        {
            // Adds the section to gix, which must already hold the report being built; nothing in
            // this class assigns it.
            rltrrt.ll section = this.CreateChartSection(new rrrrrt.apg(index), giw);
            this.gix.lt.Add(section);
        }

        protected void llr()
        {
            // Adds one chart section per entry in giw.rlrl, in list order.
            foreach (var item in giw.rlrl)
            {
                this.lll(item.ChartType);
            }
        }
    }
}
