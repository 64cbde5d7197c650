using NORVOLIO.FoCal.Common.Resources;
using NORVOLIO.FoCal.Core.Analysis;
using System;
using System.Collections.Generic;

namespace NORVOLIO.FoCal.Core.Reporting
{
    /// <summary>
    /// The MultiTest report.
    /// </summary>
    class rtrttr : rrrrlt
    {
        /// <summary>
        /// This is the path used when saving the report.
        /// </summary>
        override protected string rllr { get { return "MultiTest"; } }

        /// <summary>
        /// Logger.
        /// </summary>
        static NORVOLIO.Debugging.Logger logger = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Class constructor.
        /// </summary>
        /// <param name="core">the core instance.</param>
        public rtrttr(rrrrll core) :
            base(core)
        {
        }

        /// <summary>
        /// This allows a quicker method of getting access to the data.
        /// </summary>
        private rtrtrt Data { get { return this.giu as rtrtrt; } }

        /// <summary>
        /// This allows a quicker method for getting access to the ARQS data.
        /// </summary>
        private rtrttl ArqsData { get { return this.giv as rtrttl; } }

        /// <summary>
        /// This allows a quicker method for getting access to the wide open data.
        /// </summary>
        private rtrttt WideOpenData { get { return this.giw as rtrttt; } }

        /// <summary>
        /// This method does the actual report format generation.
        /// </summary>
        /// <returns>the report, you will still need to save this.
        /// </returns>
        override protected rltrrt.rr ltttt()
        {
            List<rltrrt.lr> sections = new List<rltrrt.lr>();
            sections.Add(rltrrt.lr.r);
            sections.Add(rltrrt.lr.l);
            sections.Add(rltrrt.lr.lr);
            sections.Add(rltrrt.lr.lt);

            // gix must be created before anything is added to its lr and lt lists below.
            this.gix = new rltrrt.rr(this.Data, "MultiTest Report", sections);

            // The calibration rows appear only when the data's lr flag is set. The summary rows
            // below are always added.
            if (this.Data.lr)
            {
                // Add the core calibration summary data into the report
                this.gix.lr.Add(new rltrtl("Best ARQS Calibration", ArqsData.llrl()));
                this.gix.lr.Add(new rltrtl("Best Wide-Open Calibration", ArqsData.lllt()));
            }
                     
            // Add the core test summary data into the report
            this.gix.lr.Add(new rltrtl("Best Lens Quality", ArqsData.lllr()));
            this.gix.lr.Add(new rltrtl("Diffraction Limited Aperture", rlttllt.r.r(ArqsData.lll())));
            this.gix.lr.Add(new rltrtl("Worst Aperture", rlttllt.r.r(ArqsData.trt().gnv.gop)));
            // Unlike the rows above, this one is formatted directly to one decimal, so an aperture
            // of 5.6 shows as "f/5.6".
            this.gix.lr.Add(new rltrtl("Optimal Aperture", "f/" + ArqsData.trr().gnv.gop.ToString("0.0")));

            // add the graphs
            this.lll(0);
            this.lll(6);
            // The analysis details table is added after the graphs, so it follows them in lt.
            this.AddAnalysisDetails(this.gix, this.ArqsData);

            // the column names
            List<string> columns = new List<string>();
            // The order of these names is the order of the exported columns.
            columns.AddRange(new string[] {
                "Aperture",
                "Shutter Speed",
                "EV",
                "Colour Temperature",
                "Camera Temperature",
                "Quality Measure",
                "Optimised",
                "Ignored" });
            // The channel columns follow the general ones, and the last four headings come from
            // localised resources.
            columns.AddRange(new string[] {
                "Spectral Power (R/G/B)",
                "Red Quality",
                "Green Quality",
                "Blue Quality",
                NORVOLIO.FoCal.Common.Resources.Strings.lrrr,
                NORVOLIO.FoCal.Common.Resources.Strings.lrtrrt,
                NORVOLIO.FoCal.Common.Resources.Strings.lrtrtr,
                NORVOLIO.FoCal.Common.Resources.Strings.rtll});
            columns.ToArray();

            this.gix.lt.Add(new rltrrt.ll()
            {
                tr = rltrrt.t.r,
            });

            // add the data to the table
            this.llr();

            // The report is returned unsaved, so the caller is responsible for saving it.
            return this.gix;
        }


        /// <summary>
        /// This method adds common information to the report.
        /// </summary>
        /// <param name="report">the report object to add the data to.</param>
        /// <param name="source">the object to get it from.</param>
        private void AddAnalysisDetails(rltrrt.rr report, rtrttl source)
        {
            // Add the meta data
            // --------------------------------------------------

            rltrrt.ll details = new rltrrt.ll();
            details.l = "Analysis Details";

            // copy over the remaining meta data
            Dictionary<string, string> metadata = new Dictionary<string, string>();
            // These keys are added before the per-kind entries. A kind name that produced one of
            // these keys would throw here.
            metadata.Add("Astigmatism Factor Range", source.ttt());
            metadata.Add("Spectral Power Range", source.ttr());
            AddSubInformation(metadata, source, rlrltt.t);
            AddSubInformation(metadata, source, rlrltt.ll);
            AddSubInformation(metadata, source, rlrltt.lr);
            details.tl = metadata;

            // add to the report
            report.lt.Add(details);
        }

        /// <summary>
        /// This adds sub information to the table.
        /// </summary>
        /// <param name="target">the data to write to.</param>
        /// <param name="source">the source data.</param>
        /// <param name="kind">the report to check.</param>
        private void AddSubInformation(Dictionary<string, string> target, rtrttl source, rlrltt kind)
        {
            string name = rlrltr.l(kind);

            // Each kind adds a heading key with an empty value. Dictionary.Add throws on a
            // duplicate key, so each kind passed in must map to a distinct name.
            target.Add(name + ":", "");
            // With no source there is only an error row, and the optimal aperture and QoF keys are
            // never added.
            if (source == null)
            {
                target.Add(name + " Result", "Error obtaining data");
                return;
            }

            // This is the same call that gives the report's optimal aperture, so every kind shows
            // the same aperture. Only the peak QoF below varies with kind.
            rrtrll result = source.trr();
            // A missing result or a missing gnv both give the "No data available" row instead of
            // throwing on the lookups below.
            if (result == null || result.gnv == null)
            {
                target.Add(name + " Result", "No data available");
                return;
            }

            target.Add(name + " Optimal Aperture", rlttllt.r.r(result.gnv.gop));
            target.Add(name + " Peak QoF", result.rllrl(kind).ToString("0.0"));
        }

        /// <summary>
        /// This method will return true if this supports exports.
        /// </summary>
        override public bool rllt { get { return true; } }

        /// <summary>
        /// This is an overwritable method for saving the CSV immediately.
        /// </summary>
        /// <param name="path">the path.</param>
        /// <param name="user">the user</param>
        /// <returns>return true on success.</returns>
        override public bool rllll(string path, string user)
        {
            rltrtt writer = new rltrtt(path);
            writer.l("MultiTest", this.giy, user);

            // The header is already written at this point. If the data is not an rtrtrt, the
            // method returns false with the writer still open and no rows written.
            rtrtrt data = this.giy.tr as rtrtrt;
            if (data == null)
            {
                logger.Error("Data handler is null!");
                return false;
            }

            // Rows are written only once the data cast has succeeded. Close runs only on this
            // successful path.
            this.tt(writer, data.ll, false, null);
            writer.Close();
            return true;
        }
    }
}
