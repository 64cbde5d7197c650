/*
 * Draws six chart kinds over one analysis. rlllr maps the chart option to an avc value. Three
 * kinds are lttltl category charts: one category per sorted value in results.t, plus a point for
 * each result whose threshold matches a category. The other three kinds are maps that place the
 * clusters from analysis.GetDustClumps over a centred frame through CoordinateMapper. They return
 * an avb hit region for each marker drawn. The selected field is set through ll(avb), and the maps
 * draw that cluster last, highlighted and labelled.
 */
global using rtttrt = NORVOLIO.FoCal.Core.rtttrt;
using System;
using System.Collections.Generic;
using System.Linq;
using NORVOLIO.Drawing;
using NORVOLIO.FoCal.Common.Resources;

namespace NORVOLIO.FoCal.Core;

class rtttrt : rrrrrt {

	/// <summary>
	/// Supplies results.t for the chart categories and results.ll for the plotted points. When it
	/// is null, every chart builder returns null and r() returns null.
	/// </summary>
	private readonly rtttlt results;
    /// <summary>
    /// Read from results.rlll with an as-cast, so it is null when results is null or rlll is not an
    /// rtttrl; in that case rlllr draws only the placeholder from rrrrrt.tt.
    /// </summary>
    private readonly rtttrl analysis;
    private readonly rrrlll context;

	const string ChannelRed = "R";
	const string ChannelGreen = "G";
	const string ChannelBlue = "B";

    /// <summary>
    /// The cluster region last passed to ll; it stays null until then, and every map compares
    /// clusters against it by reference through selected.l.
    /// </summary>
    private avb selected;

	/// <summary>Initializes a new instance of the <see cref="rtttrt"/> class.</summary>
	public rtttrt(rtttlt l, rrrlll r) : base(l) {
        this.results = l;
        this.analysis = l?.rlll as rtttrl;
        this.context = r;
	}

	/// <summary>
	/// Casts whatever the inherited rlllt returns to tllltr, so a result of another type also comes
	/// back as null; lr is passed straight through from rlllt.
	/// </summary>
	public tllltr l(apg l, rlrrtr r, int t, int ll, out bool lr) {
		object result = this.rlllt(l, r, t, ll, out lr);
		if (result == null) {
			return null;
		} else {
			return result as tllltr;
		}
	}

	public tllltr r() {
		if (this.results == null) {
			return null;
		}
		// Passes a snapshot array of results.ll to the inherited rt and casts the answer to
		// tllltr.
		return this.rt(this.results.ll.ToArray()) as tllltr;
	}

	/// <summary>
	/// Generic form of l: the class constraint lets the as-cast yield null both for a null result
	/// and for a result of another type.
	/// </summary>
	public T t<T>(apg l, rlrrtr r, int a, int ll, out bool lr) where T : class {
		object res = this.rlllt(l, r, a, ll, out lr);
		if (res == null) {
			return default;
		} else {
			return res as T;
		}
	}

    /// <summary>
    /// Stores the selection before calling the inherited t(), so anything t() triggers already sees
    /// the new value through lr().
    /// </summary>
    public void ll(avb l) {
        this.selected = l;
        this.t();
    }

    public avb lr() {
        return this.selected;
    }

	/// <summary>
	/// The values 0 to 5 are the same indices used by rlrl, and the switch in rlllr casts the
	/// option's l to this enum.
	/// </summary>
	[rrlrllr(t = "DA")]
	public enum avc : int {
		l = 0,
		r = 1,
		t = 2,
		ll = 3,
		lr = 4,
		lt = 5,
	}

	/// <summary>
	/// A hit region that also carries the cluster whose marker it covers; the maps create one per
	/// drawn marker, and ll accepts one to select that cluster.
	/// </summary>
	public class avb : apf {
		rttttl cluster;

        public rttttl l {
            get {
                return this.cluster;
            }
        }

        public avb(rlrrrt l, rttttl r) : base(l) {
            this.cluster = r;
        }
	}
	
