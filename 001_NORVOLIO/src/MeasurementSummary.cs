/*
 * Builds a summary of measured samples from a record and reports their total and how many exceed a
 * threshold. FromRecord returns null unless the record has a header, a test of the expected type
 * and a zero ghb.ll. It then turns each matching entry into a Sample, using the coverage at that
 * entry's highest level. TotalValue and CountAbove both read the Samples array that FromRecord
 * fills.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORVOLIO.Debugging;
using NORVOLIO.FoCal.Core;

internal class MeasurementSummary{
	private static readonly Logger		Log = LogManager.GetCurrentClassLogger(null);
	public class Sample
	{
		public double					X;
		public double					Y;
		public double					Value;
		public double					Offset;
		public bool						Flag;
	}
	public double						TotalValue{
		get{
			// A null or empty Samples array gives 0.0, the same result as an empty sum.
			if(this.Samples == null||this.Samples.Length == 0)return 0.0;
			double bx = 0.0;
			for(int i=0; i<this.Samples.Length; i++){
				bx += this.Samples[i].Value;
			}
			return bx;
		}
	}
	public uint							Id;
	public DateTime						Timestamp;
	public string						Name;
	public string						Label;
	public Sample[]						Samples;
	public int							SampleCount{
		get {
			return this.Samples?.Length ?? 0;
		}
	}
	public int CountAbove(double threshold=0.001)
	{
		if(this.Samples==null)return 0;
		int index=0;
		for(int i=0; i<this.Samples.Length; i++){
			// The comparison is strict, so with the default 0.001 the values 0.0, 0.001 and 0.5
			// count as 1.
			index += this.Samples[i].Value>threshold?1:0;
		}
		return index;
	}
	public static MeasurementSummary FromRecord(rrrrll record)
	{
		if(record?.ghz==null)return null;
		if(!(record.tr is rtttlt test))return null;
		if(test.ghb.ll != 0)return null;
		List<rttttl> entries=new rtttrl(test).GetDustClumps();
		List<Sample> samples=new List<Sample>();
		double[] levels=default;
		if(entries != null)
		{
			foreach(var entry in entries)
			{
				if (entry.lr != rttttl.avf.ll){
					continue;
				}
				levels = entry.ll;
				// With no levels, peak stays null and the sample's Value falls back to 0.0.
				tllltt peak=levels.Length!=0?entry.l(levels.Max()):null;
				samples.Add(new Sample(){
						X		= entry.hel.gay,
						Y		= entry.hel.gaz,
						Value	= peak!=null?peak.Coverage:0.0,
						Offset	= entry.rl,
						Flag	= false
				});
			}
		}
		// Samples is a non-null array here, which is empty when no entry matches.
		return new MeasurementSummary(){
			Id			= record.ghz.rlr,
			Timestamp	= record.ghz.ggi,
			Name		= record.ghz.ltl?.rr,
			Label		= record.ghz.lrr,
			Samples		= samples.ToArray()
		};
	}
}
