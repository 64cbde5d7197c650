/*
 * Builds a paged report document and renders it to a PDF stream, with subclasses supplying the
 * title, file-name prefix, subject, subtitle and sections. GetReport creates the report object
 * once, caches it in the report field and then runs the subclass's section builder. That builder
 * fills the report through the Add helpers, which append items and summary rows. The static
 * helpers turn time series, scores, trends and AF Check results into charts, tables and sentences.
 * Render and GetFileName are the outward entry points, and the short-named members at the end
 * forward to the named ones.
 */
global using rllrl = AggregateReport;
using NORVOLIO.Debugging;
using NORVOLIO.Drawing;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using LogManager = NORVOLIO.Debugging.LogManager;

internal abstract partial class AggregateReport
{
	private static readonly Logger Log = LogManager.GetCurrentClassLogger();

	/// <summary>
	/// Used as the subject part of the PDF file name, after sanitising.
	/// </summary>
	protected string SubjectName => llrl;

	protected string Subtitle => llrr;

	/// <summary>The report's title.</summary>
	protected abstract string rlr { get; }

	/// <summary>Start of the PDF file's name.</summary>
	protected abstract string rll { get; }

	protected const int ChartHeight = 150;

	protected const int ChartPixelWidth = 1200;

	protected const int ChartPixelHeight = 800;

	protected const int LargeChartPixelWidth = 1200;

	protected const int LargeChartPixelHeight = 800;

	/// <summary>
	/// Null until GetReport first runs; every Add helper dereferences it, so they can only be
	/// called once GetReport has created it, as happens inside the section builder.
	/// </summary>
	protected rltrrt.rr report;

	private const int MaxAfCheckRows = 20;

	protected void AddSections() => norvolio();

	/// <summary>
	/// Builds lazily: the first call creates the report and runs the section builder, and later
	/// calls return the same cached object without adding sections again.
	/// </summary>
	public rltrrt.rr GetReport()
	{
		if (report != null)
		{
			return report;
		}
		report = new rltrrt.rr(null, this.rlr, new List<rltrrt.lr>())
		{
			tt = Subtitle,
			rl = true
		};
		AddSections();
		return report;
	}

	/// <summary>
	/// The name is the prefix, an underscore, the sanitised subject, an underscore, today's local
	/// date as yyyyMMdd, then ".pdf".
	/// </summary>
	public string GetFileName()
	{
		StringBuilder stringBuilder = new StringBuilder();
		stringBuilder.Append(this.rll);
		stringBuilder.Append('_');
		stringBuilder.Append(SanitizeForFileName(SubjectName));
		stringBuilder.Append('_');
		stringBuilder.Append(DateTime.Now.ToString("yyyyMMdd"));
		stringBuilder.Append(".pdf");
		return stringBuilder.ToString();
	}

	/// <summary>
	/// Keeps letters and digits, turns space, hyphen, underscore and dot into underscores, and
	/// drops everything else. For example, "Studio A-2 (old)" becomes "Studio_A_2_old". Null or
	/// empty input gives "Unknown".
	/// </summary>
	private static string SanitizeForFileName(string name)
	{
		if (string.IsNullOrEmpty(name))
		{
			return "Unknown";
		}
		StringBuilder stringBuilder = new StringBuilder(name.Length);
		string text = name;
		foreach (char c in text)
		{
			if (char.IsLetterOrDigit(c))
			{
				stringBuilder.Append(c);
				continue;
			}
			switch (c)
			{
			case ' ':
			case '-':
			case '_':
			case '.':
				break;
			default:
				continue;
			}
			stringBuilder.Append('_');
		}
		return stringBuilder.ToString();
	}

	protected void AddText(string title, string text = null, Dictionary<string, string> details = null, bool newPage = false)
	{
		rltrrt.ll item = new rltrrt.ll
		{
			l = title,
			r = text,
			tl = details,
			rt = newPage
		};
		report.lt.Add(item);
	}

	protected void AddChart(string title, lttltl chart, string text = null, int width = 1200, int height = 800, bool newPage = false)
	{
		rltrrt.ll item = new rltrrt.ll
		{
			l = title,
			r = text,
			rt = newPage
		};
		// A failed or null chart still adds the item, just without an image or its height.
		rlrlll bitmap = RenderChart(chart, width, height);
		if (bitmap != null)
		{
			item.t = bitmap;
			item.lr = 150f;
		}
		report.lt.Add(item);
	}