	public class avd : apg {
		public avd(int l) : base(l) {
		}
		
		/// <summary>
		/// Concatenates the option number between fixed text, so an l of 3 gives "{Chart=3}".
		/// </summary>
		public override string ToString() {
			object[] par = { "{Chart=", this.l, "}" };
			return string.Concat(par);
		}
	}

    /// <summary>
    /// Converts points from the source rectangle into the target rectangle. The constructor takes
    /// target first, and the maps pass the frame area as target and a rectangle from (0,0) of the
    /// analysed image size as source.
    /// </summary>
    private class CoordinateMapper {

        private rlrrrt source;
        private rlrrrt target;
        private float scaleX;
        private float scaleY;

        public CoordinateMapper(rlrrrt target, rlrrrt source) {
            this.target = target;
            this.source = source;
            // Each scale is the source extent divided by the target extent, so Map divides by it
            // to shrink source offsets to target size.
            this.scaleX = this.source.gbk / this.target.gbk;
            this.scaleY = this.source.gbl / this.target.gbl;
        }

        public rlrrrl Map(rlrrrl point) {
            // Example: a source gbk of 6000 and a target gbk of 846 give a scale of about 7.09; a
            // point at 3000 maps to 3000 / 7.09 ≈ 423, plus the target's lt.
            float x = (point.gba - this.source.lt) / this.scaleX;
            float y = (point.gbb - this.source.rr) / this.scaleY;
            return new rlrrrl(this.target.lt + x, this.target.rr + y);
        }

    }

    /// <summary>
    /// Builds a new array on every read: one apc per avc value, with indices 0 to 5 in the same
    /// order as the enum.
    /// </summary>
    public override apc[] rlrl {

        get {
            return [
				new apc(0, Strings.rtlrrt, null, rltllr.Code.TOPIC_0800, ChartInfo.ltr),
                new apc(1, Strings.rtlrtl, null, rltllr.Code.TOPIC_0801, ChartInfo.ltt),
                new apc(2, Strings.rtlrtr, null, rltllr.Code.TOPIC_0802, ChartInfo.rll),
                new apc(3, Strings.rtlrrr, null, rltllr.Code.TOPIC_0803, ChartInfo.rlr),
                new apc(4, Strings.ltltt, null, rltllr.Code.TOPIC_0804, ChartInfo.rlt),
				new apc(5, Strings.rtlrtt, null, rltllr.Code.TOPIC_0805, ChartInfo.rrl),
			];
        }
    }

    /// <summary>
    /// Returns null for an avc value outside the switch. Any exception thrown while building or
    /// drawing becomes an rrrrrt.tl image that shows the exception message under the title.
    /// </summary>
    protected override apd rlllr(apg l, rlrrtr r) {
        apg chartOptions = l;
        string title = this.l(chartOptions.l);
        if (this.analysis == null) {
            return new apd(rrrrrt.tt(r, title));
        }

        try {
			avc chartType = (avc)chartOptions.l;
			switch (chartType) {
				case avc.l:
                    return this.r(this.BuildValueChart(title), chartOptions);
                case avc.r:
                    List<apf> coverageRegions = new List<apf>();
                    // The maps get a fresh rlrrtr built from r.gbp and r.r, and their out list of
                    // hit regions is wrapped in an ape beside the image. The empty list assigned
                    // beforehand is always replaced by the out argument.
                    return new apd(this.DrawCoverageMap(title, new rlrrtr(r.gbp, r.r), chartOptions, out coverageRegions), new ape(coverageRegions));
                case avc.t:
                    List<apf> strengthRegions = new List<apf>();
                    return new apd(this.DrawStrengthMap(title, new rlrrtr(r.gbp, r.r), chartOptions, out strengthRegions), new ape(strengthRegions));
                case avc.ll:
                    return this.r(this.BuildPercentChart(title), chartOptions);
                case avc.lr:
                    return this.r(this.BuildThresholdChart(title), chartOptions);
                case avc.lt:
                    List<apf> flaggedRegions = new List<apf>();
                    return new apd(this.DrawFlaggedMap(title, new rlrrtr(r.gbp, r.r), chartOptions, out flaggedRegions), new ape(flaggedRegions));
            }
        } catch(Exception ex) {
            return new apd(rrrrrt.tl(r, $"An error occurred while trying to draw the chart!{Environment.NewLine}{Environment.NewLine}{ex.Message}", title));
        }

        return null;
    }

