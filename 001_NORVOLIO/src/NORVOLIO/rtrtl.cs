/*
 * Turns a paused test into a versioned pause string of key=value entries, and parses such strings
 * back into a set of fields that can rebuild state objects for each test type. ll picks the
 * supported test type from the rrrrll it is given and takes a snapshot through that type's static
 * factory. It then passes the relevant values to rr, which writes each group that is present as
 * one part. tr reverses this: it strips a recognised version prefix, splits the rest into entries
 * and fills the public fields, rejecting the whole string on any malformed or unknown entry. The
 * instance methods tt, lll, llr, llt, lrl and lrr then combine those fields with a rtrtr to build
 * one test type's object.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using NORVOLIO.Debugging;
using NORVOLIO.Utils;

namespace NORVOLIO {
internal sealed class rtrtl {
    /// <summary>
    /// The same number 11 is the upper bound in t and in tr, which only recognise version prefixes
    /// 1 through 11.
    /// </summary>
    public const int exl = 11;
    public const string exm = "v11|";

    private const string NoneValue = "v11|none";

    private static readonly Logger Log = LogManager.GetCurrentClassLogger(null);

    /// <summary>
    /// Only these six test types get a pause string from ll; any other type makes ll return null
    /// before any snapshot is taken.
    /// </summary>
    public static readonly rrrrll.TestTypes[] eye = {
        rrrrll.TestTypes.FullyAuto, rrrrll.TestTypes.MultiTest, rrrrll.TestTypes.ApertureSharpness,
        rrrrll.TestTypes.AFConsistency, rrrrll.TestTypes.CalCheck, rrrrll.TestTypes.AFCheck
    };

    /// <summary>
    /// Set by tr only when the text after the prefix is exactly one fixed marker; while it is true,
    /// every conversion method below returns null.
    /// </summary>
    public bool exo;
    /// <summary>
    /// Filled from the one entry tr requires; a string without that entry parses to null.
    /// </summary>
    public double exp, exq, exr;
    /// <summary>
    /// exs must be a number when its key is present, while the other three go through ltl, so an
    /// empty value gives null.
    /// </summary>
    public double? exs, ext, exu, exv;
    /// <summary>
    /// An empty value gives an empty array, but an absent key leaves the field null, which llr
    /// tells apart when it falls back from exx to exw.
    /// </summary>
    public rrttl.afg[] exw;
    public rrttl.afg[] exx;
    public (double X, double Y, double Z, double W)? exy;
    /// <summary>
    /// Count is parsed as an integer; llt returns null when this group is absent.
    /// </summary>
    public (double Offset, double RollOffset, int Count)? exz;
    public rrrtr eya;
    public (double? Top, double? Left, double? Right)? eyb;
    /// <summary>
    /// Enum members are written and read as integers; lrr returns null when this group is absent.
    /// </summary>
    public (tlrrtl S, tlrrtr N, double? A, tlrrtt W)? eyc;
    /// <summary>
    /// When absent, lrl uses StudyIndex 1, zero for the three enum members and null for A.
    /// </summary>
    public (int StudyIndex, tlrrtl S, tlrrtr N, double? A, tlrrtt W)? eyd;

    /// <summary>
    /// Gives the first version number of the range t builds for a test type; types without an arm,
    /// such as MultiTest, get 1. CalCheck gives 10, so only versions 10 and 11 qualify.
    /// </summary>
    public static int l(rrrrll.TestTypes l) {
        return l switch {
            rrrrll.TestTypes.FullyAuto         => 11,
            rrrrll.TestTypes.CalCheck          => 10,
            rrrrll.TestTypes.ApertureSharpness => 7,
            rrrrll.TestTypes.AFConsistency     => 6,
            rrrrll.TestTypes.AFCheck           => 4,
            _                                  => 1
        };
    }

    /// <summary>
    /// Both t and tr build candidate prefixes through this, so they compare exactly the same text.
    /// </summary>
    private static string VersionPrefix(int l) {
        return $"{rrlrrlt.l(24862)}{l}{rrlrrlt.l(31280)}";
    }

    /// <summary>
    /// Counts from l(l) up to 11: for AFCheck, l gives 4 and the count is 11 - 4 + 1 = 8, so
    /// versions 4 through 11.
    /// </summary>
    public static IEnumerable<string> t(rrrrll.TestTypes l) => Enumerable.Range(rtrtl.l(l), 11 - rtrtl.l(l) + 1).Select((Func<int, string>)rtrtl.VersionPrefix);

    /// <summary>
    /// Build the app-format pause string from the current FoCal state. The returned
    /// value round-trips through <see cref="tr(string)"/>.
    /// </summary>
    public static string ll(rrrrll l) {
        // A null argument or missing ghz falls to the enum's default value, which then goes
        // through the same eye check.
        rrrrll.TestTypes testType = l?.ghz?.ll ?? default;
        if (!rtrtl.eye.Contains(testType))
            return null;

        // An exception while taking a snapshot or formatting is logged and answered with the same
        // fallback string used for a null snapshot.
        try {
            // The parameter position in each rr call decides which key a value is written under,
            // so swapping arguments changes what tr reads back.
            switch (testType) {
            case rrrrll.TestTypes.FullyAuto: {
                rtlrt min = rtlrt.l(l);
                return min != null
                    ? rtrtl.rr(
                        (min.tr, min.tt, min.lll), min.rl, (min.rr, min.rt), null,
                        null, null,
                        null, null, null, null,
                        null, min.tl)
                    : rrlrrlt.l(31468);
                }
            case rrrrll.TestTypes.ApertureSharpness: {
                rrttl min = rrttl.r(l);
                if (min == null)
                    return rrlrrlt.l(31468);

                // The four-value group and the second pair list are written only when all four
                // optional values are set; otherwise both keys are left out of the string.
                bool complete = min.tt.HasValue && min.lll.HasValue && min.llr.HasValue && min.llt.HasValue;
                return rtrtl.rr(
                    (min.rl, min.rr, min.rt), null, null, min.tl,
                    null, null,
                    null, null, complete ? min.tr : null, complete ? (min.tt.Value, min.lll.Value, min.llr.Value, min.llt.Value) : null,
                    null, null);
                }
            case rrrrll.TestTypes.AFConsistency: {
                rrrtt min = rrrtt.l(l);
                return min != null
                    ? rtrtl.rr(
                        (min.tr, min.tt, min.lll), null,
                        null, null,
                        (min.rl, min.rr, min.rt), null,
                        null, null, null, null,
                        min.tl, null)
                    : rrlrrlt.l(31468);
                }
            case rrrrll.TestTypes.MultiTest: {
                rtrlt min = rtrlt.r(l);
                return min != null
                    ? rtrtl.rr(
                        (min.rr, min.rt, min.tl), min.rl,
                        null, min.tr,
                        null, null,
                        null, null, null, null,
                        null, null)
                    : rrlrrlt.l(31468);
                }
            case rrrrll.TestTypes.AFCheck: {
                rrrtl min = rrrtl.l(l);
                return min != null
                    ? rtrtl.rr(
                        (min.lt, min.rl, min.rr), null,
                        null, null,
                        null, null,
                        (min.rt, min.tl, min.tr, min.tt), null,
                        null, null, null, null)
                    : rrlrrlt.l(31468);
                }
            // Only types in eye reach the switch, and all of them except CalCheck have their own
            // arm, so this arm serves CalCheck.
            case rrrrll.TestTypes.CalCheck:
            default: {
                rtrtt min = rtrtt.l(l);
                return min != null
                    ? rtrtl.rr(
                        (min.lt, min.rl, min.rr), null,
                        null, null,
                        null, (min.rt, min.tl, min.tr),
                        null, (min.tt, min.lll, min.llr, min.llt, min.lrl),
                        null, null, null, null)
                    : rrlrrlt.l(31468);
                }
            }
        } catch (Exception ex) {
            Log.Exception(ex, $"{rrlrrlt.l(31461)}{l.ghz.rlr}{rrlrrlt.l(31418)}");
            return rrlrrlt.l(31468);
        }
    }

    /// <summary>
    /// The invariant culture keeps the decimal separator independent of the user's locale, so lrt
    /// can read the value back.
    /// </summary>
    private static string FormatDouble(double l) => l.ToString(rrlrrlt.l(20155), CultureInfo.InvariantCulture);

    /// <summary>
    /// A missing value is written as an empty field, which ltl reads back as null.
    /// </summary>
    private static string FormatOptional(double? l) => !l.HasValue ? "" : rtrtl.FormatDouble(l.Value);

    /// <summary>
    /// Requires both a successful parse and a prefix from t(r), so a string whose version is below
    /// the test type's first version is rejected even when it parses.
    /// </summary>
    public static bool rl(string l, rrrrll.TestTypes r) => rtrtl.tr(l) != null && rtrtl.t(r).Any((Func<string, bool>)(prefix => l.StartsWith(prefix, StringComparison.Ordinal)));

    /// <summary>
    /// Every group is optional so each caller fills only the groups its test type uses; a null
    /// group writes no part at all.
    /// </summary>
    internal static string rr((double X, double Y, double Z) l, double? r = null, (double? Top, double? Left)? t = null, rrttl.afg[] ll = null,
        (double Offset, double RollOffset, int Count)? lr = null, (double? Top, double? Left, double? Right)? lt = null, (tlrrtl S, tlrrtr N, double? A, tlrrtt W)? rl = null, (int StudyIndex, tlrrtl S, tlrrtr N, double? A, tlrrtt W)? rr = null,
        rrttl.afg[] rt = null, (double X, double Y, double Z, double W)? tl = null, rrrtr tr = null, double? tt = null) {
        string separator = rrlrrlt.l(20097);
        List<string> parts = new List<string>();
        // The base triple is always written, and written first; tr rejects any string without it.
        parts.Add(
            $"{rrlrrlt.l(20104)}{rtrtl.FormatDouble(l.X)}{separator}{rtrtl.FormatDouble(l.Y)}{separator}{rtrtl.FormatDouble(l.Z)}");

        if (r.HasValue)
            parts.Add(rrlrrlt.l(20405) + rtrtl.FormatDouble(r.Value));

        if (t.HasValue)
            parts.Add(rrlrrlt.l(20377) + rtrtl.FormatOptional(t.Value.Top) + rrlrrlt.l(20381) + rtrtl.FormatOptional(t.Value.Left));
        // Parts follow a fixed order that differs from the parameter order, which is harmless
        // because tr switches on each entry's key and accepts entries in any order.
        if (tt.HasValue)
            parts.Add(rrlrrlt.l(19556) + rtrtl.FormatDouble(tt.Value));

        if (ll != null)
            parts.Add(rrlrrlt.l(19576) + rtrtl.FormatPairs(ll));
        if (rt != null)
            parts.Add(rrlrrlt.l(19583) + rtrtl.FormatPairs(rt));

        if (tl.HasValue)
            parts.Add($"{rrlrrlt.l(19571)}{rtrtl.FormatDouble(tl.Value.X)}{separator}{rtrtl.FormatDouble(tl.Value.Y)}{separator}{rtrtl.FormatDouble(tl.Value.Z)}{separator}{rtrtl.FormatDouble(tl.Value.W)}");

        if (lr.HasValue)
            parts.Add(rrlrrlt.l(19575) + rtrtl.FormatDouble(lr.Value.Offset) + separator + rtrtl.FormatDouble(lr.Value.RollOffset) + separator + lr.Value.Count.ToString(CultureInfo.InvariantCulture));

        if (lt.HasValue)
            parts.Add(rrlrrlt.l(19253) + rtrtl.FormatOptional(lt.Value.Top) + separator + rtrtl.FormatOptional(lt.Value.Left) + separator + rtrtl.FormatOptional(lt.Value.Right));

        // Enum members are cast to int so that the integer parsers in tr can read them back.
        if (rl.HasValue)
            parts.Add($"{rrlrrlt.l(19209)}{(int)rl.Value.S}{separator}{(int)rl.Value.N}{separator}{rtrtl.FormatOptional(rl.Value.A)}{separator}{(int)rl.Value.W}");

        if (rr.HasValue)
            parts.Add($"{rrlrrlt.l(19213)}{rr.Value.StudyIndex.ToString(CultureInfo.InvariantCulture)}{separator}{(int)rr.Value.S}{separator}{(int)rr.Value.N}{separator}{rtrtl.FormatOptional(rr.Value.A)}{separator}{(int)rr.Value.W}");

        if (tr != null)
            parts.Add(
                $"{rrlrrlt.l(19201)}{tr.l.ToString(CultureInfo.InvariantCulture)}{separator}{tr.r.ToString(CultureInfo.InvariantCulture)}{separator}{rtrtl.FormatOptional(tr.t)}{separator}{rtrtl.FormatOptional(tr.ll)}{separator}{tr.lr.ToString(CultureInfo.InvariantCulture)}{separator}{rtrtl.FormatOptional(tr.lt)}{separator}{rtrtl.FormatOptional(tr.rl)}");

        // Parts are joined first and the whole result is then prefixed once, so the prefix never
        // repeats between entries.
        return rrlrrlt.l(19205) + string.Join(rrlrrlt.l(19230), parts);
    }

    /// <summary>
    /// Each pair becomes two formatted doubles joined by one separator, and the pairs are joined by
    /// another.
    /// </summary>
    private static string FormatPairs(rrttl.afg[] l) => string.Join(rrlrrlt.l(19431), l.Select((Func<rrttl.afg, string>)(pair => rtrtl.FormatDouble(pair.l) + rrlrrlt.l(17251) + rtrtl.FormatDouble(pair.r))));

    /// <summary>
    /// An empty value gives an empty array rather than one item; an item without ':' throws on
    /// values[1], which tr's catch turns into a null result.
    /// </summary>
    private static rrttl.afg[] ParsePairs(string l) => l.Length != 0 ? l.Split(';').Select(item => {
        string[] values = item.Split(':');
        return new rrttl.afg() {
            l = double.Parse(values[0], NumberStyles.Float, CultureInfo.InvariantCulture), r
                = double.Parse(values[1], NumberStyles.Float, CultureInfo.InvariantCulture)
        };
    }).ToArray() : Array.Empty<rrttl.afg>();

    public static rtrtl tr(string l) {
        if (string.IsNullOrEmpty(l))
            return null;

        // Candidates are tried from version 1 upward, and the first prefix the string starts with
        // wins.
        string prefix = Enumerable.Range(1, 11).Select((Func<int, string>)rtrtl.VersionPrefix).FirstOrDefault(candidate => l.StartsWith(candidate, StringComparison.Ordinal));
        if (prefix == null)
            return null;
        // The fixed marker directly after the prefix yields a state with exo set; it returns
        // before key parsing, so no base entry is needed.
        if (l == prefix + rrlrrlt.l(19429))
            return new rtrtl() { exo = true };

        try {
            rtrtl result = new rtrtl();
            bool hasBase = false;
            // Each entry must be key=value; splitting at the first '=' keeps any later '=' inside
            // the value.
            string[] entries = l[prefix.Length..].Split('|');
            for (int i = 0; i < entries.Length; ++i) {
                string entry = entries[i];
                int separator = entry.IndexOf('=');
                if (separator < 0)
                    return null;

                string key = entry[..separator];
                string value = entry[(separator + 1)..];
                // Keys come from method calls, not constants, so they are matched through
                // when-guards. An unknown key rejects the whole string, and a repeated key
                // overwrites the earlier value.
                switch (key) {
                case var @case when @case == rrlrrlt.l(19454): {
                    string[] values = value.Split(',');
                    if (values.Length != 3)
                        return null;

                    double x = rtrtl.lrt(values[0]);
                    double y = rtrtl.lrt(values[1]);
                    double z = rtrtl.lrt(values[2]);
                    result.exp = x;
                    result.exq = y;
                    result.exr = z;
                    // Only this entry sets hasBase, so a string made only of optional entries is
                    // still rejected.
                    hasBase = true;

                    break;

                    }
                case var @case when @case == rrlrrlt.l(19453): result.exs = rtrtl.lrt(value); break;
                case var @case when @case == rrlrrlt.l(19440): result.ext = rtrtl.ltl(value); break;
                case var @case when @case == rrlrrlt.l(18645): result.exu = rtrtl.ltl(value); break;
                case var @case when @case == rrlrrlt.l(19447): result.exv = rtrtl.ltl(value); break;
                case var @case when @case == rrlrrlt.l(18789): result.exw = rtrtl.ParsePairs(value); break;
                case var @case when @case == rrlrrlt.l(19402): result.exx = rtrtl.ParsePairs(value); break;
                case var @case when @case == rrlrrlt.l(19370): {
                    string[] values = value.Split(',');
                    if (values.Length != 4)
                        return null;

                    result.exy = (rtrtl.lrt(values[0]), rtrtl.lrt(values[1]), rtrtl.lrt(values[2]), rtrtl.lrt(values[3]));

                    break;
                    }
                case var @case when @case == rrlrrlt.l(18635): {
                    string[] values = value.Split(',');
                    if (values.Length != 3)
                        return null;

                    // Example: "1.5,-0.25,3" gives Offset 1.5, RollOffset -0.25 and Count 3; a
                    // non-integer count throws, and the catch returns null.
                    result.exz = (rtrtl.lrt(values[0]), rtrtl.lrt(values[1]), int.Parse(values[2], CultureInfo.InvariantCulture));

                    break;
                    }
                case var @case when @case == rrlrrlt.l(18638): {
                    string[] values = value.Split(',');
                    if (values.Length != 3)
                        return null;
                    result.eyb = (rtrtl.ltl(values[0]), rtrtl.ltl(values[1]), rtrtl.ltl(values[2]));
                    break;
                    }

                case var @case when @case == rrlrrlt.l(18637): {
                    string[] values = value.Split(',');
                    if (values.Length != 4)
                        return null;
                    result.eyc = ((tlrrtl)rtrtl.ltr(values[0]), (tlrrtr)rtrtl.ltr(values[1]), rtrtl.ltl(values[2]), (tlrrtt)rtrtl.ltr(values[3]));
                    break;
                    }
                case var @case when @case == rrlrrlt.l(18631): {
                    string[] values = value.Split(',');
                    // The seven fields follow the order rr writes them in: integers go through
                    // ltt, and optional doubles through ltl.
                    if (values.Length != 7)
                        return null;
                    result.eya = new rrrtr {
                        l = rtrtl.ltt(values[0]), r = rtrtl.ltt(values[1]), t = rtrtl.ltl(values[2]), ll = rtrtl.ltl(values[3]),
                        lr = rtrtl.ltt(values[4]), lt = rtrtl.ltl(values[5]), rl = rtrtl.ltl(values[6])
                    };
                    break;
                    }
                case var @case when @case == rrlrrlt.l(18624): {
                    string[] values = value.Split(',');
                    if (values.Length != 5)
                        return null;
                    result.eyd = (rtrtl.rll(values[0]), (tlrrtl)rtrtl.rll(values[1]), (tlrrtr)rtrtl.rll(values[2]), rtrtl.ltl(values[3]), (tlrrtt)rtrtl.rll(values[4]));
                    break;
                    }
                default:
                    return null;
                }
            }

            return !hasBase ? null : result;
        } catch (Exception) {
            return null;
        }
    }

    /// <summary>
    /// The first five members come from the rtrtr argument and the rest from parsed fields, with
    /// the base triple last.
    /// </summary>
    public rtlrt tt(rtrtr l) => !exo ? new rtlrt() {
        r = l.l, t = l.r, ll = l.t, lr = l.ll, lt = l.lr, rl = exs, rr = ext, rt = exu, tl = exv, tr = exp, tt = exq, lll = exr
    } : null;

    public rtrlt lll(rtrtr l) => !exo ? new rtrlt() {
        ewo = l.l, t = l.r, ll = l.t, lr = l.ll, lt = l.lr, rl = exs, tr = exw ?? Array.Empty<rrttl.afg>(), rr = exp, rt = exq, tl = exr
    } : null;

    /// <summary>
    /// tr falls back from exx to exw and then to an empty array; the four values come from exy and
    /// are each null when it is absent.
    /// </summary>
    public rrttl llr(rtrtr l) => !exo ? new rrttl() {
        ese = l.l, esf = l.r, ll = l.t, lr = l.ll, lt = l.lr, tl = exw ?? Array.Empty<rrttl.afg>(), tr = exx ?? exw ??
            Array.Empty<rrttl.afg>(), tt = exy?.X, lll = exy?.Y, llr = exy?.Z, llt = exy?.W, rl = exp, rr = exq, rt = exr
    } : null;

    /// <summary>
    /// The nested conditional returns null both for the marker state and when the exz group was
    /// never parsed.
    /// </summary>
    public rrrtt llt(rtrtr l) => !exo ? exz.HasValue ? new rrrtt() {
        r = l.l, t = l.r, ll = l.t, lr = l.ll, lt = l.lr, rl = exz.Value.Offset, rr = exz.Value.RollOffset,
        rt = exz.Value.Count, tl = eya, tr = exp, tt = exq, lll = exr
    } : null : null;

    /// <summary>
    /// Unlike llt and lrr, this always builds an object outside the marker state, filling missing
    /// groups with nulls and the defaults above.
    /// </summary>
    public rtrtt lrl(rtrtr l) => !exo ? new rtrtt() {
        eyk = l.l, r = l.r, t = l.t, ll = l.ll, lr = l.lr, lt = exp, rl = exq, rr = exr, rt = eyb?.Top, tl = eyb?.Left,
        tr = eyb?.Right, tt = eyd?.StudyIndex ?? 1, lll = eyd?.S ?? (tlrrtl)0, llr = eyd?.N ?? (tlrrtr)0, llt = eyd?.A,
        lrl = eyd?.W ?? (tlrrtt)0
    } : null;

    /// <summary>
    /// Requires the eyc group; without it there is nothing for the last four members, so null is
    /// returned.
    /// </summary>
    public rrrtl lrr(rtrtr l) => !exo ? eyc.HasValue ? new rrrtl() {
        eoo = l.l, r = l.r, t = l.t, ll = l.ll, lr = l.lr, lt = exp, rl = exq, rr = exr, rt = eyc.Value.S,
        tl = eyc.Value.N, tr = eyc.Value.A, tt = eyc.Value.W
    } : null : null;

    /// <summary>
    /// NumberStyles.Float accepts a sign, a decimal point, an exponent and surrounding whitespace,
    /// but not thousands separators.
    /// </summary>
    internal static double lrt(string l) => double.Parse(l, NumberStyles.Float, CultureInfo.InvariantCulture);

    /// <summary>
    /// An empty field means null; any other text must parse, or the exception propagates to the
    /// caller's catch.
    /// </summary>
    internal static double? ltl(string l) => l.Length != 0 ? new double?(rtrtl.lrt(l)) : new double?();

    /// <summary>
    /// ltr, ltt and rll all behave the same, accepting only an optional sign and surrounding
    /// whitespace around the digits.
    /// </summary>
    internal static int ltr(string l) => int.Parse(l, NumberStyles.Integer, CultureInfo.InvariantCulture);

    internal static int ltt(string l) => int.Parse(l, NumberStyles.Integer, CultureInfo.InvariantCulture);

    internal static int rll(string l) => int.Parse(l, NumberStyles.Integer, CultureInfo.InvariantCulture);
}
}
