/*
 * Builds an autofocus calibration report and a plain-text data export from the handler and
 * processor objects held by the base class. ltttt stores a new report in gix and fills it with
 * label/value rows taken from the run settings and the processor's zones. When the processor
 * yields a validated row, it also adds a result summary, a before/after comparison and one section
 * per test point, each with a shot table and analysis images. rllll writes the validated rows and
 * then every data row to a file.
 */
using NORVOLIO.FoCalDB;
namespace NORVOLIO.FoCal.Core.X;

internal class rttltt : rrrrlt {
	private static NORVOLIO.Debugging.Logger logger = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger();
	protected override string rllr {
		get {
			return "AFCal";
		}
	}

	public rttltt(rrrrll l) : base(l) {

	}

	/// <summary>
	/// These three properties view the base fields giu, giv and giw through 'as' casts, so each
	/// returns null if the base field holds a different type.
	/// </summary>
	private rttltl dataHandler {
		get {
			return this.giu as rttltl;
		}
	}

	private rttltr processor {
		get {
			return this.giv as rttltr;
		}
	}

	private rttrlr auxiliary {
		get {
			return this.giw as rttrlr;
		}
	}

	protected override rltrrt.rr ltttt() {
		string empty = this.dataHandler.lll;

		// The report is created in gix first because every later step appends rows or sections to
		// it.
		this.gix = new rltrrt.rr(this.dataHandler, "Autofocus Calibration Report", new List<rltrrt.lr> {
			rltrrt.lr.r,
			rltrrt.lr.l,
			rltrrt.lr.t,
			rltrrt.lr.lr,
			rltrrt.lr.rl,
			rltrrt.lr.lt
		});
		rttltr.Scores tmp = rttltr.GetScores(this.processor);
		// The processor's classifier confidence is stored in l and its sharpness score in r.
		this.gix.tr = new rltrrt.rl {
			l = tmp.ClfConfidence,
			r = tmp.SharpnessScore
		};

		// The starting value comes from the processor's earliest zone; a fallback text is shown if
		// that zone or its gnv is missing.
		rrtrll startPoint = this.processor.GetEarliestZone();
		if(startPoint != null && startPoint.gnv != null) {
			this.gix.lr.Add(new rltrtl("Starting " + this.dataHandler.lll, rlttlll.t.r(startPoint.gnv.tlr)));
		} else {
			this.gix.lr.Add(new rltrtl("Starting " + this.dataHandler.lll, "Unable to determine."));
		}

		// For live sources the tested range comes from the settings, and a null LowOffset is
		// reported as the full range of -20 to 20. For file sources the range is the min and max
		// of the processor's test points, so points {-5, 0, 5} give -5 to 5. No row is added if
		// there are no points.
		if(this.dataHandler.ghb.lr != SourceModes.Files) {
			if(this.dataHandler.ltr.Settings.LowOffset != null) {
				this.gix.lr.Add(new rltrtl("Tested " + this.dataHandler.lll + " Range", rlttlll.t.t(this.dataHandler.ltr.Settings.LowOffset, this.dataHandler.ltr.Settings.HighOffset)));
			} else {
				this.gix.lr.Add(new rltrtl("Tested " + this.dataHandler.lll + " Range", "Full (" + (-20).ToString() + " to " + 20.ToString() + ")"));
			}
		} else if(this.processor != null) {
			int[] points = this.processor.GetClsaValues();
			if(points!=null && points.Length>0) {
				int min = points.Min();
				int max = points.Max();
				this.gix.lr.Add(new rltrtl("Tested " + this.dataHandler.lll + " Range", rlttlll.t.t(min, max)));
			}
		}

		if(this.dataHandler.ghb.lr != SourceModes.Files) {
			if(this.dataHandler.ltr.Settings.LowLimit != null) {
				this.gix.lr.Add(new rltrtl(this.dataHandler.lll + " Step Size", this.dataHandler.ltr.Settings.LowLimit.Value.ToString()));
			} else {
				this.gix.lr.Add(new rltrtl(this.dataHandler.lll + " Step Size", "Auto"));
			}

			// A non-null HighLimit is reported as shots per value. Otherwise the consistency
			// constraint from hfd is shown, but only when it exists and its r value is nonzero.
			if(this.dataHandler.ltr.Settings.HighLimit == null) {
				var consistency = this.dataHandler.ghb.hfd;
				if(consistency!=null && consistency.r!=0) this.gix.lr.Add(new rltrtl("AF Consistency Constraint", consistency.r.ToString() + "%"));
			} else {
				this.gix.lr.Add(new rltrtl("Shots per " + this.dataHandler.lll, this.dataHandler.ltr.Settings.HighLimit.Value.ToString()));
			}
		}
		this.gix.lr.Add(new rltrtl("Total Shot Count", this.dataHandler.t.Count.ToString()));

		rrtrtr group = this.processor.GetRow(true);
		if(group != null) {
			// A result counts only when its ltt flag is set. Its lrt value is formatted as the
			// calculated value, and a confidence label is built from lrr.
			ltrtrt result = group.lr(rlrltt.l);
			if(result!=null && result.ltt) {
				rlttlll formatter = new rlttlll(rrlrtl.l.tt, true);
				this.gix.lr.Add(new rltrtl("Calculated " + empty, formatter.r(result.lrt)));
				this.gix.lr.Add(new rltrtl("Result Confidence", ((rrllrr)new rrlltl(result.lrr)).lr.l));
			} else {
				this.gix.lr.Add(new rltrtl("Calculated " + empty, "No result could be calculated"));
			}
			// Focus variability is optional, and its row is skipped when the processor has no
			// value.
			double? consistencyVal = this.processor.FocusVariability;
			if(consistencyVal.HasValue) {
				this.gix.lr.Add(new rltrtl("Consistency of Focus", rltttlr.ll.r(consistencyVal)));
			}

			rltrrt.ll sub = null;
			this.lll(0);

			// The comparison pairs the earliest zone (before) with the best-focus zone (after).
			// Both zones and their rr images must exist; otherwise only an explanatory text is
			// added.
			rrtrll before = this.processor.GetEarliestZone();
			rrtrll after = this.processor.GetBestFocusZone();
			sub = new rltrrt.ll();
			sub.l = "Before/After Comparison";
			if(before != null && ((rrrrtr)before).rr != null && after != null && ((rrrrtr)after).rr != null) {
				sub.r = "The images show the before and after shots.";
				sub.r = "The images show the before and after shots.";
				// The first table index is the row. This gives 2 rows by 3 columns: row 0 holds
				// the headers Before and After, and row 1 holds the value label and each zone's
				// lrlt.
				rltrrt.lt comparisonTable = new rltrrt.lt(2, 3);
				comparisonTable.t(1, 0, this.dataHandler.lll);
				comparisonTable.t(0, 1, "Before");
				comparisonTable.t(1, 1, before.lrlt);
				comparisonTable.t(0, 2, "After");
				comparisonTable.t(1, 2, after.lrlt);
				sub.llr = comparisonTable;
				sub.gcv.Add(((rrrrtr)before).rr as rlrlll);
				sub.gcv.Add(((rrrrtr)after).rr as rlrlll);
			} else {
				sub.r = "The before/after images are not available.";
			}
			this.gix.lt.Add(sub);

			this.lt(this.gix, group.rt());

			List<string> columns = new List<string>();
			// These 17 column names must stay in the same order as the 17 cells written per shot
			// below. Adding or removing a name without matching the cell writes shifts every
			// column.
			columns.AddRange(new string[] { "Aperture", "Shutter Speed", "EV", "Colour Temperature", "Camera Temperature", "Quality Measure", "Optimised", "Ignored", "Defocus" });
			columns.AddRange(new string[] { "Spectral Power (R/G/B)", "Red Quality", "Green Quality", "Blue Quality", NORVOLIO.FoCal.Common.Resources.Strings.lrrr, NORVOLIO.FoCal.Common.Resources.Strings.lrtrrt, NORVOLIO.FoCal.Common.Resources.Strings.lrtrtr, NORVOLIO.FoCal.Common.Resources.Strings.rtll });
			string[] columnNames = columns.ToArray();
			rrtrtr validGroup = this.processor.GetRow(true);
			int[] testPoints = this.processor.GetClsaValues();
			for(int i = 0; i < testPoints.Length; i++) {
				int col = testPoints[i];
				// validGroup.tl(col) picks the shot chosen for this test point; it is matched by
				// reference against the listed shots to choose the highlighted row.
				rrtrll selected = validGroup.tl(col);
				sub = new rltrrt.ll();
				sub.l = empty + ": " + col.ToString();
				sub.r = "The following table shows information obtained for this test point:";
				rrtrll[] shots = this.processor.GetZonesAt(col);
				// The table has one header row plus one row per shot, and one label column plus
				// one column per name. Row 0 holds column names and column 0 holds the "Shot n"
				// labels.
				rltrrt.lt pointTable = new rltrrt.lt(1 + shots.Length, 1 + columnNames.Length);
				int num = shots.Length - 1;
				for(int j = 0; j <= num; j++) {
					pointTable.t(j + 1, 0, "Shot " + (j + 1).ToString());
				}
				int num2 = columnNames.Length - 1;
				for(int k = 0; k <= num2; k++) {
					pointTable.t(0, k + 1, columnNames[k]);
				}
				int row = 1;
				foreach(rrtrll shot in shots) {
					if(shot == selected) {
						rltrrt.lt.ant highlight = new rltrrt.lt.ant();
						highlight.l = true;
						highlight.t = NORVOLIO.Drawing.Color.rl(64, NORVOLIO.Drawing.Color.LimeGreen);
						pointTable.lr(row, highlight);
					}
					// icell starts at 1 because column 0 holds the shot label.
					int icell = 1;
					pointTable.t(row, icell++, shot.ttr);
					pointTable.t(row, icell++, shot.ttt);
					pointTable.t(row, icell++, shot.lllr);
					pointTable.t(row, icell++, shot.lllt);
					pointTable.t(row, icell++, shot.llrl);
					pointTable.t(row, icell++, shot.lltl);
					pointTable.t(row, icell++, shot.rltr ? "Yes" : "No");
					pointTable.t(row, icell++, shot.rlrt ? "Yes" : "No");
					pointTable.t(row, icell++, shot.lltt);
					pointTable.t(row, icell++, shot.lll(true));
					pointTable.t(row, icell++, shot.lrrl);
					pointTable.t(row, icell++, shot.lrrr);
					pointTable.t(row, icell++, shot.lrrt);
					pointTable.t(row, icell++, shot.rrrl);
					pointTable.t(row, icell++, shot.rrrr);
					pointTable.t(row, icell++, shot.rrrt);
					pointTable.t(row, icell++, shot.rrtl);
					row++;
				}
				sub.llr = pointTable;
				// Only shots whose rr cast to rlrlll succeeds add an image, and the caption text
				// below depends on whether any were found.
				foreach(rrtrll shot in shots) {
					rlrlll image = ((rrrrtr)shot).rr as rlrlll;
					if(image != null) {
						sub.gcv.Add(image);
					}
				}
				sub.lt = (sub.gcv.Count <= 0 ? "There are no analysis images available." : "The following image is a crop of the section of image analysed by FoCal:");
				rrtrll firstShot = shots[0];
				this.tr(sub, firstShot);
				this.gix.lt.Add(sub);
			}
			this.gix.lt.Add(new rltrrt.ll {
				tr = rltrrt.t.r
			});
			this.llr();
		}
		return this.gix;
	}

	public override bool rllt {
		get {
			return true;
		}
	}

	/// <summary>
	/// l is handed to the rltrtt writer and r to its header call. The method returns false with a
	/// logged error if the handler or processor is not of the expected type.
	/// </summary>
	public override bool rllll(string l, string r) {
		rltrtt atFile = new rltrtt(l);
		rttltl handler = base.giy.tr as rttltl;
		if(handler == null) {
			rttltt.logger.Error("Data handler is null!");
			return false;
		}

		atFile.l("Automatic " + handler.lll + " Calibration", base.giy, r);
		rttltr dataProcessor = handler.rlll as rttltr;
		if(dataProcessor == null) {
			rttltt.logger.Error("Processor is null!");
			return false;
		}
		rrtrtr validGroup = dataProcessor.GetRow(true);
		atFile.WriteLine("Validated Data Points");
		// A null list is passed when there is no validated row. The all-points section follows
		// after a blank line.
		this.tt(atFile, validGroup == null ? null : validGroup.lrr, true, null);

		atFile.WriteLine();
		atFile.WriteLine("All Data Points");
		this.tt(atFile, handler.t, true, null);

		atFile.Close();
		return true;
	}
}
