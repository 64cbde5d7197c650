/*
 * Builds a stabilisation test report and its CSV export from a data set and a handler that the
 * base class holds. ltttt creates the report with a fixed section list and a summary value from
 * the handler. It then groups the data points by gnv.goq and adds one section per group, holding a
 * per-shot table and any analysis images, then a closing section. rllll writes a header block and
 * then every point through the base tt helper, with GetExtraColumn supplying two columns derived
 * from the handler. AddAnalysisDetails and AddAnalysisResult build a key/value details section
 * from the handler's best point.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using NORVOLIO.Debugging;
using NORVOLIO.FoCal.Common.Configuration;
using NORVOLIO.FoCal.Common.Resources;
using NORVOLIO.FoCal.Core.Logging.Reports;

namespace NORVOLIO.FoCal.Core.Logging.Reports
{
    class rrtttr : rrrrlt
    {
        private static Logger log = LogManager.GetCurrentClassLogger();

        protected override string rllr { get { return "StabilTest"; } }

        public rrtttr(rrrrll l) : base(l)
        { }

        #region Custom report data

        /// <summary>
        /// Both properties use `as`, so they yield null when the base values are of another type;
        /// ltttt dereferences them without a check.
        /// </summary>
        private rrttrt StabilisationData { get { return giu as rrttrt; } }
        private rrtttl StabilisationHandler { get { return giv as rrtttl; } }

        protected override rltrrt.rr ltttt()
        {
            List<rltrrt.lr> sections = new List<rltrrt.lr>();
            sections.Add(rltrrt.lr.r);
            sections.Add(rltrrt.lr.l);
            sections.Add(rltrrt.lr.ll);
            sections.Add(rltrrt.lr.t);
            sections.Add(rltrrt.lr.lr);
            sections.Add(rltrrt.lr.lt);
            gix = new rltrrt.rr(giu, "Stabilisation Test Report", sections);
            // res may be null; the extra lll(15) call below happens only when a value exists.
            double? res = StabilisationHandler.rtt();
            gix.lr.Add(new rltrtl(Strings.lttttt, rrlllll.r.r(res)));
            lll(2);
            if (res != null)
            {
                lll(15);
            }
            rltrrt.ll section;
            List<string> headers = new List<string>();
            headers.AddRange(new string[] {
                "Hold Type", "Stabilisation", "Aperture", "Shutter Speed", "EV", "Colour Temperature", "Camera Temperature",  
                "Quality Measure", "Optimised", "Ignored"});
            headers.AddRange(new string[] {
                "Spectral Power (R/G/B)", "Red Quality", "Green Quality", "Blue Quality",
                Strings.lrrr, Strings.lrtrrt, Strings.lrtrtr, Strings.rtll });
            string[] headers2 = headers.ToArray();
            // GroupBy keeps keys in order of first appearance and points in their original order,
            // so sections and rows follow the data order.
            foreach (var group in StabilisationData.l.GroupBy(point => point.gnv.goq))
            {
                double key = group.Key;
                section = new rltrrt.ll();
                section.l = Strings.lttlrt + ": " + rlttttt.r.r(key);
                int shotCount = group.Count();
                // One header row plus one row per shot, and one label column plus one per header;
                // for example 3 shots with the 18 headers give a 4 by 19 table.
                rltrrt.lt table = new rltrrt.lt(1 + shotCount, 1 + headers2.Length);
                for (int r = 0; r < shotCount; r++)
                {
                    string prefix = "Shot ";
                    string label;
                    int shotNumber = r + 1;
                    label = prefix + shotNumber.ToString();
                    // Row labels start at "Shot 1" in row 1, leaving row 0 for the headers.
                    table.t(r + 1, 0, label);
                }
                for (int r = 0; r < headers2.Length; r++)
                {
                    table.t(0, r + 1, headers2[r]);
                }
                // Row 1 is the first data row and column 1 the first value column; the 18 writes
                // below must stay in the same order as headers2 or values land under the wrong
                // heading.
                int row = 1;
                foreach (rrtrll point in group)
                {
                    int column = 1;
                    table.t(row, column++, rrtttl.tr(StabilisationHandler.tt(point))); // Hold Type
                    table.t(row, column++, rrtttl.lll(StabilisationHandler.llr(point))); // Stabilisation
                    table.t(row, column++, point.ttr); // Aperture
                    table.t(row, column++, point.ttt); // Shutter Speed
                    table.t(row, column++, point.lllr); // EV
                    table.t(row, column++, point.lllt); // Colour Temperature
                    table.t(row, column++, point.llrl); // Camera Temperature
                    table.t(row, column++, point.lltl); // Quality Measure
                    table.t(row, column++, point.rltr ? "Yes" : "No"); // Optimised                        
                    table.t(row, column++, point.rlrt ? "Yes" : "No"); // Ignored
                    table.t(row, column++, point.lll(true)); // Spectral Power
                    table.t(row, column++, point.lrrl); // Red Quality
                    table.t(row, column++, point.lrrr); // Green Quality
                    table.t(row, column++, point.lrrt); // Blue Quality
                    // These four values fill the four localised headers at the end of headers2, in
                    // the same order.
                    table.t(row, column++, point.rrrl);
                    table.t(row, column++, point.rrrr);
                    table.t(row, column++, point.rrrt);
                    table.t(row, column++, point.rrtl);
                    row++;
                }
                foreach (rrtrll i in group) {
                    // Each point must be an rrrrtr or the cast throws; only images that are rlrlll
                    // are kept.
                    rlrlll image = ((rrrrtr)i).rr as rlrlll;
                    if (image != null) {
                        section.gcv.Add(image);
                    }
                }
                // The caption depends only on whether at least one image was collected for this
                // group.
                if (section.gcv.Count > 0)
                {
                    section.lt = "The are crops of the section of image analysed by FoCal:";
                }
                else
                {
                    section.lt = "There are no analysis images available.";
                }
                section.llr = table;
                gix.lt.Add(section);
            }
            // The closing section carries only its kind, tr, and is added after all group
            // sections.
            gix.lt.Add(new rltrrt.ll() { tr = rltrrt.t.r });
            llr();

            return gix;
        }

        #region Analysis Data

        /// <summary>
        /// Generates the Analysis Details section of a report
        /// </summary>
        /// <param name="report"></param>
        /// <param name="handler"></param>
        private void AddAnalysisDetails(rltrrt.rr report, rrtttl handler)
        {
            rltrrt.ll details = new rltrrt.ll();
            details.l = "Analysis Details";

            Dictionary<string, string> values = new Dictionary<string, string>();

            // Dictionary.Add throws on a duplicate key, so each analysis name must produce
            // distinct keys.
            values.Add("Astigmatism Factor Range", handler.lrt());
            values.Add("Spectral Power Range", handler.lrr());

            AddAnalysisResult(values, handler, rlrltt.t);
            AddAnalysisResult(values, handler, rlrltt.ll);
            AddAnalysisResult(values, handler, rlrltt.lr);

            details.tl = values;
            report.lt.Add(details);
        }

        private void AddAnalysisResult(Dictionary<string, string> values, rrtttl handler, rlrltt analysis)
        {
            string name = rlrltr.l(analysis);
            // Adds a heading-like entry with an empty value ahead of that analysis's results.
            values.Add(name + ":", "");
            if (handler == null)
            {
                values.Add(name + " Result", "Error obtaining data");
                return;
            }
            // The same best point is used for every analysis; only the QoF value differs, through
            // rllrl(analysis).
            rrtrll best = handler.llt();
            if (best == null || best.gnv == null)
            {
                values.Add(name + " Result", "No data available");
                return;
            }
            values.Add(name + " Optimal Aperture", rlttllt.r.r(best.gnv.gop));
            // One decimal place, so 12.34 becomes "12.3".
            values.Add(name + " Peak QoF", best.rllrl(analysis).ToString("0.0"));
        }
        #endregion

        #endregion

        #region CSV Data

        public override bool rllt { get { return true; } }

        public override bool rllll(string l, string r)
        {
            rltrtt writer = new rltrtt(l);

            // The title and header row are written before the data check, so they exist even when
            // the method returns false.
            writer.l("Stabilisation Test", giy, r);
            rltrtr headers = new rltrtr();
            headers.Add("Aperture");
            headers.Add("Shutter Speed");
            headers.Add("ISO");
            headers.Add("QoF");
            writer.r(headers);

            if (StabilisationData == null)
            {
                log.Error("Data handler is null!");
                return false;
            }
            writer.WriteLine();
            writer.WriteLine("All Data Points:");
            // GetExtraColumn is passed as a callback for the two extra columns.
            tt(writer, StabilisationData.l, false, GetExtraColumn);
            writer.Close();
            return true;
        }

        /// <summary>
        /// A null point asks for header text and a real point asks for its value; columns other
        /// than 0 and 1, or a missing handler, give null.
        /// </summary>
        private string GetExtraColumn(rrtrll point, int column)
        {
            if (StabilisationHandler == null) { return null; }
            if (point == null)
            {
                switch (column)
                {
                    case 0: return "Hold Type";
                    case 1: return "Stabilisation";
                }
                return null;
            }

            switch (column)
            {
                case 0: return rrtttl.tr(StabilisationHandler.tt(point));
                case 1: return rrtttl.lll(StabilisationHandler.llr(point));
            }
            return null;
        }

        #endregion
    }
}