    /// <summary>
    /// Returns the index of the first category whose label parses as a double equal to value, with
    /// both rounded to two decimals. For example, the label "0.3" matches 0.301. Labels that fail
    /// to parse are skipped, and null means no match.
    /// </summary>
    private int? FindCategoryIndex(List<lttltl.aly> categories, double value) {
        for (int i = 0; i < categories.Count; i++) {
            double v;
            bool parsed = double.TryParse(categories[i].r, out v);
            if (parsed && Math.Round(v, 2) == Math.Round(value, 2)) {
                return i;
            }
        }
        return null;
    }

    /// <summary>
    /// Scales with image width but never below 0.9: widths up to 500 give 0.9, and 1000 gives 2 ×
    /// 0.9 = 1.8.
    /// </summary>
    private static float ScaleFactor(rlrrtr size) {
        return Math.Max(1f,((float)size.gbp) / 500f) * 0.9f;
    }

    /// <summary>
    /// Enforces a minimum diameter of 6 pixels. Highlighting changes only the outline:
    /// Color.lr(230, 20, 20, 20) at width 2.5 instead of Color.lr(230, 255, 255, 255) at 1.5.
    /// </summary>
    private static void DrawMarker(rlrllr canvas, rlrrrl centre, float diameter, Color colour, bool highlighted) {
        diameter = Math.Max(6f, diameter);
        // The offset copy is drawn first and one pixel wider, so the marker itself is painted over
        // it.
        canvas.llrt(new rlrrrl(centre.gba + 1.5f, centre.gbb + 2f), diameter + 1f, Color.lr(45, 0, 0, 0), Color.Empty, 0f);
        canvas.llrt(centre, diameter, Color.rl(215, colour), highlighted ? Color.lr(230, 20, 20, 20) : Color.lr(230, 255, 255, 255), highlighted ? 2.5f : 1.5f);
    }

