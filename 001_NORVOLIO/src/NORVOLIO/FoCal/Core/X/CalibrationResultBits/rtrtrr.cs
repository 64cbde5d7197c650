/*
 * Reads and holds one calibration result, decoded from a binary payload checked against the tag
 * "MTAD" and version 1. The result holds a count that ltrtl turns into a quality band, a double,
 * an array of doubles, and eight containers with four slots each (gml to gmo) of points,
 * polynomial sets or point dictionaries keyed by double. The static helpers evaluate degree-6
 * polynomials from seven coefficients, highest power first. ll turns a polynomial set into a
 * point, and lt samples one polynomial into a 41-point curve, which ltrtrt then analyses.
 */
using System;
using System.Collections.Generic;
using System.IO;
using NORVOLIO.Debugging;
using NORVOLIO.FoCal.Common.Algorithms;
using NORVOLIO.FoCal.Common.Helpers;
using NORVOLIO.FoCal.Common.Resources;
using NORVOLIO.FoCalDB;

namespace NORVOLIO.FoCal.Core.X.CalibrationResultBits
{
	partial class rtrtrr : rrltrr
	{
		/// <summary>
		/// Tag and version passed with the bytes to lt in the byte constructor, which yields the
		/// reader for the fields below.
		/// </summary>
		public const string gtz = "MTAD";
		public const int gua = 1;

		public int gub;
		public double rl;
		public double[] rr;

		public rrtllr<rrrtrr> rt;
		public rrtllr<rrrrtt> tl;
		public rrtllr<rrrtrr> tr;
		public rrtllr<rrrtrr> tt;
		public rrtllr<rrrtrl> lll;
		public rrtllr<SortedDictionary<double, rrrtrr>> llr;
		public rrtllr<SortedDictionary<double, rrrtrr>> llt;
		public rrtllr<SortedDictionary<double, rrrtrr>> lrl;

		public override DataQuality ltrtl()
		{
			// Bands are 0–2 Low, 3–4 Acceptable, 5–7 High and 8 or more Excellent, so gub 4 gives
			// Acceptable; negative counts also give Low.
			if (gub < 3) return DataQuality.Low;
			if (gub < 5) return DataQuality.Acceptable;
			if (gub < 8) return DataQuality.High;
			return DataQuality.Excellent;
		}

		public rtrtrr()
		{
			// Only tl is created here, holding one empty gml entry; every other container stays
			// null until the byte constructor fills it.
			tl = new rrtllr<rrrrtt> { gml = new rrrrtt() };
		}

