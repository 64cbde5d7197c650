/*
 * Builds a summary from timestamped point sets, using non-empty primary sets when there are any
 * and secondary sets otherwise. The newest chosen set gives the timestamp, and the point list
 * comes from merging three or more sets or from filtering the newest one. The peak, first point,
 * drop-off and log ratio are all read from that list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using static rrttl;

internal static class rtrll {
	public const int eur = 3;
	public static afy l(IEnumerable<(DateTime time, afg[] points)>? primary, IEnumerable<(DateTime time, afg[] points)>? secondary) {
		IEnumerable<(DateTime time, afg[] points)> primarySource = primary ?? Enumerable.Empty<(DateTime time, afg[] points)>();
		List<(DateTime time, afg[] points)> primarySets = primarySource.Where(x => x.points is not null && x.points.Length > 0).OrderByDescending(x => x.time).ToList();
		IEnumerable<(DateTime time, afg[] points)> secondarySource = secondary ?? Enumerable.Empty<(DateTime time, afg[] points)>();
		List<(DateTime time, afg[] points)> secondarySets = secondarySource.Where(x => x.points is not null && x.points.Length > 0).OrderByDescending(x => x.time).ToList();
		// Secondary sets are used only when no primary set survives filtering, but rr still counts
		// the sets from both sources.
		List<(DateTime time, afg[] points)> chosen = primarySets.Count > 0 ? primarySets : secondarySets;
		afy result = new afy {
			rr = primarySets.Count + secondarySets.Count,
			rt = chosen.Count > 0 ? chosen[0].time : null,
		};
		if (chosen.Count >= 3) result.l = rrtrt.l(chosen.Select(x => x.points));
		else if (chosen.Count > 0) result.l = chosen[0].points.Where(x => x != null && x.r > 0).Select(x => new llrrt.oy { l = x.l, r = x.r }).OrderBy(x => x.l).ToList();
		if (result.l.Count == 0) return result;
		llrrt.oy first = result.l[0];
		// The strict comparison keeps the earliest point among equal maxima.
		llrrt.oy peak = result.l.Aggregate((x, y) => y.r > x.r ? y : x);
		double threshold = peak.r * .85;
		bool pastPeak = false;
		result.r = peak.l;
		result.t = peak.r;
		result.ll = first.l;
		result.lr = first.r;
		foreach (var point in result.l) {
			if (ReferenceEquals(point, peak)) {
				pastPeak = true;
				continue;
			}
			if (!pastPeak) continue;
			// Takes the first point after the peak whose r is below 85% of the peak's r; if there
			// is none, lt stays null.
			if (!(point.r < threshold)) continue;
			result.lt = point.l;
			break;
		}
		// For example, first.l 2 and peak.l 8 give 2 * log2(4) = 4.
		if (first.l > 0 && peak.l > 0) result.rl = 2 * Math.Log(peak.l / first.l, 2);
		return result;
	}
	public sealed class afy {
		public List<llrrt.oy> l = new List<llrrt.oy>();
		public double? r;
		public double? t;
		public double? ll;
		public double? lr;
		public double? lt;
		public double? rl;
		public int rr;
		public DateTime? rt;
	}
}