	/// <summary>
	/// Plots clusters whose lr is avf.ll or avf.t, with the avf.t ones also marked "HP?". Falls
	/// back to the rrrrrt.tt placeholder when the analysis has no image size.
	/// </summary>
	private rlrlll DrawCoverageMap(string title, rlrrtr size, apg options, out List<apf> regions) {
        regions = new List<apf>();
        rlrrtr? frameSize = this.analysis.GetImageSize();
        if (!frameSize.HasValue) {
            return rrrrrt.tt(size, title);
        }
		rlrlll image = new rlrlll(size.gbp, size.r);
		using (rlrllr canvas = new rlrllr(image, true)) {
            canvas.lrlr(Color.White);
            int availableWidth = image.lrr - 60;
            // Example: with image.lrr 1000 and image.lrl 700, the scale is 1.8, so 2 × (int)(14 +
            // 54) = 136 is reserved and 564 remains; availableWidth is 940.
            int availableHeight = image.lrl - 2 * (int)(14 + ScaleFactor(new rlrrtr(image.lrr, image.lrl)) * 30);
            int width;
            int height;
            // Keeps a 3:2 frame. In the example above, 940 > 846, so height is 564 and width is
            // 846. In the other branch, the integer width / 3 * 2 truncates first, so width 100
            // gives height 66.
            if (availableWidth > availableHeight * 3 / 2) {
                height = availableHeight;
                width = height * 3 / 2;
            } else {
                width = availableWidth;
                height = width / 3 * 2;
            }
            // Centres the frame: the example gives a left of (1000 − 846) / 2 = 77 and a top of
            // (700 − 564) / 2 = 68.
            rlrrrt frameArea = new rlrrrt((image.lrr - width) / 2, (image.lrl - height) / 2, width, height);
            // The backdrop is drawn only when the option's r flag is false and rrttll.SensorImage
            // is set, and it is drawn before tlt.
            if (!options.r && rrttll.SensorImage != null) {
                canvas.tr(rrttll.SensorImage, frameArea);
            }
            canvas.tlt(frameArea);
            CoordinateMapper mapper = new CoordinateMapper(frameArea, new rlrrrt(new rlrrrl(0, 0), frameSize.Value));

			List<rttttl> clusters = this.analysis.GetDustClumps();
            // Collects one threshold per result, used below only through its count.
            List<double> pointValues = new List<double>();
            if (this.results != null && this.results.ll != null) {
				foreach (tllltr result in this.results.ll) {
					pointValues.Add(result.Detection.Threshold);
				}
                pointValues.Sort();
            }
            // The selected cluster is moved to the end, even if GetDustClumps did not return it.
            // It is therefore painted over any marker it overlaps, and its hit region is the last
            // one added.
            List<rttttl> drawOrder = new List<rttttl>();
            foreach (rttttl cluster in clusters) {
                if (!(this.selected != null && this.selected.l == cluster)) {
                    drawOrder.Add(cluster);
                }
            }
            if (this.selected != null) {
                drawOrder.Add(this.selected.l);
            }
            foreach (rttttl cluster in drawOrder) {
                if (cluster.lr == rttttl.avf.ll || cluster.lr == rttttl.avf.t) {
                    rlrrrl centre = mapper.Map(cluster.hel);
                    ltttlt palette = new ltttlt();
                    // The hue falls as a cluster appears at more thresholds. For example, with 6
                    // results, a cluster with 3 keys gets 1 − 0.5 × 2 = 0, and one with 6 keys
                    // gets −1.
                    float hue = 1f - (((float)cluster.ll.Length / ((float)pointValues.Count)) * 2f);
                    Color colour = palette.lrllt(hue);
                    float markerSize = cluster.lt;
                    if (this.selected != null && this.selected.l == cluster) {
                        DrawMarker(canvas, centre, markerSize, colour, true);
                        // The label built from the smallest and largest of the cluster's keys is
                        // drawn at the marker's lower edge, centre.gbb + markerSize / 2.
                        string label = rlttllt.r.t(cluster.ll.Min(), cluster.ll.Max());
                        canvas.lrrr(label, ScaleFactor(size) * 12, false, Color.Black, new rlrrrl(centre.gba, centre.gbb + markerSize / 2), rlrllr.amw.r);
                    } else {
                        DrawMarker(canvas, centre, markerSize, colour, false);
                    }
                    if (cluster.lr == rttttl.avf.t) {
                        canvas.lrrr("HP?", ScaleFactor(size) * 9, false, Color.lr(200, 40, 40, 40), centre, rlrllr.amw.t);
                    }
                    // The hit square is centred on the marker and sized from cluster.lt, not from
                    // the diameter after DrawMarker's 6-pixel minimum.
                    rlrrrt hitArea = new rlrrrt(centre.gba - markerSize / 2, centre.gbb - markerSize / 2, markerSize, markerSize);
                    regions.Add(new avb(hitArea, cluster));
                }
            }
            canvas.trr();
            canvas.lrtr(Color.lr(120, 0, 0, 0), frameArea);
            // The title band starts 10 pixels down, spans the full width and is ScaleFactor × 34
            // pixels tall.
            canvas.rtr(title, ScaleFactor(size) * 20, false, Color.Black, new rlrrrt(new rlrrlt(0, 10), new rlrrtr(size.gbp, (int)(ScaleFactor(size) * 34))), rlrllr.amw.r);
        }
        return image;
    }