		public rtrtrr(byte[] l)
		{
			BinaryReader reader = this.lt(l, gtz, gua);

			// Reads a presence flag through rrlttr.l and then a point only when the flag is set;
			// it is the value reader for the three dictionary containers below.
			rrrtrr? ReadOptionalPoint() => rrlttr.l(reader) ? new rrrtrr(reader) : null;

			// The read order below is the payload layout; moving any read shifts every later
			// field.
			gub = reader.ReadInt32();
			rl = reader.ReadDouble();

			// Length-prefixed array: a count of 0 gives an empty array and reads no doubles.
			int count = reader.ReadInt32();
			rr = new double[count];
			for (int i = 0; i < count; i++)
				rr[i] = reader.ReadDouble();

			// Each slot has its own presence flag, so absent slots stay null and the container
			// itself is never null after this constructor.
			rt = new rrtllr<rrrtrr>();
			if (rrlttr.l(reader)) rt.gml = new rrrtrr(reader);
			if (rrlttr.l(reader)) rt.gmm = new rrrtrr(reader);
			if (rrlttr.l(reader)) rt.gmn = new rrrtrr(reader);
			if (rrlttr.l(reader)) rt.gmo = new rrrtrr(reader);

			tl = new rrtllr<rrrrtt>();
			if (rrlttr.l(reader)) tl.gml = new rrrrtt(reader);
			if (rrlttr.l(reader)) tl.gmm = new rrrrtt(reader);
			if (rrlttr.l(reader)) tl.gmn = new rrrrtt(reader);
			if (rrlttr.l(reader)) tl.gmo = new rrrrtt(reader);

			tr = new rrtllr<rrrtrr>();
			if (rrlttr.l(reader)) tr.gml = new rrrtrr(reader);
			if (rrlttr.l(reader)) tr.gmm = new rrrtrr(reader);
			if (rrlttr.l(reader)) tr.gmn = new rrrtrr(reader);
			if (rrlttr.l(reader)) tr.gmo = new rrrtrr(reader);

			tt = new rrtllr<rrrtrr>();
			if (rrlttr.l(reader)) tt.gml = new rrrtrr(reader);
			if (rrlttr.l(reader)) tt.gmm = new rrrtrr(reader);
			if (rrlttr.l(reader)) tt.gmn = new rrrtrr(reader);
			if (rrlttr.l(reader)) tt.gmo = new rrrtrr(reader);

			lll = new rrtllr<rrrtrl>();
			if (rrlttr.l(reader)) lll.gml = new rrrtrl(reader);
			if (rrlttr.l(reader)) lll.gmm = new rrrtrl(reader);
			if (rrlttr.l(reader)) lll.gmn = new rrrtrl(reader);
			if (rrlttr.l(reader)) lll.gmo = new rrrtrl(reader);

			// Object-initializer assignments run in written order, so the dictionaries are read as
			// gml, gmm, gmn, gmo, with doubles as keys and optional points as values.
			llr = new rrtllr<SortedDictionary<double, rrrtrr>> {
				gml = rrlttr.r(reader, reader.ReadDouble, ReadOptionalPoint), gmm = rrlttr.r(reader, reader.ReadDouble, ReadOptionalPoint), gmn = rrlttr.r(reader, reader.ReadDouble, ReadOptionalPoint), gmo = rrlttr.r(reader, reader.ReadDouble, ReadOptionalPoint)
			};

			llt = new rrtllr<SortedDictionary<double, rrrtrr>> {
				gml = rrlttr.r(reader, reader.ReadDouble, ReadOptionalPoint), gmm = rrlttr.r(reader, reader.ReadDouble, ReadOptionalPoint), gmn = rrlttr.r(reader, reader.ReadDouble, ReadOptionalPoint), gmo = rrlttr.r(reader, reader.ReadDouble, ReadOptionalPoint)
			};

			lrl = new rrtllr<SortedDictionary<double, rrrtrr>> {
				gml = rrlttr.r(reader, reader.ReadDouble, ReadOptionalPoint), gmm = rrlttr.r(reader, reader.ReadDouble, ReadOptionalPoint), gmn = rrlttr.r(reader, reader.ReadDouble, ReadOptionalPoint), gmo = rrlttr.r(reader, reader.ReadDouble, ReadOptionalPoint)
			};
		}

		/// <summary>
		/// Stream entry point: rrltrr.tl receives the stream and flags, and this class's byte
		/// constructor as the factory.
		/// </summary>
		public static rtrtrr l(System.IO.Stream l, rrltrl r, bool t) => rrltrr.tl(l, r, t, bytes => new rtrtrr(bytes));

		/// <summary>
		/// Computes r[0]·l^6 + … + r[6]; with r = {0,0,0,0,0,2,1} and l = 3 the result is 2·3 + 1 =
		/// 7. Arrays shorter than seven entries throw IndexOutOfRangeException.
		/// </summary>
		public static double r(double l, double[] r)
		{
			double ll = 0;
			for (int i = 0; i < 7; i++) ll += r[i] * Math.Pow(l, 6 - i);
			return ll;
		}