	protected void AddTable(string title, rltrrt.lt table, string text = null, bool newPage = false)
	{
		rltrrt.ll item = new rltrrt.ll
		{
			l = title,
			r = text,
			llr = table,
			rt = newPage
		};
		report.lt.Add(item);
	}

	protected void AddSummary(string label, string value)
	{
		report.lr.Add(new rltrtl(label, value));
	}

	/// <summary>
	/// Returns null for a null chart, and also when rendering throws; in that case the exception is
	/// logged rather than passed on.
	/// </summary>
	protected static rlrlll RenderChart(lttltl chart, int width, int height)
	{
		if (chart == null)
		{
			return null;
		}
		try
		{
			lttlrl renderer = new lttlrl(chart);
			rlrlll bitmap = new rlrlll(width, height);
			renderer.lrl(ref bitmap, rrttrl.r());
			return bitmap;
		}
		catch (Exception e)
		{
			Log.Exception(e, $"Failed to render chart '{chart.rrr}' to bitmap");
			return null;
		}
	}

	/// <summary>
	/// Scans every point once to find the x and y bounds, then builds the axes, date ticks and
	/// lines, and finally adds the points. X values are OLE Automation dates, which are days as
	/// doubles.
	/// </summary>
	protected static lttltl CreateTimeChart(string title, string xAxisTitle, string yAxisTitle, IReadOnlyList<(string Name, Color Color, IReadOnlyList<(DateTime, double)>)> series, IReadOnlyList<lttltl.amd> markers = null, (double Min, double Max)? range = null)
	{
		if (series == null || series.Count == 0)
		{
			return new lttltl("No data");
		}
		double minX = double.MaxValue;
		double maxX = double.MinValue;
		double minY = double.MaxValue;
		double maxY = double.MinValue;
		int pointCount = 0;
		foreach (var item in series)
		{
			foreach (var point in item.Item3)
			{
				var (time, value) = point;
				double x = time.ToOADate();
				if (x < minX)
				{
					minX = x;
				}
				if (x > maxX)
				{
					maxX = x;
				}
				if (value < minY)
				{
					minY = value;
				}
				if (value > maxY)
				{
					maxY = value;
				}
				pointCount++;
			}
		}
		// Series that exist but hold no points produce the same placeholder as no series at all.
		if (pointCount == 0)
		{
			return new lttltl("No data");
		}
		// With a single timestamp the x span would be zero, so it is widened by a day on each
		// side.
		if (minX == maxX)
		{
			minX--;
			maxX++;
		}
		// Pads the y axis by 10% of the value spread, with a minimum of 1. For example, 20..80
		// gives an axis of 14..86, and 5..7 gives 4..8. A given range replaces this padding.
		double margin = Math.Max(1.0, (maxY - minY) * 0.1);
		lttltl.ame area = new lttltl.ame(Color.White)
		{
			t = new lttltl.alz(minX, maxX, xAxisTitle),
			ll = (range.HasValue ? new lttltl.alz(range.Value.Min, range.Value.Max, yAxisTitle) : new lttltl.alz(minY - margin, maxY + margin, yAxisTitle))
		};
		List<lttltl.aly> labels = new List<lttltl.aly>();
		double span = maxX - minX;
		// Uses between 2 and 8 intervals, hence steps+1 labels. For example, 3 points over 10 days
		// give labels at 0, 3.33, 6.67 and 10 days from the start.
		int steps = Math.Min(8, Math.Max(2, pointCount));
		for (int j = 0; j <= steps; j++)
		{
			double tickValue = minX + span * (double)j / (double)steps;
			try
			{
				// FromOADate throws for values outside its range; such ticks are skipped, and the
				// axis keeps its default labels if none survive.
				DateTime date = DateTime.FromOADate(tickValue);
				labels.Add(new lttltl.aly(tickValue, date.ToString("yyyy-MM-dd")));
			}
			catch
			{
			}
		}
		if (labels.Count > 0)
		{
			area.t.ll = labels;
		}
		foreach (var item in series)
		{
			lttltl.amc line = new lttltl.amc(item.Name, lttltl.amb.lrr)
			{
				lr = item.Color,
				rr = 1.5f,
				rt = lttltt.l,
				r = lttrll.t,
				rl = 6,
				lrt = item.Name
			};
			area.lr.Add(line);
		}
		if (markers != null)
		{
			foreach (lttltl.amd marker in markers)
			{
				// Markers go into a collection on the y axis object.
				area.ll.rr.Add(marker);
			}
		}
		lttltl chart = new lttltl(area)
		{
			rrr = title
		};
		// Sets tlt only when there are two or more series.
		if (series.Count > 1)
		{
			chart.tlt = lttltl.amh.t;
		}
		foreach (var item in series)
		{
			foreach (var point in item.Item3)
			{
				var (time, value) = point;
				// With a range, each value is clamped into it so off-scale points sit on the edge;
				// OffScaleNote reports how many were clamped.
				chart.tl(item.Name, new lttltl.alx(time.ToOADate(), range.HasValue ? Math.Max(range.Value.Min, Math.Min(range.Value.Max, value)) : value));
			}
		}
		return chart;
	}