	/// <summary>
	/// Shares the coverage map's layout and draw order but plots only clusters whose lr is avf.ll.
	/// Each marker's colour comes from the cluster's maximum Darkness rather than a hue.
	/// </summary>
	private rlrlll DrawStrengthMap(string title, rlrrtr size, apg options, out List<apf> regions) {
		regions = new List<apf>();
		rlrrtr? frameSize = this.analysis.GetImageSize();
		if (!frameSize.HasValue) {
			return rrrrrt.tt(size, title);
		}
		rlrlll image = new rlrlll(size.gbp, size.r);
		using (rlrllr canvas = new rlrllr(image, true)) {
			canvas.lrlr(Color.White);
			int availableWidth = image.lrr - 60;
			int availableHeight = image.lrl - 2 * (int)(14 + ScaleFactor(new rlrrtr(image.lrr, image.lrl)) * 30);
			int width;
			int height;
			if (availableWidth > availableHeight * 3 / 2) {
				height = availableHeight;
				width = height * 3 / 2;
			} else {
				width = availableWidth;
				height = width / 3 * 2;
			}
			rlrrrt frameArea = new rlrrrt((image.lrr - width) / 2, (image.lrl - height) / 2, width, height);
			if (!options.r && rrttll.SensorImage != null) {
				canvas.tr(rrttll.SensorImage, frameArea);
			}
			canvas.tlt(frameArea);
			CoordinateMapper mapper = new CoordinateMapper(frameArea, new rlrrrt(new rlrrrl(0, 0), frameSize.Value));

            List<rttttl> clusters = this.analysis.GetDustClumps();
			List<rttttl> drawOrder = new List<rttttl>();
			foreach (rttttl cluster in clusters) {
				if (!(this.selected != null && this.selected.l == cluster)) {
					drawOrder.Add(cluster);
				}
			}
			if (this.selected != null) {
				drawOrder.Add(this.selected.l);
			}
			foreach (rttttl cluster in drawOrder) {
				rlrrrl centre = mapper.Map(cluster.hel);
				if (cluster.lr == rttttl.avf.ll) {
					// The value is capped at 255 before the byte cast so it cannot wrap; for
					// example, a cluster rl of 0.2 gives 0.2 × 3 × 255 = 153.
					Color colour = Color.rl(((byte)Math.Min(cluster.rl * 3 * 255, 0xFF)), Color.Black);
					float markerSize = cluster.lt;
					if (this.selected != null && this.selected.l == cluster) {
						DrawMarker(canvas, centre, markerSize, colour, true);
						string label = rlttllt.r.t(cluster.ll.Min(), cluster.ll.Max());
						canvas.lrrr(label, ScaleFactor(size) * 12, false, Color.Black, new rlrrrl(centre.gba, centre.gbb + markerSize / 2), rlrllr.amw.r);
					} else {
						DrawMarker(canvas, centre, markerSize, colour, false);
					}
					rlrrrt hitArea = new rlrrrt(centre.gba - markerSize / 2, centre.gbb - markerSize / 2, markerSize, markerSize);
					regions.Add(new avb(hitArea, cluster));
				}
            }
            canvas.trr();
			canvas.lrtr(Color.lr(120, 0, 0, 0), frameArea);
			canvas.rtr(title, ScaleFactor(size) * 20, false, Color.Black, new rlrrrt(new rlrrlt(0, 10), new rlrrtr(size.gbp, (int)(ScaleFactor(size) * 34))), rlrllr.amw.r);
		}
		return image;
	}

