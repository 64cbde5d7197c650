/*
 * Builds a per-camera summary for one model and serial number, drawing on every lens tested with
 * that body. The constructor makes its own llrrt store, and norvolio keys each store lookup by
 * model and serial. It fetches all the data sets up front and then runs the section builders one
 * after another, passing each only the data it needs. Each builder checks for missing or too-short
 * data and passes a fallback message instead of a table or chart. The model and serial fields are
 * also used in the headings through CameraName.
 */
using NORVOLIO.Drawing;
using System;
using System.Collections.Generic;
using System.Linq;


namespace NORVOLIO
{
	internal class rllrr : rllrl
	{
		private readonly string cameraModel;
		private readonly string serialNumber;
		private readonly llrrt store;


		public rllrr (string model, string serial)
		{
			cameraModel  = model;
			serialNumber = serial;
			// The store is made once per instance, and every lookup in norvolio goes through this
			// one object.
			store        = new llrrt { cd_ = false };
		}


		protected override string rll => "CameraSummary";
		/// <summary>
		/// CameraName comes from rltlr.l of model and serial, and is reused in the title and in
		/// llrl.
		/// </summary>
		private string CameraName => rltlr.l (cameraModel, serialNumber);
		protected override string rlr => "Camera Summary - " + CameraName;
		protected override string llrl => CameraName + "_" + serialNumber;
		protected override string llrr => "Serial number " + serialNumber + ", across all lenses tested with this body";


		protected override void norvolio ()
		{
			var key = new llrrt.of { l = cameraModel, r = serialNumber };
			var w = store.lll (key);
			var d = store.lrt (key);
			var a = store.rr (new llrrt.of { l = cameraModel, r = serialNumber });
			var fo = store.rll (key);
			var lens = store.l (key);
			// af is derived once from store.r and shared by lrt and the AF check table, so both
			// get the same value.
			var af = rllrl.ltl (store.r (key));

			// The builders run in this fixed sequence, each using only the results fetched above.
			AddOverview (w, d, fo);
			lrt (lens, af);
			AddPersonality (w);
			AddFocusBiasTable (fo);
			AddAdjustmentTrend (a);
			AddAfCheckTable (lens, af, "Lens", static x => x.lt);
			AddDustTrend (d);
		}


		private void AddOverview (llrrt.pc w, llrrt.ot d, llrrt.op fo)
		{
			// A null serial is shown as an em dash rather than an empty value.
			rl ("Serial number", serialNumber ?? "—");
			// With no data at all, the lens count reads "0" rather than being left out.
			rl ("Lenses tested", (w?.lrt ?? 0).ToString ());
			if (w != null)
				rl ("Last calibrated", llrrt.ltlr.r (w.lrr, "never"));
			if (w?.ll != null)
				rl ("Body focus bias", Signed (w.ll.Value) + " units");
			if (w?.lr != null) {
				var f = rllrl.llr (w.lr.Value, w.rl, w.lt);
				// The test count picks singular or plural: rr 1 gives "median of 1 AF Consistency
				// test", rr 4 gives "tests".
				rl ("Shot-to-shot variation", f + $", median of {w.rr} AF Consistency {(w.rr == 1 ? "test" : "tests")}");
			}
			if (w?.rt != null) {
				var f = rllrl.llt (w.rt.Value);
				rl ("AF repeatability", f + $" (median of {w.tl} Focus Calibration {(w.tl == 1 ? "test" : "tests")})");
			}
			if (w?.tt != null)
				rl ("Best lens sharpness (peak Q)", $"{w.tt.Value:F1} ({w.lll ?? "?"})");
			// Dust rows appear only when there is at least one analysis; d.ll[^1] is the last
			// entry, whose t is shown as the current spot count.
			if (d?.ll != null && d.ll.Length > 0) {
				rl ("Dust Analyses",       d.ll.Length.ToString ());
				rl ("Dust spots now",      d.ll[^1].t.ToString ());
				if (d.lt != null) rl ("Dust building up", rllrl.lll (d.lt.Value));
				// The jump row appears only for a positive count, with its date formatted through
				// FormatWhen.
				if (d.rr > 0)     rl ("Sudden jumps in dust", $"{d.rr} (latest {FormatWhen (d.rl)})");
			}
		}