	/// <summary>
	/// Caps an axis at the median times factor, but never above the largest finite value or below
	/// minimum. The median is taken at index Count/2, the upper middle for an even count. For
	/// example, values 2, 3, 4, 50 with factor 3 give min(50, 4*3) = 12. NaN and infinities are
	/// ignored, and if none remain the result is minimum.
	/// </summary>
	protected static double ScaleLimit(IEnumerable<double> values, double factor, double minimum = 0.0)
	{
		List<double> sorted = (from v in values
		where !double.IsNaN(v) && !double.IsInfinity(v)
		orderby v
		select v).ToList();
		if (sorted.Count == 0)
		{
			return minimum;
		}
		return Math.Max(minimum, Math.Min(sorted[^1], sorted[sorted.Count / 2] * factor));
	}

	protected static string OffScaleNote(IEnumerable<(string Name, Color Color, IReadOnlyList<(DateTime, double)>)> series, (double Min, double Max) range)
	{
		int count = series.Sum(((string Name, Color Color, IReadOnlyList<(DateTime Time, double Value)>) s) => s.Item3.Count(((DateTime Time, double Value) p) => p.Value < range.Min || p.Value > range.Max));
		if (count != 0)
		{
			// The leading space lets the note be appended directly to other text.
			return $" {count} result{((count == 1) ? " is" : "s are")} off the scale, drawn at its edge.";
		}
		return "";
	}

	/// <summary>
	/// Writes one block per sudden change, each ending in a space, then closes with the yearly
	/// drift sentence. Null returns an empty string.
	/// </summary>
	protected static string DescribeChanges(llrrt.ok trend, string itemsName, bool singleItem)
	{
		if (trend == null)
		{
			return "";
		}
		StringBuilder stringBuilder = new StringBuilder();
		llrrt.ol[] changes = trend.rt ?? Array.Empty<llrrt.ol>();
		foreach (llrrt.ol change in changes)
		{
			// A change counts as whole when the report covers one item or at most one item was
			// counted.
			bool whole = singleItem || change.lr <= 1;
			bool hasUnchanged = change.rl != null && change.rl.Length != 0;
			string text = string.Join(", ", change.ll ?? Array.Empty<string>());
			stringBuilder.Append($"Sudden change of {change.t:+0.0;-0.0} between {FormatDate(change.r)} and {FormatDate(change.l)}");
			// The first matching case wins: whole gives a full stop; changed names covering the
			// count gives "on all N"; lt set gives "on k of N: names"; names with an unchanged
			// list give "names only"; otherwise just the names.
			stringBuilder.Append(whole ? "." : ((change.ll?.Length ?? 0) >= change.lr) ? $", on all {change.lr} {itemsName} at once." : change.lt ? $", on {change.ll.Length} of {change.lr} {itemsName}: {text}." : hasUnchanged ? ", on " + text + " only." : ", on " + text + ".");
			if (hasUnchanged)
			{
				stringBuilder.Append($" Over the same time, {string.Join(", ", change.rl)} didn't change.");
			}
			if (change.rr != null)
			{
				stringBuilder.Append($" The {change.rr}'s other lenses changed at the same time.");
			}
			if (change.rt != null)
			{
				stringBuilder.Append($" The {change.rt}'s other lenses didn't change over that time.");
			}
			// The cause sentences for "camera" and "lens" always appear; the generic one appears
			// only for whole changes.
			stringBuilder.Append(change.tl switch
			{
				"camera" => " The camera body is the likely cause, such as a knock, a repair or a firmware update.",
				"lens" => " The lens is the likely cause, such as a knock or a repair.",
				_ => whole ? " Something changed then, such as a knock, a repair or a firmware update." : "",
			});
			stringBuilder.Append(' ');
		}
		// The threshold is the absolute value, so -2.34 gives "drifting by -2.3 units a year"
		// while 0.8 counts as stable.
		string text2 = ((Math.Abs(trend.l) >= 1.0) ? $"drifting by {trend.l:+0.0;-0.0} units a year" : "stable, changing by less than 1 unit a year");
		stringBuilder.Append((changes.Length != 0) ? ("Apart from that, it's " + text2 + ".") : ("It's " + text2 + "."));
		return stringBuilder.ToString();
	}

