/*
 * Builds the "AFC" consistency report in two forms. ltttt fills an in-memory report held in gix: a
 * header, an overall consistency percentage, an analysis-details section added by
 * PrintAnalysisDetails, and one section per capture. Each capture section holds a two-row quality
 * table and, when available, a cropped image. rllll instead writes a file at the given path:
 * capture information, a header row, then rows per data set and for every data point. gix must be
 * assigned before lll(0) and PrintAnalysisDetails run, because both add to it.
 */
#nullable disable

namespace NORVOLIO.FoCal.Core.X;

/// <summary>
/// "AFC" Gallery Operation.
/// </summary>
internal class rttrtl : rrrrlt {
    #region Constructors

    public rttrtl(rrrrll l) : base(l) {}
    
    #endregion
    #region Definitions

    private static readonly NORVOLIO.Debugging.Logger logger = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger();

    protected override string rllr { get => "AFC"; }

    /// <summary>
    /// Each accessor casts a base-class field with "as", so it yields null when the stored object
    /// is of another type.
    /// </summary>
    private rttrrr Data { get => giu as rttrrr; }
    private rttrrt Analysis { get => giv as rttrrt; }
    private rttrtr Results { get => giw as rttrtr; }

    #endregion
    #region Report Creation

    /// <inheritdoc/>
    protected override rltrrt.rr ltttt() {
        logger.Info("In OnCreateReport");
        // isThrough is read but never used later in this method.
        var isThrough = Data.lll;

        // Create Report
        List<rltrrt.lr> items = new List<rltrrt.lr>();
        items.Add(rltrrt.lr.r);
        items.Add(rltrrt.lr.l);
        items.Add(rltrrt.lr.t);
        items.Add(rltrrt.lr.lr);
        items.Add(rltrrt.lr.rl);
        items.Add(rltrrt.lr.lt);

        gix = new(Data, "AF Consistency Test Report", items);

        // "Header" information
        Data.rrl(out short? min, out short? max);
        // The test value is shown with a range formatted from the nullable min and max returned by
        // rrl; the file export below adds that range only when both exist.
        gix.lr.Add(new(title: "Test " + Data.lll, value: rlttlll.t.t(min, max)));
        gix.lr.Add(new(title: "Focus Mode", value: rttrlt.t(Data.ll)));

        System.Text.StringBuilder sb = new();
        // The fraction is turned into a percentage with one decimal place, so 0.873 becomes
        // "87.3%"; a null result prints "Unknown".
        double? outp = Analysis.lll(rlrltt.l, false);   // Red
        if (outp.HasValue) {
            sb.Append((outp.Value * 100).ToString("0.0") + "%");
        }
        else {
            sb.Append("Unknown");
        }
        gix.lr.Add(new(title: "Consistency of Focus", value: sb.ToString()));

        // gix was created a few lines up, so these calls can add to it in this position.
        lll(0);
        PrintAnalysisDetails(report: gix, analysis: Analysis);

        // Quality Channels Table
        List<string> hdr = new();
        // 9 names here plus 8 below give 17 header columns, one for each value cell written in row
        // 1.
        hdr.AddRange(["Aperture", "Shutter Speed", "EV",
                                        "Colour Temperature", "Camera Temperature", "Quality Measure",
                                        "Optimised", "Ignored", "Defocus"]);
        hdr.AddRange(["Spectral Power (R/G/B)", "Red Quality",
                                        "Green Quality",
                                        "Blue Quality",
                      NORVOLIO.FoCal.Common.Resources.Strings.lrrr, NORVOLIO.FoCal.Common.Resources.Strings.lrtrrt,
                      NORVOLIO.FoCal.Common.Resources.Strings.lrtrtr, NORVOLIO.FoCal.Common.Resources.Strings.rtll]);

        var qualityTableHdr = hdr.ToArray();

        for (int i = 0; i < Data.t.Count; i++) {
            rrtrll m = Data.t[i];
            // Sections are titled from 1, so the capture at index 0 becomes section "1".
            rltrrt.ll section = new();
            section.l = tl(title: (i + 1).ToString(), result: m);
            rltrrt.lt table = new(2, qualityTableHdr.Length);
            for (int col = 0; col < qualityTableHdr.Length; col++) {
            table.t(0, col, qualityTableHdr[col]);
            }

            // Row 0 holds the headers; col2 advances once per cell so the values stay aligned with
            // hdr.
            int row = 1, col2 = 0;
            table.t(row, col2++, m.ttr);
            table.t(row, col2++, m.ttt);
            table.t(row, col2++, m.lllr);
            table.t(row, col2++, m.lllt);
            table.t(row, col2++, m.llrl);
            table.t(row, col2++, m.lltl);
            table.t(row, col2++, m.rltr ? "Yes" : "No");
            table.t(row, col2++, m.rlrt ? "Yes" : "No");
            table.t(row, col2++, m.lltt);
            table.t(row, col2++, m.lll(true));
            table.t(row, col2++, m.lrrl);
             table.t(row, col2++, m.lrrr);
             table.t(row, col2++, m.lrrt);
             table.t(row, col2++, m.rrrl);
            table.t(row, col2++, m.rrrr);
                table.t(row, col2++, m.rrrt);
                table.t(row, col2++, m.rrtl);
                
            
                section.llr = table;
            
                // When rr is not an rlrlll, c is null and the section says no crop is available
                // instead of adding an image.
                rlrlll c = ((rrrrtr)m).rr as rlrlll;
                if (c != null) {
                    section.lt = "The following image is a crop of the section of image analysed by FoCal:";
                    section.gcv.Add(c);
                }
                else {
                    section.lt = "Cropped analysed image is not available.";
                }

                tr(section: section, result: m);
            
                gix.lt.Add(section);
            }



        // A last section with tr set to rltrrt.t.r follows all capture sections.
        gix.lt.Add(new rltrrt.ll() { tr = rltrrt.t.r });


        llr();

        return gix;
    }

