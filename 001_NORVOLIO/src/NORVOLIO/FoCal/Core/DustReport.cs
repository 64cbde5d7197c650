global using rtttrr = NORVOLIO.FoCal.Core.DustReport;
using System.Collections.Generic;
using NORVOLIO.Debugging;

namespace NORVOLIO.FoCal.Core;

/// <summary>
/// Concrete report generator for Dust test results
/// Responsible for specifying what sections and information should appear in the report
/// All actual document creation is delegated to the base class.
/// </summary>
internal class DustReport : rrrrlt
{
    /// <summary>
    /// logger
    /// </summary>
    private static Logger logger = LogManager.GetCurrentClassLogger();

    /// <summary>
    /// Initializes a new instance of the <see cref="DustReport"/> class
    /// </summary>
    /// <param name="image"> image to report</param>
    public DustReport(rrrrll image) : base(image)
    { }

    /// <inheritdoc/>
    protected override string rllr => "Dust";

    /// <summary>
    /// Gets Dust test image
    /// </summary>
    private rtttlt TestImage => giu as rtttlt;

    /// <summary>
    /// Gets Dust test instance
    /// </summary>
    private DustTest Test => giv as DustTest;

    /// <summary>
    /// Gets Dust test parameter
    /// </summary>
    private rtttrt Parameter => giw as rtttrt;

    /// <inheritdoc/>
    protected override rltrrt.rr ltttt()
    {
        logger.Info("In OnCreateReport");
        // The value is discarded; only the property access happens here.
        _ = TestImage.lll;
        // The section order set here is the order the report uses.
        var sections = new List<rltrrt.lr>();
        sections.Add(rltrrt.lr.l);
        sections.Add(rltrrt.lr.t);

        gix = new rltrrt.rr(TestImage, "Dust Analysis Test Report", sections);
        gix.lt.Add(new rltrrt.ll
        {
            tr = rltrrt.t.r
        });
        // llr must run after gix is built, since it works on the report object created above.
        llr();
        return gix;
    }

    /// <inheritdoc />
	public override bool rllt => false;
}