	protected static string FormatSpotsPerMonth(double perDay)
	{
		// 30.44 is days per month (365.25 / 12). Decimals shrink with size: 0.002/day gives
		// "0.06", 0.1/day gives "3.0", and 1/day gives "30".
		double perMonth = perDay * 30.44;
		return perMonth.ToString((Math.Abs(perMonth) < 0.1) ? "0.00" : ((Math.Abs(perMonth) < 10.0) ? "0.0" : "0")) + " spots a month";
	}

	protected static string FormatMissRate(double rate, int? missed = null, int? total = null)
	{
		string text = $" ({missed} of {total} shots missed)";
		// Rate is a fraction: 0.034 with 3 of 88 gives "±3.4% (3 of 88 shots missed)". The counts
		// are shown only when missed is set and total is positive.
		return "±" + (rate * 100.0).ToString("F1") + "%" + ((missed.HasValue && total > 0) ? text : "");
	}

	protected static string FormatSteps(double steps)
	{
		return "±" + steps.ToString("F1") + " steps";
	}

	/// <summary>
	/// At least 0.7 is "mostly", at most 0.3 is "few", and anything else, including NaN, is "about
	/// half".
	/// </summary>
	protected static string DescribeShare(double share)
	{
		if (!(share >= 0.7))
		{
			if (!(share <= 0.3))
			{
				return "about half";
			}
			return "few";
		}
		return "mostly";
	}

	internal static string DescribeAfResult(llrrt.nz result)
	{
		string text = tlrtlr.ll(result.cwl);
		// The detail in brackets is added only for the two results the table note says would gain
		// from or need calibrating, and only when cwm isn't its default value.
		if ((result.cwl != tlrrtl.t && result.cwl != tlrrtl.ll) || result.cwm == default)
		{
			return text;
		}
		return text + " (" + tlrtlr.lr(result.cwm) + ")";
	}

	protected void AddLatestAfCheck(llrrt.oa[] precise, llrrt.oa[] handsFree)
	{
		// On an empty list FirstOrDefault yields a tuple with a null check, so no summary row is
		// added.
		var (check, method) = CombineAfChecks(precise, handsFree).FirstOrDefault();
		if (check != null)
		{
			AddSummary("Latest AF Check", $"{DescribeAfResult(check.t)}, {FormatDate(check.l)} ({method})");
		}
	}

	/// <summary>
	/// Copies the seven fields across one to one; null input gives an empty array.
	/// </summary>
	internal static llrrt.oa[] ToAfChecks(llrrt.ob[] results)
	{
		return results?.Select(delegate(llrrt.ob result)
		{
			llrrt.nz verdict = result.t;
			return new llrrt.oa
			{
				l = result.l,
				r = result.r,
				t = verdict,
				ll = result.ll,
				lr = result.lr,
				lt = result.lt,
				rl = result.rl
			};
		}).ToArray() ?? Array.Empty<llrrt.oa>();
	}

	internal static List<(llrrt.oa check, string method)> CombineAfChecks(llrrt.oa[] precise, llrrt.oa[] handsFree)
	{
		// Sorts by l as text, so the order is newest first only when l sorts chronologically, as
		// ISO 8601 timestamps do. The sort is stable, so on ties precise checks stay ahead of
		// hands-free ones.
		return (from c in (precise ?? Array.Empty<llrrt.oa>()).Select((llrrt.oa check) => (check, "Precise")).Concat((handsFree ?? Array.Empty<llrrt.oa>()).Select((llrrt.oa check) => (check, "Hands-free")))
			orderby c.check.l descending
			select c).ToList();
	}

	internal static string AfCheckTableNote()
	{
		return "How far the autofocus was from the sharpest point at each AF Check: " + tlrtlr.ll(tlrrtl.r) + " needs no adjustment, " + tlrtlr.ll(tlrrtl.t) + " would gain from calibrating, " + tlrtlr.ll(tlrrtl.ll) + " needs it. Newest first.";
	}

