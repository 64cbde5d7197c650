/*
 * Decodes a versioned binary record into groups of four optional rrrtrr slots, grades it by a
 * count, and picks groups or computes figures per AF type. The byte constructor reads a header
 * through rl, then the count gzc, then five fixed groups. After those, it reads further groups
 * only when the stored version lrt reaches 5, 6 or 7, so newer groups stay null in older records.
 * l, r and t map PhaseDetect and LiveViewAF to those version-gated groups, and lr builds an
 * instance from a stream through the base class.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using NORVOLIO.Debugging;
using NORVOLIO.FoCal.Common.Resources;
using NORVOLIO.FoCalDB;

internal class rttrrl : rrltrr {
	private const string DataSignature = "AFCA";
	/// <summary>
	/// Versions 5 to 7 each add groups to the constructor's read; BaseVersion and CurrentVersion
	/// are the bounds passed to rl.
	/// </summary>
	private const int BaseVersion = 4;
	private const int AfTypeSetsVersion = 5;
	private const int TypeAveragesVersion = 6;
	private const int AlternateSetsVersion = 7;
	private const int CurrentVersion = 7;
	public int gzc;

	public rrtllr<rrrtrr> trt;
	public rrtllr<rrrtrr> ttl;
	public rrtllr<rrrtrr> ltt;
	public rrtllr<rrrtrr> rll;
	public rrtllr<rrrtrr> ttr;
	public rrtllr<rrrtrr> ttt;
	public rrtllr<rrrtrr> llll;
	public rrtllr<rrrtrr> lllr;
	public rrtllr<rrrtrr> lllt;
	public rrtllr<rrrtrr> llrl;
	public rrtllr<rrrtrr> llrr;
	public rrtllr<rrrtrr> llrt;
	public rrtllr<rrrtrr> lltl;
	public rrtllr<rrrtrr> lltr;
	public rrtllr<rrrtrr> lltt;
	public rrtllr<rrrtrr> rtr;
	public rrtllr<rrrtrr> rtt;
	/// <summary>
	/// Thresholds on gzc: up to 2 is Low, 3–4 Acceptable, 5–7 High, 8 and above Excellent; for
	/// example gzc 4 gives Acceptable, and a negative count gives Low.
	/// </summary>
	public override rrltrr.DataQuality ltrtl() {
		if (this.gzc < 3) {
			return rrltrr.DataQuality.Low;
		} else if (this.gzc < 5) {
			return rrltrr.DataQuality.Acceptable;
		} else if (this.gzc < 8) {
			return rrltrr.DataQuality.High;
		}
		return rrltrr.DataQuality.Excellent;
	}

	/// <summary>
	/// Other AF types give null, and so does a record whose version never read the chosen field:
	/// ttt and llll need version 5, llrt and lltl need 7.
	/// </summary>
	public rrtllr<rrrtrr> l(NORVOLIO.FoCalDB.AFTypes afType, bool alternate = false) => afType switch
	{
		NORVOLIO.FoCalDB.AFTypes.PhaseDetect => alternate ? this.llrt : this.ttt,
		NORVOLIO.FoCalDB.AFTypes.LiveViewAF => alternate ? this.lltl : this.llll,
		_ => null,
	};

	/// <summary>
	/// Same shape as l: llrl and llrr are read from version 5, lltr and lltt only from 7.
	/// </summary>
	public rrtllr<rrrtrr> r(NORVOLIO.FoCalDB.AFTypes afType, bool alternate = false) => afType switch
	{
		NORVOLIO.FoCalDB.AFTypes.PhaseDetect => alternate ? this.lltr : this.llrl,
		NORVOLIO.FoCalDB.AFTypes.LiveViewAF => alternate ? this.lltt : this.llrr,
		_ => null,
	};

	/// <summary>
	/// rtr and rtt are read only from version 6, so older records give null here too.
	/// </summary>
	public rrtllr<rrrtrr> t(NORVOLIO.FoCalDB.AFTypes afType) => afType switch
	{
		NORVOLIO.FoCalDB.AFTypes.PhaseDetect => this.rtr,
		NORVOLIO.FoCalDB.AFTypes.LiveViewAF => this.rtt,
		_ => null,
	};

	/// <summary>
	/// Skips null results, results with rlrt set and results whose gom is missing or not positive.
	/// It groups the rest by goa when that is a defined AFTypes value and by defaultType otherwise.
	/// Only PhaseDetect and LiveViewAF groups get an entry, holding rrltrr.lrl of their
	/// milliseconds, so a type with no usable results has no key.
	/// </summary>
	public static Dictionary<NORVOLIO.FoCalDB.AFTypes, double> ll(IEnumerable<rrtrll> results, NORVOLIO.FoCalDB.AFTypes defaultType) {
		var averages = new Dictionary<NORVOLIO.FoCalDB.AFTypes, double>();
		if (results is null) {
			return averages;
		}
		foreach (var group in results.Where(result => result is not null && !result.rlrt && result.gom.HasValue && result.gom.Value.TotalMilliseconds > 0).GroupBy(result => result.goa.HasValue && Enum.IsDefined(typeof(NORVOLIO.FoCalDB.AFTypes), result.goa.Value) ? (NORVOLIO.FoCalDB.AFTypes)result.goa.Value : defaultType)) {
			if (group.Key is NORVOLIO.FoCalDB.AFTypes.PhaseDetect or NORVOLIO.FoCalDB.AFTypes.LiveViewAF) {
				averages[group.Key] = rrltrr.lrl(group.Select(result => result.gom.Value.TotalMilliseconds));
			}
		}
		return averages;
	}

	/// <summary>
	/// The byte constructor overwrites this with the stored version; the parameterless constructor
	/// keeps BaseVersion.
	/// </summary>
	public int lrt = rttrrl.BaseVersion;
	private static NORVOLIO.Debugging.Logger Log = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger();
	public rttrrl() : base() {
	}
	/// <summary>
	/// Reads strictly in sequence, so the order here must match the stored layout: gzc, then trt,
	/// ttl, ltt, rll and ttr. Each slot is read only when rrlttr.l returns true and is otherwise
	/// left null.
	/// </summary>
	public rttrrl(byte[] data) {
		BinaryReader reader = this.rl(data, rttrrl.DataSignature, rttrrl.BaseVersion, rttrrl.CurrentVersion, out this.lrt);
		this.gzc = reader.ReadInt32();
		this.trt = new rrtllr<rrrtrr>();
		if (rrlttr.l(reader)) {
			this.trt.gml = new rrrtrr(reader);
		}
		if (rrlttr.l(reader)) {
			this.trt.gmm = new rrrtrr(reader);
		}
		if (rrlttr.l(reader)) {
			this.trt.gmn = new rrrtrr(reader);
		}
		if (rrlttr.l(reader)) {
			this.trt.gmo = new rrrtrr(reader);
		}
		this.ttl = new rrtllr<rrrtrr>();
		if (rrlttr.l(reader)) {
			this.ttl.gml = new rrrtrr(reader);
		}
		if (rrlttr.l(reader)) {
			this.ttl.gmm = new rrrtrr(reader);
		}
		if (rrlttr.l(reader)) {
			this.ttl.gmn = new rrrtrr(reader);
		}
		if (rrlttr.l(reader)) {
			this.ttl.gmo = new rrrtrr(reader);
		}
		this.ltt = new rrtllr<rrrtrr>();
		if (rrlttr.l(reader)) {
			this.ltt.gml = new rrrtrr(reader);
		}
		if (rrlttr.l(reader)) {
			this.ltt.gmm = new rrrtrr(reader);
		}
		if (rrlttr.l(reader)) {
			this.ltt.gmn = new rrrtrr(reader);
		}
		if (rrlttr.l(reader)) {
			this.ltt.gmo = new rrrtrr(reader);
		}
		this.rll = new rrtllr<rrrtrr>();
		if (rrlttr.l(reader)) {
			this.rll.gml = new rrrtrr(reader);
		}
		if (rrlttr.l(reader)) {
			this.rll.gmm = new rrrtrr(reader);
		}
		if (rrlttr.l(reader)) {
			this.rll.gmn = new rrrtrr(reader);
		}
		if (rrlttr.l(reader)) {
			this.rll.gmo = new rrrtrr(reader);
		}
		this.ttr = new rrtllr<rrrtrr>();
		if (rrlttr.l(reader)) {
			this.ttr.gml = new rrrtrr(reader);
		}
		if (rrlttr.l(reader)) {
			this.ttr.gmm = new rrrtrr(reader);
		}
		if (rrlttr.l(reader)) {
			this.ttr.gmn = new rrrtrr(reader);
		}
		if (rrlttr.l(reader)) {
			this.ttr.gmo = new rrrtrr(reader);
		}
		if (this.lrt >= rttrrl.AfTypeSetsVersion) {
			this.ttt = rttrrl.ReadDataSet(ref reader);
			this.llll = rttrrl.ReadDataSet(ref reader);
			this.lllr = rttrrl.ReadDataSet(ref reader);
			this.lllt = rttrrl.ReadDataSet(ref reader);
			this.llrl = rttrrl.ReadDataSet(ref reader);
			this.llrr = rttrrl.ReadDataSet(ref reader);
		}
		if (this.lrt >= rttrrl.TypeAveragesVersion) {
			this.rtr = rttrrl.ReadDataSet(ref reader);
			this.rtt = rttrrl.ReadDataSet(ref reader);
		}
		// Version 7 adds the four alternate groups that l and r return when alternate is true.
		if (this.lrt >= rttrrl.AlternateSetsVersion) {
			this.llrt = rttrrl.ReadDataSet(ref reader);
			this.lltl = rttrrl.ReadDataSet(ref reader);
			this.lltr = rttrrl.ReadDataSet(ref reader);
			this.lltt = rttrrl.ReadDataSet(ref reader);
		}
	}
	/// <summary>
	/// Hands stream handling to rrltrr.tl with a factory that calls the byte constructor.
	/// </summary>
	public static rttrrl lr(System.IO.Stream stream, rrltrl options, bool flag) => rrltrr.tl(stream, options, flag, (data) => new rttrrl(data));
	/// <summary>
	/// Same four-slot read as the inline groups above; the returned set is never null, though all
	/// its slots can be.
	/// </summary>
	private static rrtllr<rrrtrr> ReadDataSet(ref BinaryReader reader) {
		var set = new rrtllr<rrrtrr>();
		if (rrlttr.l(reader)) {
			set.gml = new rrrtrr(reader);
		}
		if (rrlttr.l(reader)) {
			set.gmm = new rrrtrr(reader);
		}
		if (rrlttr.l(reader)) {
			set.gmn = new rrrtrr(reader);
		}
		if (rrlttr.l(reader)) {
			set.gmo = new rrrtrr(reader);
		}
		return set;
	}
}
