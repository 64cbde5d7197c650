using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using NORVOLIO.Debugging;
using NORVOLIO.FoCal.Common.Resources;
using NORVOLIO.FoCal.Core.X.ViewModelBits;
using NORVOLIO.FoCalDB;
using NORVOLIO.FoCal.Core.X.EvaluationR.Annotation;
using NORVOLIO.Text.Formatting;

/// <summary>
/// AF Check analysis (readable copy: X/ConsoleMenus/AFCheck/AFCheckAnalysis.cs): texts and fields
/// of an AF Check result; the analysis itself is in tlrtlr.Analysis.cs.
/// </summary>
internal partial class tlrtlr
{
	// GetResultText
	public static string ll(tlrrtl _result)
	{
		switch (_result)
		{
			case AFCheckResult.Good: return Strings.Recommend_Good;
			case AFCheckResult.Slightly_Off: return Strings.Recommend_SlightOff;
			case AFCheckResult.Off: return Strings.Recommend_Off;
			case AFCheckResult.Variable_AF: return Strings.Recommend_VariableAF;
			default: return Strings.General_Unknown_Value;
		}
	}

	// GetDirectionText
	public static string lr(tlrrtr _direction)
	{
		switch (_direction)
		{
			case AFCheckDirection.Front: return Strings.Recommend_DirectionFront;
			case AFCheckDirection.Behind: return Strings.Recommend_DirectionRear;
			default: return Strings.General_NotApplicable;
		}
	}

	// GetConfidenceText
	public static string lt(tlrrtt _confidence)
	{
		switch (_confidence)
		{
			case AFCheckConfidence.High: return Strings.AFCheck_Confidence_High;
			case AFCheckConfidence.Medium: return Strings.AFCheck_Confidence_Medium;
			case AFCheckConfidence.Low: return Strings.AFCheck_Confidence_Low;
			default: return Strings.General_Unknown_Value;
		}
	}

	public static string GetEndOfRangeText(int _position)
	{
		// Format "+0;-0" always shows a sign, e.g. 20 becomes "+20" and -20 becomes "-20".
		return $"Sharpest near or past {_position:+0;-0} (the end of the range)";
	}

	private class ResultScores : IScoreMap<AFCheckResult>
	{
		public bool IsContinuous { get { return false; } }

		public double[] Thresholds { get { return null; } }

		public int? GetScore(AFCheckResult _value)
		{
			switch (_value)
			{
				// Variable_AF and Null get no score, so they do not add to a rating.
				case AFCheckResult.Good: return 95;
				case AFCheckResult.Slightly_Off: return 55;
				case AFCheckResult.Off: return 20;
				default: return null;
			}
		}
	}

	private class ConfidenceScores : IScoreMap<AFCheckConfidence>
	{
		public bool IsContinuous { get { return false; } }

		public double[] Thresholds { get { return null; } }

		public int? GetScore(AFCheckConfidence _value)
		{
			switch (_value)
			{
				case AFCheckConfidence.High: return 95;
				case AFCheckConfidence.Medium: return 60;
				case AFCheckConfidence.Low: return 20;
				default: return null;
			}
		}
	}

	// ResultField
	internal class azd : AnnotationField<AFCheckResult>
	{
		public int? EndOfRange;

		public azd(string _title = null) : base(new ResultScores(), _title ?? Strings.AFCheck_Result) { }

		protected override double? GetNumericValue(AFCheckResult _value)
		{
			return null;
		}

		protected override string FormatValue(AFCheckResult _value)
		{
			// End-of-range wording only applies to Variable_AF.
			if (_value != AFCheckResult.Variable_AF || !EndOfRange.HasValue)
				return ll(_value);

			return GetEndOfRangeText(EndOfRange.Value);
		}

		public override string GetValueText()
		{
			return FormatValue(Value);
		}

		public override string Description
		{
			get { return Title + " shows whether the autofocus lands on the sharpest point for this camera and lens at the current AF fine-tune setting."; }
		}

		public override string GetExplanation()
		{
			switch (Value)
			{
				case AFCheckResult.Good:
					return "The autofocus lands on the sharpest point. It doesn't need adjusting.";
				case AFCheckResult.Slightly_Off:
					return "The autofocus is a little off the sharpest point. Calibrating would give a small but visible gain.";
				case AFCheckResult.Off:
					return "The autofocus is well off the sharpest point. Calibrate this camera and lens to get the sharpness back.";
				case AFCheckResult.Variable_AF:
					if (EndOfRange.HasValue)
						return $"The sharpest point is near or past {EndOfRange:+0;-0}, the end of the AF fine-tune range, so AF Check can't say exactly where it is. Run Calibration: it measures right up to the end of the range and finds the best setting.";
					return "The shots varied too much to give a result. Check the setup and run the test again.";
				default:
					return "There is no result yet.";
			}
		}
	}

	// DirectionField
	internal class aze : SimpleAnnotationField<AFCheckDirection>
	{
		public aze() : base(null, Strings.AFCheck_Direction) { }

		protected override double? GetNumericValue(AFCheckDirection _value)
		{
			return null;
		}

		protected override string FormatValue(AFCheckDirection _value)
		{
			return lr(_value);
		}

		public override string Description
		{
			get { return Title + " shows whether the camera focuses in front of or behind the sharpest point."; }
		}
	}

	// SharpnessLossField
	internal class azf : SimpleAnnotationField<double?>
	{
		public azf() : base(LossScores, Strings.AFCheck_SharpnessLoss) { }

		protected override double? GetNumericValue(double? _value)
		{
			return _value;
		}

		protected override string FormatValue(double? _value)
		{
			return PercentFormatter.Instance.FormatValue(_value);
		}

		public override string Description
		{
			get { return Title + " is how much sharper the shots would be at best focus, as a share of the sharpness at best focus."; }
		}

		/// <summary>
		/// Loss scores get better as the loss falls from 30% through 10%, 3% and 1% to 0.
		/// </summary>
		private static readonly ThresholdScoreMap LossScores = new ThresholdScoreMap(0.3, 0.1, 0.03, 0.01, 0, false, false);
	}

	// ConfidenceField
	internal class azg : AnnotationField<AFCheckConfidence>
	{
		public azg() : base(new ConfidenceScores(), Strings.AFCheck_Confidence) { }

		protected override double? GetNumericValue(AFCheckConfidence _value)
		{
			return null;
		}

		protected override string FormatValue(AFCheckConfidence _value)
		{
			return lt(_value);
		}

		public override string GetValueText()
		{
			return lt(Value);
		}

		public override string Description
		{
			get { return Title + " shows how consistent the shots were, and so how far the result can be trusted."; }
		}

		public override string GetExplanation()
		{
			switch (Value)
			{
				case AFCheckConfidence.High:
					return "The shots agreed closely, so this result is reliable.";
				case AFCheckConfidence.Medium:
					return "The shots varied, but there were enough of them to give a reliable result.";
				case AFCheckConfidence.Low:
					return "The shots varied too much to give a result. Check the setup and run the test again.";
				default:
					return "There is no result yet.";
			}
		}
	}
}