	protected void AddAfCheckTable(llrrt.oa[] precise, llrrt.oa[] handsFree, string subjectHeader, Func<llrrt.oa, string> subjectOf)
	{
		List<(llrrt.oa, string)> all = CombineAfChecks(precise, handsFree);
		if (all.Count == 0)
		{
			AddText("AF Checks over time", "No AF Check results yet.");
			return;
		}
		// The table holds a header row plus at most 20 checks, and the note states when older ones
		// were cut.
		List<(llrrt.oa, string)> shown = all.Take(20).ToList();
		rltrrt.lt table = new rltrrt.lt(6, shown.Count + 1);
		table.t(0, 0, "Date");
		table.t(1, 0, subjectHeader);
		table.t(2, 0, "Method");
		table.t(3, 0, "Result");
		table.t(4, 0, "Sharpness lost");
		table.t(5, 0, "Confidence");
		for (int i = 0; i < shown.Count; i++)
		{
			var (check, method) = shown[i];
			llrrt.nz result = check.t;
			bool needsWork = result.cwl == tlrrtl.t || result.cwl == tlrrtl.ll;
			table.t(0, i + 1, FormatDate(check.l));
			table.t(1, i + 1, rttlt.t(subjectOf(check) ?? "", check.rl));
			table.t(2, i + 1, method);
			table.t(3, i + 1, DescribeAfResult(result));
			// Sharpness lost is shown only for results that call for calibration and carry a
			// value, as a percentage of the fraction.
			table.t(4, i + 1, (needsWork && result.t.HasValue) ? (result.t.Value * 100.0).ToString("F1") + "%" : "—");
			table.t(5, i + 1, (result.cwl == tlrrtl.lr) ? "—" : tlrtlr.lt(result.ll));
		}
		string text = AfCheckTableNote();
		if (all.Count > shown.Count)
		{
			text += $" The latest {shown.Count} of {all.Count} are shown.";
		}
		AddTable("AF Checks over time", table, text);
	}

	/// <summary>
	/// Null or empty gives "-", and text that doesn't parse is returned unchanged. Parsed times are
	/// converted to local time before formatting, so a value without a zone is treated as UTC.
	/// </summary>
	protected static string FormatDate(string value)
	{
		if (string.IsNullOrEmpty(value))
		{
			return "-";
		}
		try
		{
			DateTime dateTime = DateTime.Parse(value);
			dateTime = dateTime.ToLocalTime();
			return dateTime.ToString("yyyy-MM-dd");
		}
		catch
		{
			return value;
		}
	}

	protected static string MissingDataNote(IEnumerable<llrrt.oz> items)
	{
		// Lists the l names of items whose t is non-empty.
		List<string> names = items?.Where((llrrt.oz s) => !string.IsNullOrEmpty(s.t)).Select((llrrt.oz s) => s.l).ToList();
		if (names == null || names.Count == 0)
		{
			return "";
		}
		return " No data yet for " + string.Join(", ", names) + "; shown at the neutral 50.";
	}

	protected static lttltl CreateScoreChart(string title, IReadOnlyList<(string Name, double Value)> scores, Color color)
	{
		return CreateScoreSeriesChart(title, new (string, Color, IReadOnlyList<(string, double)>)[1] { ("Score", color, scores) });
	}