	/// <summary>
	/// Same layout and draw order, but plots only clusters whose lr is avf.t, all in blue, with no
	/// "HP?" text.
	/// </summary>
	private rlrlll DrawFlaggedMap(string title, rlrrtr size, apg options, out List<apf> regions) {
        regions = new List<apf>();
        rlrrtr? frameSize = this.analysis.GetImageSize();
        if (!frameSize.HasValue) {
            return rrrrrt.tt(size, title);
        }
        rlrlll image = new rlrlll(size.gbp, size.r);
        using (rlrllr canvas = new rlrllr(image, true)) {
            canvas.lrlr(Color.White);
            int availableWidth = image.lrr - 60;
            int availableHeight = image.lrl - 2 * (int)(14 + ScaleFactor(new rlrrtr(image.lrr, image.lrl)) * 30);
            int width;
            int height;
            if (availableWidth > availableHeight * 3 / 2) {
                height = availableHeight;
                width = height * 3 / 2;
            } else {
                width = availableWidth;
                height = width / 3 * 2;
            }
            rlrrrt frameArea = new rlrrrt((image.lrr - width) / 2, (image.lrl - height) / 2, width, height);
            if (!options.r && rrttll.SensorImage != null) {
                canvas.tr(rrttll.SensorImage, frameArea);
            }
            canvas.tlt(frameArea);
            CoordinateMapper mapper = new CoordinateMapper(frameArea, new rlrrrt(new rlrrrl(0, 0), frameSize.Value));

			List<rttttl> clusters = this.analysis.GetDustClumps();
			List<rttttl> drawOrder = new List<rttttl>();
			foreach (rttttl cluster in clusters) {
				if (!(this.selected != null && this.selected.l == cluster)) {
					drawOrder.Add(cluster);
				}
			}
			if (this.selected != null) {
				drawOrder.Add(this.selected.l);
			}
			foreach (rttttl cluster in drawOrder)
            {
                rlrrrl centre = mapper.Map(cluster.hel);
                if (cluster.lr == rttttl.avf.t)
                {
					float markerSize = cluster.lt;
					if (this.selected != null && this.selected.l == cluster) {
                        DrawMarker(canvas, centre, markerSize, Color.Blue, true);
                        string label = rlttllt.r.t(cluster.ll.Min(), cluster.ll.Max());
                        canvas.lrrr(label, ScaleFactor(size) * 12, false, Color.Black, new rlrrrl(centre.gba, centre.gbb + markerSize / 2), rlrllr.amw.r);
                    } else {
                        DrawMarker(canvas, centre, markerSize, Color.Blue, false);
                    }
                    rlrrrt hitArea = new rlrrrt(centre.gba - markerSize / 2, centre.gbb - markerSize / 2, markerSize, markerSize);
                    regions.Add(new avb(hitArea, cluster));
                }
            }
            canvas.trr();
            canvas.lrtr(Color.lr(120, 0, 0, 0), frameArea);
            canvas.rtr(title, ScaleFactor(size) * 20, false, Color.Black, new rlrrrt(new rlrrlt(0, 10), new rlrrtr(size.gbp, (int)(ScaleFactor(size) * 34))), rlrllr.amw.r); 
        }
        return image;
    }

	/// <summary>
	/// Plots, for each result, the Count that GetDaData returns for its threshold. The y axis is
	/// set with 0 and 50.
	/// </summary>
	private lttltl BuildValueChart(string title) {
        if (this.results == null) {
            return null;
        }
        List<lttltl.aly> categories = new List<lttltl.aly>();
        // Categories come from results.t sorted ascending, and each label is the value's ToString,
        // which FindCategoryIndex later parses back.
        List<double> values = new List<double>(this.results.t);
        values.Sort();
        for (int i = 0; i < values.Count; i++) {
            categories.Add(new lttltl.aly(i, values[i].ToString()));
        }
        lttltl.ame options = new lttltl.ame(Color.White) {
            t = new lttltl.alz(categories, Strings.llrt),
            ll = new lttltl.alz(0, 50, Strings.ltrll)
        };
        lttltl.amc series = new lttltl.amc("Data Points");
        series.lll = true;
        series.llr = false;
        series.lrl = true;
        options.lr.Add(series);
        lttltl chart = new lttltl(options);
        if (!string.IsNullOrEmpty(title)) {
            chart.rrr = title;
        }

        if (this.results != null) {
            foreach (tllltr result in this.results.ll) {
                double value = result.Detection.Threshold;
                // A result whose threshold matches no category, or for which GetDaData returns
                // null, adds no point.
                int? index = this.FindCategoryIndex(categories, value);
                if (index.HasValue)
                {
                    int position = index.Value;
                    rtttrl.DustAreaData measurement = this.analysis.GetDaData(value);
                    if (measurement != null)
                    {
                        chart.tl("Data Points", new lttltl.alx(position, measurement.Count, result, this.rr(result)));
                    }
                }
            }
        }
        return chart;
    }