		/// <summary>
		/// Scans every integer from t to ll inclusive for the one whose polynomial value is nearest
		/// to l. Strict &lt; keeps the lowest i on ties. An empty range or NaN values leave the
		/// result null. With value(i) = i, l = 2.6 and range 0..5, the best is 3 (diff 0.4).
		/// </summary>
		public static int? t(double l, double[]? r, int t, int ll)
		{
			if (r == null) return null;

			double minDiff = double.MaxValue;
			int? best = null;
			for (int i = t; i <= ll; i++)
			{
				double value = 0;
				for (int j = 0; j < 7; j++) value += r[j] * Math.Pow(i, 6 - j);

				double diff = Math.Abs(l - value);
				if (diff < minDiff)
				{
					minDiff = diff;
					best = i;
				}
			}

			// Logs double.MaxValue when no candidate was checked.
			logger.Info("Min Diff is " + minDiff);
			return best;
		}

		/// <summary>
		/// Returns null if the set or any of its five coefficient arrays is missing, if l lies
		/// outside [-20, 20], or if any evaluated value lies outside [-100, 100]; the boundary
		/// values themselves are accepted.
		/// </summary>
		public static rrrtrr? ll(double l, rrrtrl r)
		{
			if (r == null) return null;
			if (r.gkp == null) return null;
			if (r.gkq == null) return null;
			if (r.gkr == null) return null;
			if (r.gks == null) return null;
			if (r.gkt == null) return null;

			if (l < -20) return null;
			if (l > 20) return null;

			double first = 0;
			for (int i = 0; i < 7; i++) first += r.gkp[i] * Math.Pow(l, 6 - i);

			double second = 0;
			for (int i = 0; i < 7; i++) second += r.gkq[i] * Math.Pow(l, 6 - i);

			double third = 0;
			for (int i = 0; i < 7; i++) third += r.gkr[i] * Math.Pow(l, 6 - i);

			double fourth = 0;
			for (int i = 0; i < 7; i++) fourth += r.gks[i] * Math.Pow(l, 6 - i);

			double fifth = 0;
			for (int i = 0; i < 7; i++) fifth += r.gkt[i] * Math.Pow(l, 6 - i);

			if (first < -100) return null;
			if (first > 100) return null;
			if (second < -100) return null;
			if (second > 100) return null;
			if (third < -100) return null;
			if (third > 100) return null;
			if (fourth < -100) return null;
			if (fourth > 100) return null;
			if (fifth < -100) return null;
			if (fifth > 100) return null;

			// The sixth argument is fixed at 0 and gkz is rounded to the nearest integer for the
			// last one.
			return new rrrtrr(first, second, third, fourth, fifth, 0, (int)Math.Round(r.gkz));
		}

		/// <summary>
		/// Same computation as the static r, as an instance method.
		/// </summary>
		double EvaluatePolynomial(double l, double[] r)
		{
			double ll = 0;
			for (int i = 0; i < 7; i++) ll += r[i] * Math.Pow(l, 6 - i);
			return ll;
		}

		public bool lt(FocalLengthRegion l, double r, out double t, out double ll)
		{
			t = ll = 0;
			// An r of 1 or more succeeds at once with both outputs 0, without looking at any data.
			if (r >= 1)
			{
				t = ll = 0;
				return true;
			}

			// Looks up the polynomial set for the focal length in lll; without one the method
			// reports failure, with outputs 0.
			rrrtrl? region = this.lll.lr(l, out _);
			if (region == null) return false; // No data available for the given focal length

			// Generate graph data
			var data = new List<rlrrrl>();
			// Samples gkr at the 41 integer positions -20..20, scaling each value by 2000 and
			// narrowing it to float.
			for (int i = -20; i <= 20; i++)
			{
				double x = rtrtrr.r(i, region.gkr);

				data.Add(new rlrrrl(i, (float)(x * 2000)));
			}

			var result = new ltrtrt(data);

			// lt runs only when ltt is true and gets r scaled by ltl; otherwise the outputs stay 0
			// from the first line.
			return result.ltt && result.lt(r * result.ltl, out t, out ll);
		}
		/// <summary>
		/// Shared logger used by t.
		/// </summary>
		static Logger logger = LogManager.GetCurrentClassLogger();
	}
}
