/*
 * Builds a job sheet for one visit from a set of test ids. The constructor loads each distinct id,
 * keeps the tests that have ghz data, sorts them by their ghz.ggi time and takes the camera model
 * and serial from the earliest test. norvolio then writes the header fields, an "At a glance"
 * table with one row per lens and setup distance, and one table per lens listing its tests. Lens
 * names come from LensName, which splits a lens into separate groups when its tests carry more
 * than one real serial number.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

internal class rlltr : rllrl
{
    private readonly List<rrrrll> tests;
    private readonly string customer;
    private readonly string cameraModel;
    private readonly string cameraSerial;
    /// <summary>
    /// Lens names (null taken as empty) whose tests show more than one distinct non-null
    /// LensSerial. It is built on the first LensName call and reused, which holds only because
    /// tests is not changed after construction.
    /// </summary>
    private HashSet<string> lensesWithSeveralSerials;

    public rlltr(IEnumerable<uint> testIds, string customerName)
    {
        // Blank or whitespace names become null, which drops the customer prefix and the Customer
        // row.
        customer = string.IsNullOrWhiteSpace(customerName) ? null : customerName.Trim();
        // Duplicate ids are loaded once. Tests that come back null or without ghz are dropped, so
        // every later ghz access is on a non-null value.
        tests = (testIds ?? Enumerable.Empty<uint>()).Distinct().Select(rrllt.t.llrt)
            .Where(x => x?.ghz != null).OrderBy(x => x.ghz.ggi).ToList();
        // Camera details come from the earliest test only; with no tests, both stay null.
        var first = tests.FirstOrDefault()?.ghz;
        cameraModel = first?.ltl?.rr;
        cameraSerial = first?.lrr;
    }

    public bool l => tests.Count > 0;
    private string CameraName => rltlr.l(cameraModel, cameraSerial);
    /// <summary>
    /// If the first and last tests fall on the same calendar day, this gives one long date.
    /// Otherwise it gives a short-date range joined by an en dash, and an empty string when there
    /// are no tests.
    /// </summary>
    private string DateRange => tests.Count == 0 ? ""
        : tests.First().ghz.ggi.Date == tests.Last().ghz.ggi.Date ? tests.First().ghz.ggi.ToString("D")
        : $"{tests.First().ghz.ggi:d} – {tests.Last().ghz.ggi:d}";
    protected override string rll => "JobSheet";
    protected override string rlr => "Job Sheet - " + CameraName;
    /// <summary>
    /// Without a customer the value is just the camera name; with one, the customer and an
    /// underscore come first.
    /// </summary>
    protected override string llrl => (customer is null ? "" : customer + "_") + CameraName;
    protected override string llrr => (customer is null ? "" : "For " + customer + ": ") + $"{CameraName} (serial number {cameraSerial}), {DateRange}";

    protected override void norvolio()
    {
        // GroupBy keeps the time order within each group, so the per-lens tables list tests oldest
        // first. Tests with no lens name fall under the empty key, which is left out of the lens
        // count and shown as Camera tests.
        var lenses = tests.GroupBy(LensName).ToList();
        if (customer is not null) rl("Customer", customer);
        rl("Camera", CameraName + " (serial number " + cameraSerial + ")");
        rl("Tested", DateRange);
        rl("Lenses tested", lenses.Count(g => g.Key.Length > 0).ToString());
        rl("Tests", tests.Count.ToString());
        AddSummary(lenses);
        foreach (var lens in lenses.OrderBy(g => g.Key)) AddLensTable(lens.Key, lens.ToList());
    }

    private static string LensSerial(rrrrll test)
    {
        var serial = test.ghz.llt?.Trim();
        // Empty serials, and serials made only of zeros such as "0000", count as no serial.
        return string.IsNullOrEmpty(serial) || serial.All(c => c == '0') ? null : serial;
    }

    private string LensName(rrrrll test)
    {
        // Example: if lens "A" has tests with serials "11", "22" and none, the distinct non-null
        // count is 2, so "A" joins the set. The serialed tests then become "A (serial number 11)"
        // and "A (serial number 22)" and group apart, while the test without a serial keeps plain
        // "A".
        lensesWithSeveralSerials ??= tests.GroupBy(x => x.ghz.ltt ?? "")
            .Where(g => g.Select(LensSerial).Where(s => s is not null).Distinct().Count() > 1)
            .Select(g => g.Key).ToHashSet();
        var lens = test.ghz.ltt ?? "";
        var serial = LensSerial(test);
        return serial is not null && lensesWithSeveralSerials.Contains(lens) ? rltlr.r(lens) + " (serial number " + serial + ")" : lens;
    }

    /// <summary>
    /// Non-negative values get "+" and negatives a Unicode minus, with at most one decimal: 2.0
    /// gives "+2", −0.5 gives "−0.5", and 0 gives "+0".
    /// </summary>
    private static string FormatSigned(double value) => (value >= 0 ? "+" : "−") + Math.Abs(value).ToString("0.#", CultureInfo.CurrentCulture);

    private void AddSummary(List<IGrouping<string, rrrrll>> lenses)
    {
        // Setups are compared through this string key, so each distinct key becomes its own
        // summary row.
        static string DistanceKey((double, double, double) setup) => rtlrr.t(setup.Item1, setup.Item2, setup.Item3);

        var rows = new List<string[]>();
        foreach (var lens in lenses.Where(g => g.Key.Length > 0).OrderBy(g => g.Key))
        {
            var lensTests = lens.ToList();
            // Fully auto results feed both the fine-tune and repeatability columns; a result
            // missing one of those values is skipped only for that column.
            var fullyAuto = lensTests.Where(x => x.ghz.ll == rrrrll.TestTypes.FullyAuto).Select(rtlrt.l).Where(x => x is not null).ToList();
            var afOptimum = fullyAuto.Where(x => x.rl.HasValue).Select(x => (When: x.t, Value: x.rl.Value, Setup: (x.tr, x.tt, x.lll)));
            var repeatability = fullyAuto.Where(x => x.tl.HasValue).Select(x => (When: x.t, Value: x.tl.Value, Setup: (x.tr, x.tt, x.lll))).ToList();
            var multiTest = lensTests.Where(x => x.ghz.ll == rrrrll.TestTypes.MultiTest).Select(rtrlt.r)
                .Where(x => x?.rl is not null).Select(x => (When: x.t, Value: x.rl.Value, Setup: (x.rr, x.rt, x.tl)));
            // Optima from fully auto and multi-test runs are pooled, so the newest of either kind
            // fills the Best column.
            var bestFineTune = afOptimum.Concat(multiTest).ToList();
            var consistency = lensTests.Where(x => x.ghz.ll == rrrrll.TestTypes.AFConsistency).Select(rrrtt.l)
                .Where(x => x?.tl?.ll.HasValue == true).Select(x => (When: x.t, Result: x.tl, Setup: (x.tr, x.tt, x.lll))).ToList();
            var calChecks = lensTests.Where(x => x.ghz.ll == rrrrll.TestTypes.CalCheck).Select(rtrtt.l)
                .Where(x => x is not null && x.lrr).Select(x => (When: x.r, Outcome: x.lll, Detail: x.llr, Setup: (x.lt, x.rl, x.rr))).ToList();
            var afChecks = lensTests.Where(x => x.ghz.ll == rrrrll.TestTypes.AFCheck).Select(rrrtl.l)
                .Where(x => x is not null && x.rt != default).Select(x => (When: x.r, Outcome: x.rt, Detail: x.tl, Setup: (x.lt, x.rl, x.rr))).ToList();
            // Distances from all four result kinds are merged, deduplicated and sorted as strings.
            var distances = bestFineTune.Select(x => x.Setup).Concat(consistency.Select(x => x.Setup))
                .Concat(calChecks.Select(x => x.Setup)).Concat(afChecks.Select(x => x.Setup))
                .Select(DistanceKey).Distinct().OrderBy(x => x).ToList();
            // A lens with no usable results still gets one row, keyed "single", in which every
            // result cell shows a dash.
            if (distances.Count == 0) distances.Add("single");
            foreach (var distance in distances)
            {
                // Sorting by When and taking LastOrDefault picks the newest match. With no match
                // it yields a default tuple whose When equals default, which the row below reads
                // as missing.
                var best = bestFineTune.Where(x => DistanceKey(x.Setup) == distance).OrderBy(x => x.When).LastOrDefault();
                var shotToShot = consistency.Where(x => DistanceKey(x.Setup) == distance).OrderBy(x => x.When).LastOrDefault();
                var spread = repeatability.Where(x => DistanceKey(x.Setup) == distance).OrderBy(x => x.When).LastOrDefault();
                var handsFree = calChecks.Where(x => DistanceKey(x.Setup) == distance).OrderBy(x => x.When).ToList();
                // A single check shows its own outcome; several checks show the first and the
                // last, oldest to newest.
                string handsFreeText = handsFree.Count == 0 ? "—" : handsFree.Count == 1 ? lt(handsFree[0])
                    : lt(handsFree.First()) + " to " + lt(handsFree.Last());
                var precise = afChecks.Where(x => DistanceKey(x.Setup) == distance).OrderBy(x => x.When).ToList();
                string preciseText = precise.Count == 0 ? "—" : precise.Count == 1 ? lt(precise[0]) : lt(precise.First()) + " to " + lt(precise.Last());
                rows.Add(new[] { rttlt.t(rltlr.r(lens.Key), distance), best.When != default ? FormatSigned(best.Value) : "—", spread.When != default ? rllrl.llt(spread.Value) : "—", shotToShot.When != default ? rllrl.llr(shotToShot.Result.ll.Value, shotToShot.Result.lr, shotToShot.Result.r) : "—", handsFreeText, preciseText });
            }
        }
        // Rows are empty only when no lens group has a non-empty name.
        if (rows.Count == 0) { this.ll("At a glance", "No lens tests in this visit.", null, false); return; }
        // The table has six columns, plus one header row and one row per entry; cells are
        // addressed by column, then row.
        var table = new rltrrt.lt(6, rows.Count + 1);
        table.t(0, 0, "Lens");
        table.t(1, 0, "Best AF fine-tune");
        table.t(2, 0, "AF repeatability");
        table.t(3, 0, "Shot-to-shot variation");
        table.t(4, 0, "AF Check (Hands-free)");
        table.t(5, 0, "AF Check (Precise)");
        for (int row = 0; row < rows.Count; row++) for (int column = 0; column < 6; column++) table.t(column, row + 1, rows[row][column]);
        this.lt("At a glance", table, "Best AF fine-tune is the latest calibration's optimum (the test results below show the value set). AF repeatability is how far the autofocus landed from shot to shot in the latest Focus Calibration test, in fine-tune steps (lower is better; typically about ±1.5, or ±0.8 on mirrorless cameras). Shot-to-shot variation is how much the sharpness varied in the latest AF Consistency test, without missed shots (lower is better; typically about ±1%). AF Check is whether the AF landed on best focus, from the first check to the last where there was more than one, for each method: Hands-free, and Precise (at the AF fine-tune setting it was checked at). CalChecks from before FoCal 6.1 used an earlier method and aren't shown.", false);
    }

    private void AddLensTable(string lens, List<rrrrll> lensTests)
    {
        var table = new rltrrt.lt(4, lensTests.Count + 1);
        table.t(0, 0, "Time");
        table.t(1, 0, "Test");
        table.t(2, 0, "Focal length");
        table.t(3, 0, "Result");
        for (int row = 0; row < lensTests.Count; row++)
        {
            var test = lensTests[row];
            var focalLength = rtlrr.l(test).Item3;
            table.t(0, row + 1, test.ghz.ggi.ToString("g"));
            // A CalCheck whose tr is a tllrtr with ltr.tr of 2 or more is labelled as an AF check.
            // A null anywhere in that chain makes the lifted comparison false and keeps the
            // CalCheck label.
            var isAfCheck = test.ghz.ll == rrrrll.TestTypes.CalCheck && (test.tr as tllrtr)?.ltr?.tr >= 2;
            table.t(1, row + 1, rrrrll.ll(isAfCheck ? rrrrll.TestTypes.AFCheck : test.ghz.ll));
            // Zero or negative focal lengths show a dash.
            table.t(2, row + 1, focalLength > 0 ? tlrttt.r.r(focalLength) : "—");
            string result;
            // Any exception while producing the result text is swallowed, so one failing test
            // shows a dash instead of stopping the sheet.
            try { result = test.lt()?.ggz; } catch { result = null; }
            table.t(3, row + 1, string.IsNullOrEmpty(result) ? "—" : result);
        }
        this.lt(lens.Length > 0 ? rltlr.r(lens) : "Camera tests", table, null, false);
    }

    /// <summary>
    /// Detail is added in parentheses only for the tlrrtl.t and tlrrtl.ll outcomes; other outcomes
    /// show their text alone.
    /// </summary>
    internal static string lt((DateTime When, tlrrtl Outcome, tlrrtr Detail, (double, double, double) Setup) check) => check.Outcome is tlrrtl.t or tlrrtl.ll ? $"{tlrtlr.ll(check.Outcome)} ({tlrtlr.lr(check.Detail)})" : tlrtlr.ll(check.Outcome);
}
