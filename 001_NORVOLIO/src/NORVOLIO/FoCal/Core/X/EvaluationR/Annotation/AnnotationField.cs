namespace NORVOLIO.FoCal.Core.X.EvaluationR.Annotation
{
	/// <summary>
	/// A titled, scored result line (rtrtrl) under the readable names the AF Check annotation calls;
	/// rtrtrl keeps the value, its score and rating.
	/// </summary>
	internal abstract class AnnotationField<T> : rtrtrl<T>
	{
		protected AnnotationField(IScoreMap<T> _scores, string _title) : base(_scores == null ? null : _scores as rtlrtl<T> ?? new ScoreMap(_scores), _title) { }

		public T Value
		{
			get { return rr; }
			set { rr = value; }
		}

		public string Title
		{
			get { return rtrl; }
		}

		public abstract string Description { get; }

		public override string rtll
		{
			get { return Description; }
		}

		public virtual string GetValueText()
		{
			return rttt;
		}

		public virtual string GetExplanation()
		{
			return rlrll();
		}

		public override string rlltr()
		{
			return GetExplanation();
		}

		protected abstract double? GetNumericValue(T _value);

		protected abstract string FormatValue(T _value);

		protected override double? rllrt(T l)
		{
			return GetNumericValue(l);
		}

		protected override string rlltl(T l)
		{
			return FormatValue(l);
		}

		/// <summary>Hands a readable score map to rtrtrl as the scale it reads.</summary>
		private class ScoreMap : rtlrtl<T>
		{
			private readonly IScoreMap<T> map;

			public ScoreMap(IScoreMap<T> _map)
			{
				map = _map;
			}

			public bool rtlr
			{
				get { return map.IsContinuous; }
			}

			public double[] rtlt
			{
				get { return map.Thresholds; }
			}

			public int? rlltt(T l)
			{
				return map.GetScore(l);
			}
		}
	}

	/// <summary>A field whose headline is its value text, whatever the rating (as rtlltt).</summary>
	internal abstract class SimpleAnnotationField<T> : AnnotationField<T>
	{
		protected SimpleAnnotationField(IScoreMap<T> _scores, string _title) : base(_scores, _title) { }

		public override string rlrll()
		{
			return rttt;
		}
	}
}