	/// <summary>
	/// The same category scheme, plotting AreaRatio × 100; the axis is given NaN where the count
	/// chart gives 50.
	/// </summary>
	private lttltl BuildPercentChart(string title) {
        if (this.results == null) {
            return null;
        }
        List<lttltl.aly> categories = new List<lttltl.aly>();
        List<double> values = new List<double>(this.results.t);
        values.Sort();
        for (int i = 0; i < values.Count; i++) {
            categories.Add(new lttltl.aly(i, values[i].ToString()));
        }
        lttltl.ame options = new lttltl.ame(Color.White) {
            t = new lttltl.alz(categories, Strings.llrt),
            ll = new lttltl.alz(0, double.NaN, Strings.rtlrrr)
        };
        lttltl.amc series = new lttltl.amc("Data Points");
        series.lll = true;
        series.llr = false;
        options.lr.Add(series);
        lttltl chart = new lttltl(options);
        if (!string.IsNullOrEmpty(title)) {
            chart.rrr = title;
        }
        if (this.results != null) {
			foreach (tllltr result in this.results.ll) {
				double value = result.Detection.Threshold;
				int? index = this.FindCategoryIndex(categories, value);
				if (index.HasValue) {
					int position = index.Value;
					rtttrl.DustAreaData measurement = this.analysis.GetDaData(value);
					if (measurement != null) {
						// For example, an AreaRatio of 0.0125 is plotted as 1.25.
						chart.tl("Data Points", new lttltl.alx(position, measurement.AreaRatio * 100, result, this.rr(result)));
					}
				}
			}
		}

        return chart;
    }

    /// <summary>
    /// Plots WeightedAreaPerMillion on an axis set with 0 and 25, with one blue reference line
    /// added.
    /// </summary>
    private lttltl BuildThresholdChart(string title) {
        if (this.results == null) {
            return null;
        }
        List<lttltl.aly> categories = new List<lttltl.aly>();
        List<double> values = new List<double>(this.results.t);
        values.Sort();
        for (int i = 0; i < values.Count; i++) {
            categories.Add(new lttltl.aly(i, values[i].ToString()));
        }
        lttltl.ame options = new lttltl.ame(Color.White) {
            t = new lttltl.alz(categories, Strings.llrt),
            ll = new lttltl.alz(0, 25, Strings.ltltt)
        };
        options.lr.Add(new lttltl.amc("Data Points") {
            lll = true,
            llr = false,
            lrl = true,
        });
        lttltl chart = new lttltl(options);
        // The reference line is attached at y 10 through chart.rtt.ll.rr, after the chart is built
        // and before any points are added.
        chart.rtt.ll.rr.Add(new lttltl.amd(Color.Blue, 10, "Approx Threshold for Clear Background Visibility", rlrllr.amv.l));
        if (!string.IsNullOrEmpty(title)) {
            chart.rrr = title;
        }

        if (this.results != null) {
			foreach (tllltr result in this.results.ll) {
				double value = result.Detection.Threshold;
				int? index = this.FindCategoryIndex(categories, value);
				if (index.HasValue) {
					int position = index.Value;
					rtttrl.DustAreaData measurement = this.analysis.GetDaData(value);
					if (measurement != null) {
						chart.tl("Data Points", new lttltl.alx(position, measurement.WeightedAreaPerMillion, result, this.rr(result)));
					}
				}
			}
		}

        return chart;
    }

}