		private void AddPersonality (llrrt.pc w)
		{
			// The chart needs w present, w.t true and at least one entry in rlt; otherwise only
			// the explanatory text is passed.
			if (w == null || !w.t || w.rlt == null || w.rlt.Length == 0) {
				ll ("Camera Personality", "There's not enough data for this camera yet. Calibrate it with a couple of lenses and run a Dust Analysis to fill in the chart.", null, false);
				return;
			}
			// Null names become empty strings, and each is paired with its r score for the chart.
			var sc = w.rlt.Select (x => (x.l ?? "", x.r)).ToArray ();
			var ch = rllrl.rrl ("Camera personality", sc, Color.lr (160, 22, 160, 133));
			lr ("Camera Personality", ch, "A score out of 100 for each of seven aspects of the camera. Higher is better for every one." + rllrl.rlt (w.rlt), 1200, 800, false);
			// Only figures that have values are added, but "Last calibrated" is set
			// unconditionally, so the dictionary holds at least one entry by the Count check.
			var tx = new Dictionary<string, string> ();
			if (w.ll != null)                                   tx ["Body focus bias"]            = Signed (w.ll.Value) + " units";
			if (w.lr != null)                                   tx ["Shot-to-shot variation"]     = rllrl.llr (w.lr.Value, w.rl, w.lt);
			if (w.rt != null)                                   tx ["AF repeatability"]           = rllrl.llt (w.rt.Value);
			if (w.tr != null)                                   tx ["Calibration stability"]      = "±" + w.tr.Value.ToString ("F1") + " units";
			if (w.tt != null)                                   tx ["Best lens sharpness (peak Q)"] = $"{w.tt.Value:F1} ({w.lll ?? "?"})";
			if (w.llr != null)                                  tx ["Dust spots now"]             = w.llr.Value.ToString ();
			if (w.llt != null)                                  tx ["Dust building up"]           = rllrl.lll (w.llt.Value);
			tx ["Last calibrated"] = llrrt.ltlr.r (w.lrr, "never");
			if (tx.Count > 0) ll ("Camera Personality figures", null, tx, false);
		}


		private void AddFocusBiasTable (llrrt.op fo)
		{
			if (fo?.lr == null || fo.lr.Length == 0) {
				ll ("Body focus bias by lens", "No Focus Calibration or MultiTest results on this camera yet.", null, false);
				return;
			}
			// Lenses are sorted by absolute median, with null counted as 0: medians +3, -5 and
			// null come out as -5, +3, null.
			var ls  = fo.lr.OrderByDescending (static x => Math.Abs (x.r ?? 0)).ToList ();
			var lab = fo.lt ?? "AFMA";
			// One column per field and one more row than lenses; row 0 holds the headers and lens
			// i goes in row i + 1.
			var tb  = new rltrrt.lt (4, ls.Count + 1);
			tb.t (0, 0, "Lens");          tb.t (1, 0, $"Median {lab}");  tb.t (2, 0, "Tests");    tb.t (3, 0, "From");
			for (var i = 0;  i < ls.Count; i++) {
				var row = ls[i];
				tb.t (0, i + 1, rttlt.t (row.l ?? "", row.lr));
				// A lens with no median shows an em dash in place of a signed value.
				tb.t (1, i + 1, row.r != null ? Signed (row.r.Value) : "—");
				tb.t (2, i + 1, row.t.ToString ());
				tb.t (3, i + 1, SourceName (row.ll));
			}
			// With an overall body value fo.t, the caption states it and the lens count; without
			// it, a generic caption uses the label.
			var cap =   fo.t != null
				? $"Body focus bias, the middle value across {fo.ll} lenses: {Signed (fo.t.Value)} units. The lenses with the largest values are listed first, so any unusual ones stand out."
				: $"Each lens's middle {lab} value. The lenses with the largest values are listed first, so any unusual ones stand out.";
			// The note on zoom tests without a focal length matches the count: 1 gives "1 zoom
			// test has", 3 gives "3 zoom tests have".
			if (fo.rl > 0)
				cap +=   fo.rl == 1
					? " 1 zoom test has no recorded focal length, so it isn't in the wide and tele rows."
					: $" {fo.rl} zoom tests have no recorded focal length, so they aren't in the wide and tele rows.";
			lt ("Body focus bias by lens", tb, cap, false);
		}