    #endregion

    /// <summary>
    /// Prints the Analysis Details section
    /// </summary>
    /// <param name="report"></param>
    /// <param name="analysis"></param>
    private void PrintAnalysisDetails(rltrrt.rr report, rttrrt analysis) {

        // Gathers key/value pairs for the astigmatism and spectral power ranges and the
        // consistency per colour channel into one section appended to report.
        rltrrt.ll section = new();
        section.l = "Analysis Details";

        Dictionary<string, string> analysisData = new();
        analysisData.Add("Astigmatism Factor Range", analysis.llt());
        analysisData.Add("Spectral Power Range", analysis.llr());

        
        double? m_redConsistency = analysis.lll(rlrltt.t, false);
        double? m_greenConsistency = analysis.lll(rlrltt.ll, false);
        double? m_blueConsistency = analysis.lll(rlrltt.lr, false);

        // A null channel value shows "No Value"; otherwise 0.5 becomes "50.0%".
        analysisData.Add("Red Consistency of Focus", m_redConsistency == null ? "No Value" : (m_redConsistency.Value * 100).ToString("0.0") + "%");
        analysisData.Add("Green Consistency of Focus", m_greenConsistency == null ? "No Value" : (m_greenConsistency.Value * 100).ToString("0.0") + "%");
        analysisData.Add("Blue Consistency of Focus", m_blueConsistency == null ? "No Value" : (m_blueConsistency.Value * 100).ToString("0.0") + "%");

        
        section.tl = analysisData;
        report.lt.Add(section);
    }







/// <summary>
/// Always true for this operation.
/// </summary>
public override bool rllt {
        get { return true; }
    }
    
    /// <summary>
    /// Returns false and logs an error, without writing the remaining content, when the capture
    /// data or its processor is not of the expected type; otherwise it writes everything, closes
    /// rep and returns true.
    /// </summary>
    public override bool rllll(string path, string ext) {
        rltrtt rep = new(path);   //Open & create a report

        rttrrr data = giy.tr as rttrrr;
        if (data == null) {
            logger.Error($"Data handler is null!");
            return false;
        }

        // Add Basic Captures information
        rep.l("Focus Consistency", giy, ext);


        // "Header" information
        data.rrl(out short? min, out short? max);
        // The header row always starts with data.lll; the range is added only when min and max
        // both have values.
        rltrtr headerMVs = new() { data.lll };
        if (min.HasValue && max.HasValue) {
            headerMVs.Add(rlttlll.t.t(min.Value, max.Value));
        }
        rep.r(headerMVs);
        rep.WriteLine();

        // Analysis summary (from sets of points)
        var summary = data.rlll as rttrrt;
        if (summary == null) {
            logger.Error($"Processor is null!");
            return false;
        }

        // Each data set gets a label row with the key's r() text, then its points written by tt,
        // then a blank line.
        foreach (var set in summary.tlt()) {
            rep.r(["Data Set", set.Key.r()]);
            tt(rep, set.Value, true);
            rep.WriteLine();
        }
        rep.WriteLine();

        rep.WriteLine("All Data Points");
        // After the per-set blocks, the full point list from data.t is written once more under one
        // heading.
        tt(rep, data.t, true);
        rep.Close();

        return true;
    }
}
