/*
 * Builds the aperture sharpness test report. CreateReportContent creates a document with header,
 * summary, details and footer parts and fills the summary from the analysis object. It then adds
 * an analysis details section, one section per measured aperture holding a two-row table and an
 * optional cropped image, and finally a graph section. CreateGraphImage draws the graph on its
 * own, from the shared data handler. The sl, data and analysis accessors cast fields of the base
 * class, so each one is null when its field holds some other type.
 */
using NORVOLIO.Astro;
using NORVOLIO.Debugging;
using NORVOLIO.FoCal.Common.Utilities;
using NORVOLIO.FoCal.Core.AutoFocusing;
using NORVOLIO.FoCal.Core.Cameras.Providers;
using NORVOLIO.FoCal.Core.MeasureSession;
using NORVOLIO.Types;
using System;
using System.Collections.Generic;
using System.Linq;
using SystemConfig = NORVOLIO.FoCal.Core.Configuration.Config;

namespace NORVOLIO.FoCal.Core.ReportWriting
{
    class Report_ApSharp : ReportBase
    {
        protected override string ReportTypeId { get => "ApSharp"; }

        /// <summary>
        /// The `as` casts give null instead of throwing. CreateReportContent reads sl and analysis
        /// directly, so it expects both to hold ApSharp data before it runs.
        /// </summary>
        Measure_ApSharp_Data sl { get => silverLight as Measure_ApSharp_Data; }
        Measure_ApSharp data { get => resultData as Measure_ApSharp; }
        Analysis_ApSharp analysis { get => analysisData as Analysis_ApSharp; }

        /// <summary>
        /// Constructor
        /// </summary>
        public Report_ApSharp(DataLog log) : base(log)
        {
        }

        /// <summary>
        /// Create a report containsing all the details of the focus run
        /// </summary>
        protected override ReportDocument.Document CreateReportContent()
        {
            List<ReportDocument.Part> parts = new List<ReportDocument.Part>();
            parts.Add(ReportDocument.Part.Header);
            parts.Add(ReportDocument.Part.Summary);
            parts.Add(ReportDocument.Part.Details);
            parts.Add(ReportDocument.Part.Footer);

            doc = new ReportDocument.Document(sl, "Aperture Sharpness Test Report", parts);

            // Quick mode gets a summary line only when it is selected. Other modes add no mode
            // line.
            if (sl.Mode == SilverLight_ApSharp_Analysis.OperationMode.Quick)
            {
                doc.SummaryItems.Add(new ReportItem("Operation Mode", "Quick Mode"));
            }
            // The aperture is nullable and goes to the formatter unchanged, so the formatter
            // receives null when the analysis finds no diffraction limit.
            double? apt = analysis.DiffractionLimitedAperture();
            doc.SummaryItems.Add(new ReportItem("Diffraction Limited Aperture", ApsUtil.Formatting.Aperture(apt)));


            if (sl.PeakSearch == SilverLight_ApSharp_Analysis.PeakSearchMode.Enabled)
            {
                doc.SummaryItems.Add(new ReportItem("Peak Search before test", "Yes"));
            }

            // The summary has Worst, Alternative and Optimal entries. Alternative is listed only
            // when its aperture is present, and unlike the other two it is passed without aperture
            // formatting.
            Analysis_ApSharp.ApertureSummary summary = Analysis_ApSharp.GetApertureSummary(analysis);

            doc.SummaryItems.Add(new ReportItem("Worst Aperture", ApsUtil.Formatting.Aperture(summary.Worst.Aperture)));
            if (summary.Alternative.Aperture != null)
            {
                doc.SummaryItems.Add(new ReportItem(Common.Resources.Strings.Rep_ApSharp_Betting, summary.Alternative.Aperture));
            }
            doc.SummaryItems.Add(new ReportItem("Optimal Aperture", ApsUtil.Formatting.Aperture(summary.Optimal.Aperture)));
            AddResultData(0);
            AddAnalysisData(doc, analysis);
            ReportDocument.Section section;
            List<string> headings = new List<string>();
            // These 16 headings must stay in the same order as the 16 SetCell calls below, which
            // fill the columns by incrementing col. Adding a heading without a matching cell, or a
            // cell without a heading, shifts every later value into the wrong column.
            headings.AddRange(new string[] {"Aperture", "Shutter Speed", "EV", "Colour Temperature","Camera Temperature",
                "Quality Measure", "Optimised", "Ignored" });
            headings.AddRange(new string[] {"Spectral Power (R/G/B)","Red Quality","Green Quality","Blue Quality",
            Common.Resources.Strings.Rep_MapQuality,Common.Resources.Strings.Rep_Astig, Common.Resources.Strings.Rep_Coma, Common.Resources.Strings.Generic_Curvature});
            var headingsArray = headings.ToArray();
            // Each result gets one section, in list order. An empty Results list still produces
            // the analysis section and the graph section.
            for (int i = 0; i < sl.Results.Count; i++)
            {
                ApSharp_AI_Data ap = sl.Results[i];

                section = new ReportDocument.Section();
                // CaptureSettings may be null, in which case the `?.` passes a null aperture to
                // the formatter for the heading.
                section.Heading = CreateReportResultHeading(ApsUtil.Formatting.Aperture(ap.CaptureSettings?.Aperture), ap);

                // Row 0 holds the headings and row 1 holds this aperture's values. The column
                // count comes from headingsArray, so it always matches the number of headings.
                ReportDocument.Table table = new ReportDocument.Table(2, headingsArray.Length);
                
                for (int i2=0; i2<headingsArray.Length;i2++)
                {
                    table.SetCell(0, i2, headingsArray[i2]);
                }
                int row = 1;
                int col = 0;
                table.SetCell(row, col++, ap.ApertureText);
                table.SetCell(row, col++, ap.ShutterSpeedText);
                table.SetCell(row, col++, ap.EVText);
                table.SetCell(row, col++, ap.ColourTemperatureText);
                table.SetCell(row, col++, ap.CameraTemperatureText);
                table.SetCell(row, col++, ap.QualityText);
                table.SetCell(row, col++, ap.Optimised ? "Yes" : "No");
                table.SetCell(row, col++, ap.Ignored ? "Yes" : "No");
                table.SetCell(row, col++, ap.SpectralPowerText(true));
                table.SetCell(row, col++, ap.RedQuality);
                table.SetCell(row, col++, ap.GreenQuality);
                table.SetCell(row, col++, ap.BlueQuality);
                table.SetCell(row, col++, ap.MapQuality);
                table.SetCell(row, col++, ap.Astigmatism);
                table.SetCell(row, col++, ap.Coma);
                table.SetCell(row, col++, ap.Curvature);

                section.Table = table;

                // Only an Image_FocalObjects image is attached. Any other type, or null, gets the
                // "not available" caption and no image.
                Image_FocalObjects focalImage = ap.AnalysedImage as Image_FocalObjects;
                if (focalImage != null)
                {
                    section.Images.Add(focalImage);
                    section.ImageCaption = "The following image is a crop of the section of image analysed by FoCal:";
                }
                else
                {
                    section.ImageCaption = "Cropped analysed image is not available.";
                }
                AddResultTraceData(section, ap);

                doc.Sections.Add(section);
            }
            // This section has no content of its own; its Graph type alone marks it as the graph
            // section.
            doc.Sections.Add(new ReportDocument.Section() { Type = ReportDocument.SectionType.Graph });


            ImagingSummary();

            return doc;
        }
        /// <summary>
        /// Add the analysis details to the top section of the report
        /// </summary>
        void AddAnalysisData(ReportDocument.Document doc, Analysis_ApSharp analysisData)
        {
            ReportDocument.Section section = new ReportDocument.Section();
            section.Heading = "Analysis Details";

            // Show the analysis config parameters 
            Dictionary<string, string> content = new Dictionary<string, string>();
            // Both range strings come from the analysis and appear before the results of each
            // stage.
            content.Add("Astigmatism Factor Range", analysisData.AstigmatismFactorRange());
            content.Add("Spectral Power Range", analysisData.SpectralPowerRange());

            // The stages are added in a fixed order: primary, secondary, then combined. Each key
            // is prefixed with its stage heading, because Dictionary.Add throws on a duplicate
            // key.
            AddAnalysisResultData(content, analysisData, ApSharpAnalysisType.Primary);

            AddAnalysisResultData(content, analysisData, ApSharpAnalysisType.Secondary);

            AddAnalysisResultData(content, analysisData, ApSharpAnalysisType.Combined);

            section.Content = content;

            doc.Sections.Add(section);

        }

