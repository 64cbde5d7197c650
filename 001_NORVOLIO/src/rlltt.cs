using NORVOLIO.Drawing;
using System;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// The correction flow of one lens (HistoryReport's CorrectionFlow): how its AF adjustment was set
/// over time and what its AF Checks found, on the camera model (ucid) and body given, or on every
/// camera when they are blank; read through the HistoryAnalysis store (llrrt) like the camera
/// summary (rllrr).
/// </summary>
internal class rlltt : rllrl
{
	private readonly llrrt.of key;
	private readonly llrrt store = new llrrt { cd_ = false };

	public rlltt(string lens, string model, string serial)
	{
		key = new llrrt.of { l = model, r = serial, t = lens };
	}

	private string LensName => rltlr.r(key.t);
	private bool OneCamera => !string.IsNullOrWhiteSpace(key.l);

	protected override string rll => "CorrectionFlow";
	protected override string rlr => "Lens Corrections - " + LensName;
	protected override string llrl => LensName;
	protected override string llrr => OneCamera ? "On " + rltlr.l(key.l, key.r) : "Across all cameras this lens was tested with";

	protected override void norvolio()
	{
		var a = store.rr(key);
		var precise = store.l(key);
		var handsFree = rllrl.ltl(store.r(key));
		rl("Lens", LensName);
		if (OneCamera)
			rl("Camera", rltlr.l(key.l, key.r));
		lrt(precise, handsFree);
		AddCorrections(a);
		AddAfCheckTable(precise, handsFree, "Camera", static x => rltlr.l(x.ll, x.lr));
	}

	/// <summary>Each setting of the adjustment in time order, one line per lens region (a zoom's wide and tele ends).</summary>
	private void AddCorrections(llrrt.om a)
	{
		var lab = a?.lr ?? "AFMA";
		if (a?.l == null || a.l.Length == 0)
		{
			ll(lab + " over time", "No Focus Calibration or MultiTest results for this lens yet.", null, false);
			return;
		}
		var last = a.l.OrderBy(static x => x.l).Last();
		rl("Latest " + lab, (last.t >= 0 ? "+" : "") + last.t.ToString("F1") + ", " + FormatDate(last.l));
		if (a.l.Length < 2)
		{
			ll(lab + " over time", "Only one Focus Calibration or MultiTest result for this lens so far, so there is no flow to show yet.", null, false);
			return;
		}
		var colours = new[] { Color.ll(56, 38, 233), Color.ll(45, 156, 90), Color.ll(224, 138, 43), Color.ll(192, 57, 43) };
		var srs = a.l.GroupBy(static x => x.rr ?? "").OrderBy(static x => x.Key)
			.Select((g, i) => (string.IsNullOrEmpty(g.Key) ? LensName : g.Key, colours[i % colours.Length],
				(IReadOnlyList<(DateTime, double)>)g.OrderBy(static x => x.l).Select(static x => (DateTime.Parse(x.l).ToUniversalTime(), x.t)).ToList()))
			.ToList();
		// The same fixed -20 to +20 axis as the camera summary's AFMA chart.
		var yr = (Min: -20.0, Max: 20.0);
		var ch = rllrl.rt(lab + " over time", "Date", lab, srs, null, yr);
		lr(lab + " over time", ch, "The best " + lab + " from each Focus Calibration and MultiTest result of this lens. " + rllrl.tt(a.t, "lens regions", srs.Count == 1) + rllrl.tr(srs, yr), 1200, 800, false);
	}
}
