/*
 * Groups tllltt entries keyed by a double and keeps hel as the integer mean of their Position
 * values. It also derives a class, the mean Diameter and the maximum Darkness from those entries.
 * hel is recomputed on each successful add, so it stays at its default until the first entry
 * arrives.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORVOLIO.Debugging;

namespace NORVOLIO.FoCal.Core;

class rttttl {

    private static Logger logger = LogManager.GetCurrentClassLogger(null);

    public rlrrlt hel;
	/// <summary>
	/// Each key is held at most once; t silently ignores a key that is already present.
	/// </summary>
	private Dictionary<double, tllltt> entries = new Dictionary<double, tllltt>();

	public enum avf : int {
		l = 0,
		r = 1,
		t = 2,
		ll = 3,
	}

	public tllltt l(double l) {
		if (this.entries.ContainsKey(l)) {
			return this.entries[l];
		}
		return null;
	}

	public double[] ll {
		get { 
			return this.entries.Keys.AsEnumerable().ToArray();
		}
	}

	void UpdateCentre() {
		List<int> xs = new List<int>();
		List<int> ys = new List<int>();
		foreach (var kvp in this.entries) {
			xs.Add(kvp.Value.Position.gay);
			ys.Add(kvp.Value.Position.gaz);
		}
		// Casting the averages to int truncates, so xs of 3 and 4 give 3, not 4. The list is never
		// empty here because t always adds before calling this.
		this.hel = new rlrrlt((int)xs.Average(), (int)ys.Average());
	}

	public void t(double l, tllltt r) {
		if (this.entries.ContainsKey(l)) {
			return;
		}
		this.entries.Add(l, r);
		this.UpdateCentre();
	}

    public double DistanceTo(rlrrlt point) {
        int x = point.gay - this.hel.gay;
        int y = point.gaz - this.hel.gaz;
		return Math.Sqrt(x * x + y * y);
    }

	/// <summary>
	/// The checks run in order: a single entry gives avf.r; then a flagged ratio of at least 0.75
	/// with more than three entries gives avf.t; then more than two entries gives avf.ll; anything
	/// else gives avf.l. For example, four entries with three flagged give avf.t, while three
	/// entries, all flagged, give avf.ll. With no entries the ratio is NaN, so the result is avf.l.
	/// </summary>
	public avf lr {
		get {
			if (this.entries.Count == 1) {
				return avf.r;
			}

			this.CountFlagged(out float flaggedRatio, out int total);
			if (flaggedRatio >= 0.75f && total > 3) {
				return avf.t;
			}
			if (this.entries.Count > 2) {
				return avf.ll;
			}
			return avf.l;
		}
	}

    public float lt {
        get {
            if (this.entries.Count == 0) {
                return 0;
            }
            float total = 0;
            foreach (var kvp in this.entries) {
				total += kvp.Value.Diameter;
            }
            return total / this.entries.Count;
        }
    }

	/// <summary>
	/// Scans for the largest Darkness and returns 0 when there are no entries.
	/// </summary>
	public double rl {
		get {
			if (this.entries.Count == 0) {
				return 0;
			}
			double? maximum = null;
			foreach (var kvp in this.entries) {
                if (maximum == null || kvp.Value.Darkness > maximum) {
                    maximum = kvp.Value.Darkness;
                }
			}
			return maximum ?? 0;
		}
	}

    void CountFlagged(out float ratio, out int total) {
        int flagged = 0;
        foreach (var kvp in this.entries) {
            if (kvp.Value.PossibleHotPixel) {
                flagged++;
            }
        }
        total = this.entries.Count;
        ratio = (float)flagged / (float)total;
    }

}