	/// <summary>
	/// The x axis is categorical: positions and labels come from the first series' date labels.
	/// Other series are matched to them by label text, their points at labels missing from the
	/// first series are dropped, and every value is clamped to 0..100.
	/// </summary>
	protected static lttltl CreateScoreSeriesChart(string title, IReadOnlyList<(string Name, Color Color, IReadOnlyList<(string DateLabel, double Value)>)> series)
	{
		IReadOnlyList<(string, double)> first = series?.FirstOrDefault<(string, Color, IReadOnlyList<(string, double)>)>().Item3;
		if (first == null || first.Count == 0)
		{
			return new lttltl("No data");
		}
		List<lttltl.aly> labels = new List<lttltl.aly>(first.Count);
		for (int i = 0; i < first.Count; i++)
		{
			labels.Add(new lttltl.aly(i, first[i].Item1));
		}
		lttltl.ame area = new lttltl.ame(Color.White)
		{
			t = new lttltl.alz(labels, ""),
			ll = new lttltl.alz(0.0, 100.0, "")
		};
		foreach (var item in series)
		{
			string name = item.Name;
			Color color = item.Color;
			lttltl.amc line = new lttltl.amc(name, lttltl.amb.llt)
			{
				lr = color,
				rr = 2f,
				r = lttrll.t,
				rl = 6,
				lrt = name
			};
			area.lr.Add(line);
		}
		lttltl chart = new lttltl(area)
		{
			rrr = title
		};
		if (series.Count > 1)
		{
			chart.tlt = lttltl.amh.t;
		}
		foreach (var item in series)
		{
			string name = item.Item1;
			IReadOnlyList<(string, double)> points = item.Item3;
			for (int j = 0; j < first.Count; j++)
			{
				string dateLabel = first[j].Item1;
				(string, double) match = points.FirstOrDefault(s => s.Item1 == dateLabel);
				// A label with no match gives a default tuple with a null label, so that position
				// is left without a point.
				if (match.Item1 != null)
				{
					chart.tl(name, new lttltl.alx(j, Math.Max(0.0, Math.Min(100.0, match.Item2))));
				}
			}
		}
		return chart;
	}

	/// <summary>
	/// Builds the report if it doesn't exist yet, then saves it to output. Any exception is logged
	/// and reported as false, so the stream may be partly written.
	/// </summary>
	public bool Render(Stream output, Action<string, int> progress)
	{
		try
		{
			rlrll renderer = new rlrll(GetReport(), progress);
			renderer.Save(output);
			return true;
		}
		catch (Exception e)
		{
			Log.Exception(e, "Failed to render aggregate report");
			return false;
		}
	}

	// The names the obfuscated reports (rllrr, rlltr, rlltt) and HistoryReport use for the members
	// above; the abstract ones are the parts each report gives.
	protected abstract string llrl { get; }

	protected abstract string llrr { get; }

	/// <summary>
	/// The subclass's section builder, run only once from GetReport after the report exists, so the
	/// Add helpers can be used inside it.
	/// </summary>
	protected abstract void norvolio();

	/// <summary>
	/// These members pass their arguments unchanged to the named methods above.
	/// </summary>
	public string r() => GetFileName();

	public bool rrt(Stream output, Action<string, int> progress) => Render(output, progress);

	protected void rl(string label, string value) => AddSummary(label, value);

	protected void ll(string title, string text = null, Dictionary<string, string> details = null, bool newPage = false) => AddText(title, text, details, newPage);

	protected void lr(string title, lttltl chart, string text = null, int width = 1200, int height = 800, bool newPage = false) => AddChart(title, chart, text, width, height, newPage);

	protected void lt(string title, rltrrt.lt table, string text = null, bool newPage = false) => AddTable(title, table, text, newPage);

	protected void lrt(llrrt.oa[] precise, llrrt.oa[] handsFree) => AddLatestAfCheck(precise, handsFree);

	protected static lttltl rt(string title, string xAxisTitle, string yAxisTitle, IReadOnlyList<(string Name, Color Color, IReadOnlyList<(DateTime, double)>)> series, IReadOnlyList<lttltl.amd> markers = null, (double Min, double Max)? range = null) => CreateTimeChart(title, xAxisTitle, yAxisTitle, series, markers, range);

	protected static lttltl rrl(string title, IReadOnlyList<(string Name, double Value)> scores, Color color) => CreateScoreChart(title, scores, color);

	protected static double tl(IEnumerable<double> values, double factor, double minimum = 0.0) => ScaleLimit(values, factor, minimum);

	protected static string tr(IEnumerable<(string Name, Color Color, IReadOnlyList<(DateTime, double)>)> series, (double Min, double Max) range) => OffScaleNote(series, range);

	protected static string tt(llrrt.ok trend, string itemsName, bool singleItem) => DescribeChanges(trend, itemsName, singleItem);

	protected static string lll(double perDay) => FormatSpotsPerMonth(perDay);

	protected static string llr(double rate, int? missed = null, int? total = null) => FormatMissRate(rate, missed, total);

	protected static string llt(double steps) => FormatSteps(steps);

	protected static string lrl(double share) => DescribeShare(share);

	protected static string rlt(IEnumerable<llrrt.oz> items) => MissingDataNote(items);

	internal static llrrt.oa[] ltl(llrrt.ob[] results) => ToAfChecks(results);
}
