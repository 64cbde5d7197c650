/*
 * Finds lens identity records (trltll) either from a lens-name string or from a decoded lens id
 * (trlrtr). It keeps one resolver per table kind (trltrl), built on first use from the static
 * tables in trlrtt.t and cached in a concurrent dictionary. Each resolver decodes its table keys
 * through tr into ids and stores deduplicated entries. ResolveName matches entries by parsed name,
 * with a per-instance cache, and ResolveId keeps entries whose similarity score exceeds 0.5. The
 * static l and t narrow several candidates to one, first through trlrrt.Match and then through the
 * registered fallback selector, and rl drops every cached resolver so the next lookup rebuilds
 * them.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using NORVOLIO.Debugging;
using NORVOLIO.FoCal.Core;
using NORVOLIO.GCI.Common.Cameras;
using NORVOLIO.GCI.Common.LensName2;
using LogManager = NORVOLIO.Debugging.LogManager;

internal class trlttr
{
    private static Logger log = LogManager.GetCurrentClassLogger();
    /// <summary>
    /// Signature of the fallback selector: it gets the candidate entries and the same string the
    /// caller passed in. Returning null declines, which leaves l returning false and makes t return
    /// the first candidate.
    /// </summary>
    public delegate trltll bat(IEnumerable<trltll> l, string r);
    /// <summary>
    /// Shared by every caller and set only through r; while it is null, no fallback step runs.
    /// </summary>
    private static bat fallbackSelector = null;
    /// <summary>
    /// Filled lazily by GetResolver, one resolver per table kind; rl swaps in an empty dictionary
    /// instead of clearing this one.
    /// </summary>
    private static ConcurrentDictionary<trltrl, trlttr> resolvers = new();

    /// <summary>
    /// Returns false only for a null or empty list, or when the candidates from one table are not
    /// narrowed to one by either Match or the fallback. With mixed tables it still returns true
    /// with the first element.
    /// </summary>
    public static bool l(List<trltll> l, string r, out trltll t)
    {
        t = null;
        if (l == null || l.Count == 0) return false;
        if (l.Count == 1) {
            t = l[0];
            return true;
        }
        // If deduplication collapses the list to one entry, that entry is the answer; the later
        // steps still work on the full list l, not on tmp.
        var tmp = RemoveDuplicates(l, false);
        if (tmp.Count == 1) {
            t = tmp[0];
            return true;
        }
        // Reads htq.lrllt from every candidate, so every entry here must have a non-null htq or
        // this step throws.
        var d = l.Select(lide => lide.htq.lrllt).Distinct();
        if (d.Count() != 1) {
            log.Error("LIDEs are from more than 1 table!");
            log.Critical("Returning first LIDE, but this probably isn't right");
            t = l[0];
            return true;
        }
        trltrl tbl = d.First();
        bool ret = false;
        // trlrrt.Match is only tried for table kind trltrl.l; other kinds go straight to the
        // fallback.
        if (tbl == trltrl.l) ret = trlrrt.Match(l, r, out t);
        // The fallback runs when Match failed or was never tried; a null result leaves ret false
        // and t as null.
        if (!ret && fallbackSelector != null) {
            t = fallbackSelector(l, r);
            if (t != null) ret = true;
        }

        return ret;
    }

    /// <summary>
    /// Registers the fallback selector used by l and t; a later call replaces the earlier one, and
    /// null switches it off.
    /// </summary>
    public static void r(bat l)
    {
        fallbackSelector = l;
    }

    /// <summary>
    /// Same narrowing as l, but any non-empty list yields an entry: when Match and the fallback
    /// both give nothing, or tables are mixed, the first element is returned.
    /// </summary>
    public static trltll t(List<trltll> l, string r)
    {
        if (l == null || l.Count == 0) return null;
        if (l.Count == 1)
            return l[0];
        var tmp = RemoveDuplicates(l, false);
        if (tmp.Count == 1)
            return tmp[0];
        var d = l.Select(lide => lide.htq.lrllt).Distinct();
        if (d.Count() != 1) {
            log.Error("LIDEs are from more than 1 table!");
            return l[0];
        }
        if (d.First() == trltrl.l && trlrrt.Match(l, r, out trltll ll))
            return ll;
        return fallbackSelector?.Invoke(l, r) ?? l[0];
    }

    /// <summary>
    /// True only when trlttl.rt parses the string to a non-null result whose four nullable values
    /// hud, huc, hub and hua all have values and whose huj is non-null.
    /// </summary>
    public static bool ll(string l)
    {
        trlttl llp = trlttl.rt(l);
        if (llp == null) return false;
        if (!llp.hud.HasValue || !llp.huc.HasValue || !llp.hub.HasValue || !llp.hua.HasValue) return false;
        if (llp.huj == null) return false;
        return true;
    }

    /// <summary>
    /// Resolves a name within table kind r; null or empty names give null. Kinds r and t first try
    /// to read an "Unknown (...)" name as raw bytes and resolve it by id; all other names go to
    /// ResolveName.
    /// </summary>
    public static List<trltll> lr(string l, trltrl r)
    {
        if (string.IsNullOrEmpty(l)) return null;
        if (r == trltrl.rt) {
            // Kind rt has no table: the result is one entry with a null htq, the name as given,
            // source FixedLensCamera and ll 0.
            var d = new trltll() { htq = null, rl = l, lt = trltll.Sources.FixedLensCamera, ll = 0 };
            return new List<trltll>() { d };
        }
        trlttr resver = GetResolver(r);
        if (resver == null) throw new Exception("Unable to obtain LN resolver");

        if (r is trltrl.r or trltrl.t) {
            // The prefix is 9 characters, so at least 3 more are required. For "Unknown (A1 00 12
            // 34 56 78 9A BC)" the text up to ')' is cut, the prefix removed and 8 tokens split
            // out. Eight tokens are parsed as hex; a single token such as "42" is parsed as
            // decimal. Tokens that fail to parse are skipped, so the count can drop below 8.
            if (l.Length >= 12 && l.StartsWith("Unknown (")) {
                string uls = l;
                int lc_idx = l.IndexOf(')');
                if (lc_idx != -1) uls = l.Substring(0, lc_idx);
                string[] rns = uls.Substring("Unknown (".Length).TrimEnd(')').Split(' ');
                List<byte> lbs = new List<byte>();
                if (rns.Length == 8) {
                    foreach (var rn in rns)
                        if (byte.TryParse(rn, System.Globalization.NumberStyles.HexNumber, null, out var b))
                            lbs.Add(b);
                } else if (rns.Length == 1) {
                    if (byte.TryParse(rns[0], out var bb)) lbs.Add(bb);
                }
                if (lbs.Count >= 1) {
                    trlrtr lnu = null;
                    switch (r) {
                        // Only an 8-byte value builds an id for kind r; byte 1 is not read.
                        case trltrl.r:
                            if (lbs.Count == 8) lnu = new trrtll {
                                LensIdNumber = lbs[0],
                                FocalMin = lbs[2],
                                FocalMax = lbs[3],
                                ApertureAtFocalMin = lbs[4],
                                ApertureAtFocalMax = lbs[5],
                                FStops = lbs[6],
                                McuVersion = lbs[7]
                            };
                            else log.Warning("Unhandled data for unknown lens: " + l);
                            break;
                        case trltrl.t:
                            // Kind t accepts either 1 byte, which sets only hwv, or 8 bytes,
                            // mapped like kind r with byte 1 skipped.
                            if (lbs.Count == 1) lnu = new trrtlt { hwv = lbs[0] };
                            else if (lbs.Count == 8) lnu = new trrtlt {
                                hwv = lbs[0],
                                hwr = lbs[2],
                                hws = lbs[3],
                                hwt = lbs[4],
                                hwu = lbs[5],
                                hww = lbs[6],
                                rr = lbs[7],
                            };
                            else log.Warning("Unhandled data for unknown lens: " + l);
                            break;
                    }
                    // When no id could be built, control falls through to the name lookup with the
                    // original string.
                    if (lnu != null) {
                        return resver.ResolveId(lnu);
                    }
                } else {
                    log.Warning("Unrecognised format for unknown lens: " + l);
                }
            }
        }
        return resver.ResolveName(l);
    }

    /// <summary>
    /// Resolves the id against its own table kind l.lrllt. When a name r is given and more than two
    /// entries match, it keeps only those whose parsed name equals the parsed r, which can leave an
    /// empty list. The result is deduplicated before it is returned.
    /// </summary>
    public static List<trltll> lt(trlrtr l, string r = null)
    {
        if (l == null) return null;
        trlttr resver = GetResolver(l.lrllt);
        if (resver == null) throw new Exception("Unable to obtain LN resolver");
        List<trltll> ret = resver.ResolveId(l);
        if (!string.IsNullOrEmpty(r) && ret != null && ret.Count() > 2) { // at least 3 : usually Gen 1, Gen 2 and near bans
            List<trltll> newret = new List<trltll>();
            trlttl lnp = trlttl.rt(r);
            foreach (var lide in ret) {
                if (trlttl.rt(lide.rl).Equals(lnp)) {
                    newret.Add(lide);
                }
            }
            ret = newret;
        }
        return RemoveDuplicates(ret, true);
    }

    /// <summary>
    /// Holders of a resolver fetched earlier keep it; only later GetResolver calls rebuild
    /// resolvers from the tables.
    /// </summary>
    public static void rl()
    {
        log.Info("Clearing Lens Name Resolvers");
        resolvers = new ConcurrentDictionary<trltrl, trlttr>();
    }

    /// <summary>
    /// Kind rt returns null, and unknown kinds throw. Kinds rl and rr get a resolver with no data,
    /// so its entries stay null and ResolveName and ResolveId build entries from the input instead.
    /// </summary>
    private static trlttr GetResolver(trltrl l)
    {
        if (l == trltrl.rt) return null;

        if (resolvers.TryGetValue(l, out var rr))
            return rr;
        trtllt rt = null;
        switch (l) {
            case trltrl.l:
                log.Info("Building Canon Resolver");
                rt = trlrtt.t.ttrt;
                break;
            case trltrl.r:
                log.Info("Building Nikon Resolver");
                rt = trlrtt.t.tttl;
                break;
            case trltrl.t:
                log.Info("Building Nikon-Z Resolver");
                // Kind t merges two tables. It copies every key of tttr, then adds every tttl key
                // with its first character replaced by 'Z', so "N123" becomes "Z123" and tr later
                // decodes it through trrtlt.t. Dictionary.Add throws if a rewritten key already
                // exists.
                rt = new trtllt();
                rt.ttrl = trlrtt.t.tttr.ttrl;
                rt.ttrr = trlrtt.t.tttr.ttrr;
                rt.llllt = new Dictionary<string, trtlll[]>();
                foreach (var kvp in trlrtt.t.tttr.llllt) 
                    rt.llllt.Add(kvp.Key, kvp.Value);
                foreach (var kv in trlrtt.t.tttl.llllt) {
                    string nk = $"Z{kv.Key[1..]}";
                    rt.llllt.Add(nk , kv.Value);
                } 
                break;
            case trltrl.ll:
                log.Info("Building Sony Resolver");
                rt = trlrtt.t.tttt;
                break;
            case trltrl.lr:
                log.Info("Building Olympus Resolver");
                rt = trlrtt.t.lllll;
                break;
            case trltrl.lt:
                log.Info("Building Pentax Resolver");
                rt = trlrtt.t.llllr;
                break;
            case trltrl.rl:
                log.Info("No tables for Fuji");
                rt = null;
                break;
            case trltrl.rr:
                log.Info("No tables for Ricoh");
                rt = null;
                break;
            default:
                throw new Exception("Unrecognised LN Resolver");
        }
        log.Info($"Adding resolver for {l.ToTableName()}");
        // If two threads build the same kind at once, both construct a resolver, but GetOrAdd
        // hands both callers the one stored first. The table's ttrr becomes rr, or 0 when there is
        // no table.
        return resolvers.GetOrAdd(l, new trlttr(l, rt?.llllt, rt?.ttrr ?? 0));
    }

    /// <summary>
    /// Any exception gives null. This includes kind rt, where GetResolver returns null and reading
    /// rr throws, as well as unknown kinds.
    /// </summary>
    public static int? rt(trltrl l)
    {
        try {
            return GetResolver(l).rr;
        } catch (Exception e) {
            log.Warning($"Exception thrown trying to get resolver for {l}: " + e.Message);
            return null;
        }
    }

    /// <summary>
    /// The first character, taken case-insensitively, picks the decoder and the rest of the string
    /// goes to it. For example "z..." goes to trrtlt.t. Null or 1-character keys give null, and an
    /// unknown prefix throws.
    /// </summary>
    public static trlrtr tr(string l)
    {
        if (l == null || l.Length < 2) return null;
        switch (char.ToUpper(l[0])) {
            case 'C':
                return trlrrt.Decode(l.Substring(1));
            case 'N':
                return trrtll.FromCode(l.Substring(1));
            case 'Z':
                return trrtlt.t(l.Substring(1));
            case 'S':
                return trrttl.t(l.Substring(1));
            case 'O':
                return trrtrl.l(l.Substring(1));
            case 'P':
                return trrtrr.ll(l.Substring(1));
            case 'F':
                return trlrtl.l(l.Substring(1));
            case 'R':
                return trrtrt.l(l.Substring(1));
            default:
                throw new Exception("Unknown LN data");
        }
    }

    /// <summary>
    /// Builds an id from a lens name for the given kind, passing t through to the kind's parser;
    /// kinds without a case here give null.
    /// </summary>
    public static trlrtr tt(string l, trltrl r, trlrtr t = null)
    {
        if (string.IsNullOrEmpty(l)) return null;
        switch (r) {
            case trltrl.l:
                return trlrrt.FromLensName(l, t);
            case trltrl.r:
                return trrtll.FromLensName(l, t);
            case trltrl.t:
                return trrtlt.rl(l, t);
            case trltrl.ll:
                return trrttl.lt(l, t);
            case trltrl.lr:
                return trrtrl.ll(l, t);
            case trltrl.lt:
                return trrtrr.rl(l, t);
            default:
                return null;
        }
    }

    /// <summary>
    /// The ttrr value of the table this resolver was built from, or 0 when there was no table.
    /// </summary>
    public int rr { get; }

    /// <summary>
    /// Holds LookupName results per name, null results included; ResolveName returns copies, so
    /// callers cannot change cached lists.
    /// </summary>
    private readonly ConcurrentDictionary<string, List<trltll>> nameCache = new();
    /// <summary>
    /// Null for resolvers built without table data; ResolveName and ResolveId branch on this.
    /// </summary>
    private readonly List<trltll> entries;
    private readonly trltrl tableKind;

    /// <summary>
    /// All entries under one key share the id decoded from that key by tr. A null key is only
    /// warned about and gives entries with a null htq. A null value is warned about and contributes
    /// no entries.
    /// </summary>
    private trlttr(trltrl kind, Dictionary<string, trtlll[]> data, int value)
    {
        tableKind = kind;
        rr = value;
        if (data == null) return;
        entries = new List<trltll>();
        foreach (var lnd in data) {
            if (lnd.Key == null || lnd.Value == null)
                log.Warning("LNR key and/or value is null.");
            trlrtr lann = tr(lnd.Key);
            if (lnd.Value != null) {
                foreach (var ln in lnd.Value) {
                    trltll d = new trltll()
                    {
                        htq = lann,
                        rl = ln.ttll,
                        ll = ln.ttlt
                    };
                    entries.Add(d);
                }
            }
        }
        entries = RemoveDuplicates(entries, true);
    }

    /// <summary>
    /// Two entries are duplicates only if both have an htq, their trltr score is at least 0.7, and
    /// either their names are equal ignoring case or their parsed names match strictly. Entries
    /// with a null htq are never duplicates, so all of them are kept.
    /// </summary>
    private static bool IsDuplicate(trltll first, trltll second)
    {
        if (first?.htq == null || second?.htq == null) return false;
        if (first.htq.trltr(second.htq, out _) < 0.7) return false;
        if (string.Compare(first.rl, second.rl, true) == 0) return true;
        trlttl a = trlttl.rt(first.rl);
        trlttl b = trlttl.rt(second.rl);
        return a.lr(b, true);
    }

    /// <summary>
    /// Keeps the first entry of each duplicate group in the original order, comparing each entry
    /// with every kept one. For [A, B, A'] with A' a duplicate of A, the result is [A, B] and 1
    /// removal is logged. Lists of 0 or 1 come back as the same instance.
    /// </summary>
    private static List<trltll> RemoveDuplicates(List<trltll> list, bool flag)
    {
        if (list.Count <= 1) return list;
        List<trltll> data = new List<trltll>();
        foreach (trltll ln in list)
        {
            if (!data.Any(existing => IsDuplicate(ln, existing))) data.Add(ln);
        }
        int rems = list.Count - data.Count;
        if (rems > 0) // Some tables have duplicates
            log.Trace($"Removed {rems} duplicates from LID Table.");
        return data;
    }


    /// <summary>
    /// Table-less kinds rl and rr build one entry from the name, with source LensName; any other
    /// kind without entries throws.
    /// </summary>
    private List<trltll> ResolveName(string name)
    {
        if (entries == null) {
            switch (this.tableKind) {
                case trltrl.rl:
                    trltll d = new trltll();
                    d.htq = trlrtl.t(name);
                    d.rl = trlrtl.lr(name);
                    d.lt = trltll.Sources.LensName;
                    return new() { d };
                case trltrl.rr:
                    trltll e = new trltll();
                    e.htq = trrtrt.t(name);
                    e.rl = trrtrt.lr(name);
                    e.lt = trltll.Sources.LensName;
                    return new() { e };
                default:
                    throw new Exception("Invalid Lens Name Resolver");
            }
        }
        // A null name cannot be a ConcurrentDictionary key, so it bypasses the cache.
        if (name == null) return LookupName(name);
        List<trltll> ret = nameCache.GetOrAdd(name, LookupName);
        return ret != null ? (new List<trltll>(ret)) : null;
    }

    /// <summary>
    /// When the name fails to parse (lrl false), null is returned, and ResolveName caches that
    /// null. When more than one entry matches loosely, the loose hits are filtered by a strict
    /// match from the query's side, and that filtered list is returned even if it is empty.
    /// </summary>
    private List<trltll> LookupName(string name)
    {
        List<trltll> r = new List<trltll>();
        trlttl lnp = trlttl.rt(name);
        if (!lnp.lrl) {
            log.Warning($"Can't resolve {name} as LNP is invalid, Table is {this.tableKind.ToTableName()}");
            return null;
        }
        foreach (trltll lnd in this.entries) {
            if (trlttl.rt(lnd.rl).lr(lnp)) r.Add(lnd);
        }
        if (r.Count > 1) {
            List<trltll> t2 = new List<trltll>();
            foreach (trltll lnd2 in r) {
                trlttl lnp2 = trlttl.rt(lnd2.rl);
                if (lnp.lr(lnp2, true)) t2.Add(lnd2);
            }
            return t2;
        }
        return r;
    }

    /// <summary>
    /// Table-less kinds return one entry with the id and source LensID. For kinds r and t, an id
    /// whose fields are all zero (version 0 or 1, nulls counted as 0) returns a single fixed
    /// placeholder entry. Otherwise it collects every entry scoring above 0.5, each adjusted by
    /// ApplyTC with its score.
    /// </summary>
    private List<trltll> ResolveId(trlrtr id)
    {
        if (entries == null) {
            switch (this.tableKind) {
                case trltrl.rl:
                    var d = new trltll()
                    {
                        htq = id, rl = trlrtl.lt(id), lt = trltll.Sources.LensID
                    };
                    return new() { d };
                case trltrl.rr:
                    var dd = new trltll()
                    {
                        htq = id, rl = trrtrt.lt(id), lt = trltll.Sources.LensID
                    };
                    return new() { dd };
                default:
                    throw new Exception("Invalid Lens Name Resolver");
            }
        }

        switch (this.tableKind) {
            case trltrl.r:
                if (id is trrtll nl && (nl.McuVersion ?? 0) is 0 or 1 && (nl.LensIdNumber ?? 0) == 0 && nl.ApertureAtFocalMax == 0 && nl.ApertureAtFocalMin == 0 && nl.FocalMin == 0 && nl.FocalMax == 0 && (nl.FStops ?? 0) == 0) 
                    return new List<trltll>() { new() { htq = id, rl = "No Lens/Not CPU lens", lt = trltll.Sources.FoCal } };
                break;
            case trltrl.t:
                if (id is trrtlt ltn && (ltn.rr ?? 0) is 0 or 1 && (ltn.hwv ?? 0) == 0 && ltn.hwu == 0 && ltn.hwt == 0 && ltn.hws == 0 && ltn.hwr == 0 && (ltn.hww ?? 0) == 0) 
                    return new List<trltll>() { new() { htq = id, rl = "No Lens/Not CPU lens", lt = trltll.Sources.FoCal } };
                break;
        }
        List<trltll> r = new List<trltll>();
        foreach (var lnd in this.entries) {
            if (id.trltr(lnd.htq, out double? score) > 0.5) r.Add(lnd.ApplyTC(score));

        }

        // For kind t with hwv set and several hits, it keeps hits with equal hwv, hwr and hws
        // within 1 and hwt and hwu within 2. A query hwr of 10 keeps an entry with 11 but drops
        // one with 12. If no hit passes, the unfiltered list stays.
        if (tableKind == trltrl.t) {
            var zr = (id as trrtlt);
            if (zr is { hwv: not null } && r.Count > 1) {
                
                var z = r.Where(lnid =>
                {
                    if (lnid.htq is trrtlt nv)
                        if (nv.hwv == zr.hwv && Math.Abs(nv.hwr - zr.hwr) <= 1 && Math.Abs(nv.hws - zr.hws) <= 1 && Math.Abs(nv.hwt - zr.hwt) <= 2 && Math.Abs(nv.hwu - zr.hwu) <= 2)
                            return true;
                    return false;
                }).ToList();
                if (z.Count > 0) {
                    r = z;
                }

            }
        }


        return r;
    }
}