		private void AddAdjustmentTrend (llrrt.om a)
		{
			// A trend needs at least two points; with fewer, only a message is passed, still
			// titled with the label.
			if (a?.l == null || a.l.Length < 2) {
				ll ((a?.lr ?? "AFMA") + " over time", "Not enough Focus Calibration or MultiTest results yet to show a trend.", null, false);
				return;
			}
			var lab    = a.lr ?? "AFMA";
			// Points are grouped by lens name (null becomes "(unknown lens)") together with rr,
			// and groups are sorted by key so colours follow that order.
			var lenses = a.l.GroupBy (static x => rttlt.t (x.lt ?? "(unknown lens)", x.rr)).OrderBy (static x => x.Key).ToList ();
			var cols   = SeriesColours ();
			var srs    =   new List<(string Name, Color Color, System.Collections.Generic.IReadOnlyList<(DateTime X, double Y)> Points)> ();
			for (var i = 0; i < lenses.Count; i++) {
				var gr = lenses[i];
				// Each group is ordered by its raw x.l text and then parsed with DateTime.Parse,
				// which throws on text it cannot read.
				var pts = gr.OrderBy (static x => x.l).Select (static x => (DateTime.Parse (x.l).ToUniversalTime (), x.t)).ToList ();
				// Colours wrap around the list of eight, so the ninth lens (i = 8) reuses the
				// first colour.
				srs.Add ((gr.Key, cols[i % cols.Count], pts));
			}
			// The Y axis is fixed at -20 to 20, whatever the data.
			var yr = (Min: -20.0, Max: 20.0);
			var ch = rllrl.rt (lab + " over time", "Date", lab, srs, null, yr);
			var cap = "The best " + lab + " from each Focus Calibration and MultiTest result, for every lens tested with this camera. " + rllrl.tt (a.t, "lenses", false) + rllrl.tr (srs, yr);
			lr (lab + " over time", ch, cap, 1200, 800, false);
		}


		private void AddDustTrend (llrrt.ot d)
		{
			if (d?.ll == null || d.ll.Length < 2) {
				ll ("Sensor dust over time", "This needs at least two Dust Analyses on this camera.", null, false);
				return;
			}
			// Spot counts are cast to double for the shared series type.
			var pts  = d.ll.Select (static x => (DateTime.Parse (x.l).ToUniversalTime (), (double)x.t)).ToList ();
			var srs  =   new List<(string Name, Color Color, System.Collections.Generic.IReadOnlyList<(DateTime X, double Y)> Points)> {
				("Spots", Color.ll (56, 38, 233), pts)
			};
			// The Y maximum is never below 50: if rllrl.tl returns 35 the axis tops at 50, and if
			// it returns 80 it tops at 80.
			var yr   = (Min: 0.0, Max: Math.Max (50.0, rllrl.tl (pts.Select (static x => x.Item2), 5, 0)));
			var ch   = rllrl.rt ("Dust spots over time", "Date", "Spots", srs, null, yr);
			var cap  = new System.Text.StringBuilder ();
			// cap.Length is read after the trimmed text is appended, so a separating space follows
			// only when that text is not empty.
			cap.Append (rllrl.tr (srs, yr).TrimStart ()).Append (cap.Length > 0 ? " " : "");
			if (d.lt != null)
				cap.Append ($"Building up: {rllrl.lll (d.lt.Value)}. ");
			if (d.lr != null)
				cap.Append ($"Same spots as last time: {d.lr.Value * 100:F0}% ({rllrl.lrl (d.lr.Value)}). ");
			if (d.rr > 0)
				cap.Append ($"Sudden jumps in large spots: {d.rr} (latest {FormatWhen (d.rl)}).");
			lr ("Sensor dust over time", ch, cap.ToString (), 1200, 800, false);
		}


		private static string Signed (double l) => (l >= 0 ? "+" : "") + l.ToString ("F1");
		private static string FormatWhen (string l) => FormatDate (l);
		/// <summary>
		/// Known source codes map to readable names; any other value passes through, and null
		/// becomes an empty string.
		/// </summary>
		private static string SourceName (string l) =>   l switch {
			"fa"    => "Focus Calibration",
			"mt"    => "MultiTest",
			"both"  => "Focus Calibration + MultiTest",
			_       => l ?? ""
		};
		/// <summary>
		/// A new list of eight colours is built on each call.
		/// </summary>
		private static List<Color> SeriesColours () => new List<Color> {
			Color.ll (56, 38, 233),
			Color.ll (45, 156, 90),
			Color.ll (224, 138, 43),
			Color.ll (192, 57, 43),
			Color.ll (142, 68, 173),
			Color.ll (22, 160, 133),
			Color.ll (211, 84, 0),
			Color.ll (44, 62, 80)
		};
	}
}
