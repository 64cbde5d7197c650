// The results store is also called IFoCalDb.
global using IFoCalDb = tlr;
using System;
using System.Collections.Generic;

/// <summary>A results store: the user's own database, or the sample shown in its place.</summary>
internal interface tlr
{
    /// <summary>Opens the store and says how that went.</summary>
    rtt ttl();

    /// <summary>Number of results held.</summary>
    int ltl { get; }

    /// <summary>Names of the lenses tested; l includes those marked retired.</summary>
    string[] lrll(bool l);

    /// <summary>Files the results l under customer r; an empty name removes them from any customer.</summary>
    void rrlr(IEnumerable<uint> l, string r);

    /// <summary>Customer of each of the results l that has one.</summary>
    IReadOnlyDictionary<uint, string> rrll(IEnumerable<uint> l);

    /// <summary>All customer names in use, sorted.</summary>
    IReadOnlyList<string> rrrl();

    /// <summary>Customer of the latest result of camera l with body r, or null.</summary>
    string rrlt(string l, string r);

    /// <summary>Records result l as step t of session r.</summary>
    void rrtt(uint l, string r, int t);

    /// <summary>Session of result l with every result of that session and its step, or null when it has none.</summary>
    (string, IReadOnlyList<(uint, int)>)? rtll(uint l);

    /// <summary>Marks the cameras l (camera id, body) retired, or not, as r says.</summary>
    void rltr(IEnumerable<(string, string)> l, bool r);

    /// <summary>Marks the lenses l retired, or not, as r says.</summary>
    void rltt(IEnumerable<string> l, bool r);

    /// <summary>Counts the cameras l (camera id, body) as the user's own kit, or not, as r says.</summary>
    void rrtl(IEnumerable<(string, string)> l, bool r);

    /// <summary>The cameras (camera id, body) counted as the user's own kit.</summary>
    HashSet<(string, string)> rrrt();

    /// <summary>Sets the alias of camera l with body r to t.</summary>
    void rllt(string l, string r, string t);

    /// <summary>Sets the notes of camera l with body r to t.</summary>
    void rlrl(string l, string r, string t);

    /// <summary>Sets the alias of lens l to r.</summary>
    void rlrt(string l, string r);

    /// <summary>Sets the notes of lens l to r.</summary>
    void rltl(string l, string r);

    /// <summary>For each camera id and body: the number of results and when the latest ran.</summary>
    IEnumerable<(string l, string r, int t, DateTime? ll)> rtlt();

    /// <summary>For each lens: the number of results and when the latest ran.</summary>
    IEnumerable<(string l, int r, DateTime? t)> rtrl();

    // The same under the names the readable side (IFoCalDb: DbExtensions) uses.
    int ResultCount { get; }
    void SetCustomerName(IEnumerable<uint> ids, string name);

    /// <summary>The customer of every result that has one.</summary>
    IReadOnlyDictionary<uint, string> GetCustomerNames();

    /// <summary>What is stored about camera l with body r (alias, notes, retired), or null.</summary>
    rltlt lttl(string l, string r);

    /// <summary>What is stored about lens l (alias, notes, retired), or null.</summary>
    rltrl lttr(string l);

    /// <summary>Everything stored about cameras.</summary>
    IEnumerable<rltlt> lttt();

    /// <summary>Everything stored about lenses.</summary>
    IEnumerable<rltrl> rlll();

    /// <summary>Each camera, body and lens tested together, with the last test; l includes retired ones.</summary>
    IEnumerable<rlttt> ltrr(bool l);

    /// <summary>Each camera and body, with or without a lens, with the last test; l includes retired ones.</summary>
    IEnumerable<rrlll> ltrt(bool l);

    // The history's queries. A query (tll) narrows the results by each field it sets; l in the
    // others limits them to the user's own kit (the bodies marked as own).

    /// <summary>Each camera and body tested, with the time of its last test; l: own kit only.</summary>
    rrlrr[] lltt(bool l);

    /// <summary>Names of the lenses of the results l selects; r includes those marked retired.</summary>
    string[] lrlr(tll l, bool r);

    /// <summary>The results l selects, oldest first.</summary>
    IEnumerable<rrrrll> lllt(tll l);

    /// <summary>The first result l selects, or null.</summary>
    rrrrll llrr(tll l);

    /// <summary>The ids of the results l selects, oldest first.</summary>
    IEnumerable<uint> lllr(tll l);

    /// <summary>The result with id l, or null.</summary>
    rrrrll llrt(uint l);

    /// <summary>The entries of the results l selects.</summary>
    IEnumerable<rrllr> lltr(tll l);

    /// <summary>A summary (id, time, camera, body, lens) of each result l selects, oldest first.</summary>
    IEnumerable<rtrtr> llrl(tll l);

    /// <summary>The latest test, or null; l: own kit only.</summary>
    rlttl ltrl(bool l);

    /// <summary>The earliest test, or null; l: own kit only.</summary>
    rlttl ltlr(bool l);

    /// <summary>The tests of the kinds t (all kinds for none) that ran from l to r, oldest first; ll: own kit only.</summary>
    IEnumerable<rlttl> ltlt(DateTime l, DateTime r, rrrrll.TestTypes[] t, bool ll);

    /// <summary>The camera, body and lens combinations tested whose camera or lens is marked retired.</summary>
    HashSet<(string, string, string)> rrrr();
}