        /// <summary>
        /// Add details of the analysis stage (if present) to the content
        /// </summary>
        void AddAnalysisResultData(Dictionary<string, string> analysisconent, Analysis_ApSharp analysisdata,
            ApSharpAnalysisType Type )
        {
            string sectionHeading = ApSharpAnalysisTypeText.Get(Type);
            // This key has an empty value and acts as a subheading line for the stage.
            analysisconent.Add(sectionHeading + ":", "");

            // Check for errors
            if (analysisdata==null)
            {
                // Failed during analysis
                analysisconent.Add(sectionHeading + " Result", "Error obtaining data");
                return;
            }

            // When there is no best result, or it has no capture settings, a single "No data
            // available" line replaces the aperture and QoF lines.
            ApSharp_AI_Data ApData = analysisdata.BestResult();
            if (ApData == null || ApData.CaptureSettings == null )
            {
                // No analysis data available
                analysisconent.Add(sectionHeading + " Result", "No data available");
                return;
            }
            analysisconent.Add(sectionHeading + " Optimal Aperture", ApsUtil.Formatting.Aperture(ApData.CaptureSettings.Aperture) );
            // The peak QoF for this stage type is shown to one decimal place, so 12.345 becomes
            // "12.3". The decimal separator follows the current culture.
            analysisconent.Add(sectionHeading + " Peak QoF", ApData.PeakQoF(Type).ToString("0.0"));
        }

        public override bool HasGraph { get { return true; } }

        /// <summary>
        /// Create the image file for the graph
        /// </summary>
        public override bool CreateGraphImage(string TemplateFig, string imageFile)
        {
            // The graph is built from the template and initialised with the shared data and the
            // output path before any data is checked.
            Report_Graphing G = new Report_Graphing(TemplateFig);
            G.Initialise("Aperture Sharpness", sharedData, imageFile);
            Measure_ApSharp_Data readData = sharedData.DataHandler as Measure_ApSharp_Data;
            // When the shared handler is not ApSharp data, the method logs an error and returns
            // false without plotting.
            if (readData == null)
            {
                log.Error("Data handler is null!");
                return false;
            }
            Plot(G, readData.Results, false, null);
            G.Close();
            return true;
        }
        /// <summary>
        /// A logger shared by all instances, used here for the data handler error in
        /// CreateGraphImage.
        /// </summary>
        private static Logger log = LogManager.GetCurrentClassLogger();
    }
}
