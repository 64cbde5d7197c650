namespace NORVOLIO.FoCal.Core.X.EvaluationR.Annotation
{
	/// <summary>The five-point scale rtltll as a score map: anchors for scores 0, 40, 70, 90 and 100.</summary>
	internal class ThresholdScoreMap : rtltll, IScoreMap<double?>
	{
		public ThresholdScoreMap(double _zero, double _forty, double _seventy, double _ninety, double _hundred, bool _flagged, bool _useAbsolute)
			: base(_zero, _forty, _seventy, _ninety, _hundred, _flagged, _useAbsolute) { }

		public bool IsContinuous
		{
			get { return rtlr; }
		}

		public double[] Thresholds
		{
			get { return rtlt; }
		}

		public int? GetScore(double? _value)
		{
			return rlltt(_value);
		}
	}

	/// <summary>The integer scale rtlrtr as a score map: counts for scores 0, 40, 70, 90 and 100.</summary>
	internal class StepScoreMap : rtlrtr, IScoreMap<int>
	{
		public StepScoreMap(int _zero, int _forty, int _seventy, int _ninety, int _hundred) : base(_zero, _forty, _seventy, _ninety, _hundred) { }

		public bool IsContinuous
		{
			get { return rtlr; }
		}

		public double[] Thresholds
		{
			get { return rtlt; }
		}

		public int? GetScore(int _value)
		{
			return rlltt(_value);
		}
	}
}
