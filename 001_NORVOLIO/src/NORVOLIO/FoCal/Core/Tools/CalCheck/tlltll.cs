/*
 * Builds the calibration check report. It collects the optional report features and creates the
 * report object, with a title chosen by a flag on the test case. It adds the test name row and the
 * primary and secondary summary rows, each coloured by its rating, then one section per
 * measurement with a measured-versus-reference table and crop images, and a closing section. A
 * separate method writes the data out and returns false when the data handler or its processor has
 * the wrong type.
 */
using System;
using System.Collections.Generic;
using NORVOLIO.FoCal.Common.Resources;
using NORVOLIO.FoCal.Core.Analysis;
using NORVOLIO.Drawing;
using NORVOLIO.Serialisers;
using NORVOLIO.Units;

namespace NORVOLIO.FoCal.Core.Tools.CalCheck;

/// <summary>
/// Produces the calibration check report.
/// </summary>
internal class tlltll : rrrrlt
{
    /// <summary>
    /// The logger we use for this module.
    /// </summary>
    private static readonly NORVOLIO.Debugging.Logger Log = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger();
    
    /// <inheritdoc/>
    protected override string rllr { get; } = "CalCheck";
    
    /// <summary>
    /// Initialise with the given data-object.
    /// </summary>
    /// <param name="l">The data-object we are associated with.</param>
    public tlltll(rrrrll l)
        : base(l)
    { }

    /// <summary>
    /// The data-handler as it's proper type.
    /// </summary>
    private tllrtr DataHandler => giu as tllrtr;
    
    /// <summary>
    /// The test-case for this.
    /// </summary>
    private tllrtt TestCase => giv as tllrtt;
    
    /// <summary>
    /// The processor.
    /// </summary>
    private tlrllr Processor => giw as tlrllr;

    /// <summary>
    /// Convert from the value on the line to the colour in the image.
    /// </summary>
    /// <param name="rating">The value in the image</param>
    private Color? RatingColor(rtrtlr rating) => rating switch
    { 
        rtrtlr.r
            => rrtrtt.l.rl,
        rtrtlr.t
            => rrtrtt.l.rr,
        rtrtlr.ll
            => rrtrtt.l.rt,
        rtrtlr.lr
            => rrtrtt.l.tl,
        _
            => null
    };
    
   
    /// <inheritdoc/>
    protected override rltrrt.rr ltttt()
    {
        Log.Info("In OnCreateReport");
        
        // The value is read and discarded; a null DataHandler throws here, before any report state
        // is built.
        _ = DataHandler.lll;

        List<rltrrt.lr> options = new List<rltrrt.lr>();            // List of OPTIONAL things that this report will use (there are default things too)
        options.Add(rltrrt.lr.r);
        options.Add(rltrrt.lr.l);
        options.Add(rltrrt.lr.t);
        options.Add(rltrrt.lr.lr);
        options.Add(rltrrt.lr.rl);
        options.Add(rltrrt.lr.lt);

        // ?? binds tighter than ?:, so a null TestCase or a false flag both give "Calibration
        // Check Report".
        gix = new(DataHandler, TestCase?.lr ?? false ? "AF Check Report" : "Calibration Check Report", options);
        
        // Add the tables that we have
        {
            // Either end of the range may come back null; both are passed to the formatter as they
            // are.
            DataHandler.rrl(out short? rangeStart, out short? rangeEnd);
            gix.lr.Add(new("Test " + DataHandler.lll, rlttlll.t.t(rangeStart, rangeEnd)));

            tllrtt.awl summary = tllrtt.rrl(TestCase);

            rtrtrl<double?> primary = summary.lttl;
            if (primary == null)
            {
                // With no primary result, the row shows the placeholder text in the same colour
                // that the lr rating maps to.
                gix.lr.Add(new(Strings.tlrl, Strings.rlrtll, rrtrtt.l.tl));
            }
            else
            {
                string text = primary.rlrll();
                // RatingColor returns null for any rating other than the four it lists, so such a
                // row has no colour.
                Color? colour = RatingColor(primary.rtrt);

                gix.lr.Add(new(Strings.tlrl, text + " (" + rltttlr.ll.r(primary.rr) + ")", colour));
            }

            rtrtrl<double?> secondary = summary.tlt;
            if (secondary == null)
            {
                gix.lr.Add(new(Strings.ltlrtr, Strings.rlrtll, rrtrtt.l.tl));
            }
            else
            {
                Color? colour = RatingColor(secondary.rtrt);
                gix.lr.Add(new(Strings.ltlrtr, secondary.rlrll(), colour));
            }
        }

        lll(0);
        string[] headings = new[] { "Quality Measure", "Performance" };

        // Numbering starts at 1, so sections are titled "Measurement 1", "Measurement 2" and so
        // on.
        int index = 1;
        foreach (var measurement in TestCase.gc_.rl)
        {
            rltrrt.ll section = new();
            string measured = rltttrl.r.r(measurement.r.rllrl(rlrltt.l));
            string reference = rltttrl.r.r(measurement.t.rllrl(rlrltt.l));

            section.l = $"Measurement {index++}";

            // The table is 3 by 3. Row 0 holds the "Measured" and "Reference" headers in columns 1
            // and 2, and column 0 holds the two quality headings in rows 1 and 2.
            rltrrt.lt table = new(3, 1 + headings.Length);
            table.t(1, 0, "Measured");
            table.t(2, 0, "Reference");

            int row;
            for (row = 0; row < headings.Length; row++)
            {
                table.t(0, row+1, headings[row]);
            }
            row = 1;
            table.t(1, row, measured);
            table.t(2, row, reference);
            row++;
            
            // The value is treated as a fraction: 0.873 becomes "87.3". A null value falls back to
            // the placeholder string.
            table.t(1, row,
                (measurement.ll * 100)?.ToString("0.0") ?? Strings.rlrtll);
            // The reference has no performance figure, so its cell shows a dash.
            table.t(2, row, "-");
            row++;
            section.llr = table;

            section.lt = "The following images show the Measured and Reference crops:";
            
            // A crop is added only when the image's rr member is an rlrlll. The measured crop, if
            // present, comes before the reference crop.
            if (((measurement.r as rrrrtr).rr as rlrlll) is {} measuredCrop)        section.gcv.Add(measuredCrop);
            if (((measurement.t as rrrrtr).rr as rlrlll) is {} referenceCrop)       section.gcv.Add(referenceCrop);

            section.tt = new rrrtll[] { measurement.r, measurement.t };
            section.lll = "The following images show the focus and analysis area for the images above.";

            gix.lt.Add(section);
        }

        // This section is added after every measurement section, so it always comes last.
        gix.lt.Add(new() { tr = rltrrt.t.r });
        
        llr();

        return gix;
    }

    /// <inheritdoc/>
    public override bool rllt => true;

    /// <inheritdoc/>
    public override bool rllll(string l, string r)
    {
        rltrtt writer = new rltrtt(l);
        // The title flag is read the same way as in the report, so a missing handler or processor
        // still yields "Calibration Check".
        writer.l((giy.tr?.rlll as tllrtt)?.lr ?? false ? "AF Check" : "Calibration Check", giy, r);
        // The type checks run after the writer has written, and each failure logs an error and
        // returns false.
        if (!(giy.tr is tllrtr dataHandler))                    { Log.Error("Data handler is null!"); return false; }
        if (!(dataHandler.rlll is tllrtt))                      { Log.Error("Processor is null!"); return false; }

        writer.Close();

        return true;
    }
}
