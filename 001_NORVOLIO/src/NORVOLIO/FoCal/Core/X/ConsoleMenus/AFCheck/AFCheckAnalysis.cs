/*
 * Rates how far the camera's AF fine-tune setting is from the sharpest focus position and shows
 * the result. AFCheckAnnotationView keeps only usable shots, counts shots per position and fits
 * sharpness against position. It then works out the offset from the current setting and grades it
 * with AFCheckThresholds. The analysis is cached against the list of usable shot ids, and
 * ClearCache forces a fresh run. The same analysis fills the Annotation fields and the overall
 * result text. AFCheckView draws every positioned shot and the fitted curve from that same cached
 * analysis.
 */
namespace NORVOLIO.FoCal.Core.X.ConsoleMenus.AFCheck
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Text;
	using NORVOLIO.Debugging;
	using NORVOLIO.FoCal.Common.Resources;
	using NORVOLIO.FoCal.Core.X.EvaluationR;
	using NORVOLIO.FoCal.Core.X.EvaluationR.Annotation;
	using NORVOLIO.FoCal.Core.X.EvaluationR.Library;
	using NORVOLIO.FoCal.Core.X.Formatting;
	using NORVOLIO.FoCalDB;

	/// <summary>
	/// View model for the AF Check test: fits the shots' sharpness against their AF fine-tune position and
	/// rates how far the current setting is from the sharpest point.
	/// </summary>
	internal class AFCheckAnnotationView : AnnotationViewModel
	{
		/// <summary>
		/// Reused while the comma-joined ids of the usable shots equal cachedShotKey.
		/// </summary>
		private Analysis cachedAnalysis;
		private string cachedShotKey;

		public AFCheckEvaluationResults Results
		{
			get { return GetResults<AFCheckEvaluationResults>(); }
		}

		public AFCheckSettings Settings
		{
			get { return Results?.Settings; }
		}

		public AFCheckThresholds Thresholds
		{
			// With no settings the non-strict thresholds are used.
			get { return AFCheckThresholds.For(Settings?.StrictTolerance ?? false); }
		}

		public AFCheckAnnotationView(AFCheckEvaluationResults _results) : base(_results) { }

		protected override void UpdateShotIds()
		{
			if (Results == null)
				return;

			// Excluded shots keep their ids here; only null entries are dropped.
			ShotIds = Results.IndividualResults.Where(s => s != null).Select(s => s.Id).ToList();
		}

		/// <summary>Shots that are not excluded, have an AF position and a positive sharpness.</summary>
		public IEnumerable<IndividualEvaluationResult> UsableShots
		{
			get
			{
				// The `== true` comparisons treat a missing AFInfo or position as unusable. A
				// sharpness of zero or less is also dropped. With no results this gives an empty
				// sequence, not null.
				return Results?.IndividualResults.Where(s => s != null && !s.Excluded && s.AFInfo?.Position.HasValue == true && s.GetQuality(QualityMetricMethod.Default) > 0)
					?? Enumerable.Empty<IndividualEvaluationResult>();
			}
		}

		/// <summary>The camera's current AF fine-tune setting, else the position of the first shot that has one.</summary>
		public int? CurrentSetting
		{
			get
			{
				int? setting = Settings?.FineTuneSetting;
				if (setting.HasValue)
					return setting;

				// The fallback searches all results, not just usable ones, so an excluded shot's
				// position can become the current setting.
				return Results?.IndividualResults.FirstOrDefault(s => s?.AFInfo?.Position.HasValue == true)?.AFInfo.Position;
			}
		}

		public ShotStatistics GetShotStatistics()
		{
			// Uses the same usable shots that produced the cached fit.
			return ShotStatistics.Create(UsableShots, GetAnalysis()?.Fit);
		}

		protected override void ClearCache()
		{
			// Clearing both fields makes the next GetAnalysis recompute even if the shot ids are
			// unchanged.
			cachedAnalysis = null;
			cachedShotKey = null;
		}

		public Analysis GetAnalysis()
		{
			List<IndividualEvaluationResult> shots = UsableShots.ToList();
			// The key lists ids in order. Excluding or adding a shot changes it, as does
			// reordering. A change that leaves the id list the same, such as a new setting or new
			// sharpness values, is only picked up after ClearCache.
			string shotKey = string.Join(",", shots.Select(s => s.Id));
			if (cachedAnalysis == null || shotKey != cachedShotKey)
			{
				// CurrentSetting and Thresholds are read only when the analysis is recomputed.
				cachedAnalysis = Analyse(shots, CurrentSetting, Thresholds);
				cachedShotKey = shotKey;
				logger.Info($"AF Check analysis: {cachedAnalysis.ShotCount} shots, band={cachedAnalysis.Result}, confidence={cachedAnalysis.Confidence}, offset={cachedAnalysis.Offset:0.00}, {cachedAnalysis.Fit}");
			}
			return cachedAnalysis;
		}

		public static Analysis Analyse(IReadOnlyCollection<IndividualEvaluationResult> _shots, int? _currentSetting, AFCheckThresholds _thresholds)
		{
			// Every shot must have an AF position, because Position.Value is read unguarded;
			// UsableShots ensures this.
			Analysis analysis = new Analysis { CurrentSetting = _currentSetting, ShotCount = _shots.Count };

			// Positions -5, -5, 0, 5 give {-5: 2, 0: 1, 5: 1}. The sorted dictionary keeps keys
			// ascending for the Positions text.
			foreach (int position in _shots.Select(s => s.AFInfo.Position.Value))
				analysis.PositionCounts[position] = analysis.PositionCounts.GetValueOrDefault(position) + 1;

			analysis.Fit = AFCheckFit.Fit(_shots.Select(s => ((double)s.AFInfo.Position.Value, s.GetQuality(QualityMetricMethod.Default))), null);
			// If the fit fails or there is no setting, Offset and SharpnessLoss stay NaN. Result,
			// Direction and Confidence keep their default enum values.
			if (!analysis.Fit.Success || !_currentSetting.HasValue)
				return analysis;

			// For example, an optimum of 3.4 with a setting of +1 gives an offset of 2.4.
			analysis.Offset = analysis.Fit.Optimum - _currentSetting.Value;
			analysis.Direction = AFCheckThresholds.GetDirection(analysis.Offset);
			analysis.SharpnessLoss = AFCheckThresholds.GetSharpnessLoss(analysis.Offset, analysis.Fit.Width);

			// When the fit had too few points, the residual is replaced by NaN before grading.
			double residual = analysis.Fit.TooFewPoints ? double.NaN : analysis.Fit.Residual;
			analysis.Result = _thresholds.GetResult(analysis.Offset, residual);
			analysis.Confidence = _thresholds.GetConfidence(analysis.Offset, residual);

			// An inconclusive fit whose optimum lies beyond the range: report the end of the range if the sharpest position is there.
			if (analysis.Result == AFCheckResult.Variable_AF && Math.Abs(analysis.Fit.Optimum) > 20)
			{
				// Math.Sign turns an optimum of -23.7 into -20 and one of 27 into +20.
				int endOfRange = Math.Sign(analysis.Fit.Optimum) * 20;
				// Picks the position with the highest mean sharpness. GroupBy keeps first-seen
				// order and OrderByDescending is stable, so a tie goes to the position that
				// appears first.
				int sharpestPosition = _shots
					.GroupBy(s => s.AFInfo.Position.Value)
					.OrderByDescending(g => g.Average(s => s.GetQuality(QualityMetricMethod.Default)))
					.First().Key;
				// EndOfRange is set only when the best measured position is exactly ±20. A best
				// position of 19 leaves the result as plain Variable_AF.
				if (sharpestPosition == endOfRange)
					analysis.EndOfRange = endOfRange;
			}

			return analysis;
		}

		public override AttributedValue<string> GetOverallResult()
		{
			Annotation annotation = GetAnnotation();
			// A missing annotation or a Null result gives the fixed no-result text.
			if (annotation == null || annotation.Result.Value == AFCheckResult.Null)
				return Strings.AFCheck_NoResult;

			if (annotation.Result.Value == AFCheckResult.Variable_AF)
			{
				// Variable_AF with an end of range is shown as the end-of-range sentence with the
				// Poor attribute, not as Info.
				int? endOfRange = annotation.Analysis?.EndOfRange;
				if (endOfRange.HasValue)
					return new AttributedValue<string>(GetEndOfRangeText(endOfRange.Value), FDBAttributes.Poor);
			}

			StringBuilder text = new StringBuilder();
			text.Append(annotation.Result.GetValueText());
			// Only the two off results get direction and loss appended, as "<result> (<direction>,
			// <loss title>: <loss>)".
			if (annotation.Result.Value == AFCheckResult.Slightly_Off || annotation.Result.Value == AFCheckResult.Off)
				text.Append($" ({annotation.Direction.GetValueText()}, {annotation.SharpnessLoss.Title}: {annotation.SharpnessLoss.GetValueText()})");

			FDBAttributes attribute;
			// Variable_AF without an end of range, and any other value, falls to Info.
			switch (annotation.Result.Value)
			{
				case AFCheckResult.Good:
					attribute = FDBAttributes.Good;
					break;
				case AFCheckResult.Slightly_Off:
					attribute = FDBAttributes.Warning;
					break;
				case AFCheckResult.Off:
					attribute = FDBAttributes.Poor;
					break;
				default:
					attribute = FDBAttributes.Info;
					break;
			}
			return new AttributedValue<string>(text.ToString(), attribute);
		}

		public static string GetResultText(AFCheckResult _result)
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

		public static string GetDirectionText(AFCheckDirection _direction)
		{
			switch (_direction)
			{
				case AFCheckDirection.Front: return Strings.Recommend_DirectionFront;
				case AFCheckDirection.Behind: return Strings.Recommend_DirectionRear;
				default: return Strings.General_NotApplicable;
			}
		}

		public static string GetConfidenceText(AFCheckConfidence _confidence)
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
			// The "+0;-0" format always shows a sign, so 20 becomes "+20" and -20 becomes "-20".
			return $"Sharpest near or past {_position:+0;-0} (the end of the range)";
		}

		public Annotation GetAnnotation()
		{
			// A new Annotation is built on every call, but the analysis behind it is the cached
			// one.
			Analysis analysis = GetAnalysis();
			Annotation annotation = new Annotation(Results, analysis);
			// With no results, only the Analysis reference is set and the fields keep their
			// defaults.
			if (Results == null)
				return annotation;

			annotation.Result.Value = analysis.Result;
			((ResultField)annotation.Result).EndOfRange = analysis.EndOfRange;
			annotation.Direction.Value = analysis.Direction;
			// NaN becomes null so the field shows no value instead of NaN.
			annotation.SharpnessLoss.Value = double.IsNaN(analysis.SharpnessLoss) ? (double?)null : analysis.SharpnessLoss;
			annotation.Confidence.Value = analysis.Confidence;
			annotation.CurrentSetting.Value = analysis.CurrentSetting;
			// Counts every result, including null and excluded entries, while analysis.ShotCount
			// counts usable shots only.
			annotation.ShotCount.Value = Results.IndividualResults.Count;
			// Gives one entry per position in ascending order: the position formatted by
			// SignedStepFormatter, then "×" and its shot count.
			annotation.Positions.Value = string.Join(", ", analysis.PositionCounts.Select(p => $"{SignedStepFormatter.Instance.Format(p.Key)} ×{p.Value}"));
			// Falls back to 1 when settings or analysis options are missing.
			annotation.Algorithm.Value = (Settings?.AnalysisOptions?.Version ?? 1).ToString();
			annotation.Camera.Value = IndividualEvaluationResult.GetCameraSummary(Results.IndividualResults, false);
			annotation.Lens.Value = IndividualEvaluationResult.GetLensSummary(Results.IndividualResults, false);
			return annotation;
		}

		public static Annotation GetAnnotation(AFCheckAnnotationView _view)
		{
			// A null view gives an annotation with no results.
			return _view?.GetAnnotation() ?? new Annotation(null);
		}

		private static readonly Logger logger = LogManager.GetCurrentClassLogger(null);
		private static readonly StepScoreMap ShotCountScores = new StepScoreMap(0, 6, 8, 10, 16);

		/// <summary>Outcome of one AF Check analysis run.</summary>
		public class Analysis
		{
			public AFCheckFitResult Fit;
			public int? CurrentSetting;
			public AFCheckResult Result;
			public AFCheckDirection Direction;
			public AFCheckConfidence Confidence;
			public int ShotCount;
			public int? EndOfRange; // Set when the sharpest point is at or past the end of the fine-tune range

			public bool IsConclusive
			{
				// False both when there is no result and when the shots were too variable.
				get { return Result != AFCheckResult.Null && Result != AFCheckResult.Variable_AF; }
			}

			public double Offset = double.NaN; // Fitted optimum minus the current setting
			public double SharpnessLoss = double.NaN;
			public SortedDictionary<int, int> PositionCounts = new SortedDictionary<int, int>(); // Shots per AF position
		}

		private class ResultScores : IScoreMap<AFCheckResult>
		{
			public bool IsContinuous { get { return false; } }

			public double[] Thresholds { get { return null; } }

			/// <summary>
			/// Variable_AF and Null get no score, so only graded results are scored.
			/// </summary>
			public int? GetScore(AFCheckResult _value)
			{
				switch (_value)
				{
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

		internal class ResultField : AnnotationField<AFCheckResult>
		{
			public int? EndOfRange;

			public ResultField(string _title = null) : base(new ResultScores(), _title ?? Strings.AFCheck_Result) { }

			protected override double? GetNumericValue(AFCheckResult _value)
			{
				return null;
			}

			protected override string FormatValue(AFCheckResult _value)
			{
				// The end-of-range sentence replaces the normal text only for Variable_AF with
				// EndOfRange set.
				if (_value != AFCheckResult.Variable_AF || !EndOfRange.HasValue)
					return GetResultText(_value);

				return GetEndOfRangeText(EndOfRange.Value);
			}

			public override string GetValueText()
			{
				// Routed through FormatValue so the EndOfRange override also applies to the
				// displayed value.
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

		internal class DirectionField : SimpleAnnotationField<AFCheckDirection>
		{
			public DirectionField() : base(null, Strings.AFCheck_Direction) { }

			protected override double? GetNumericValue(AFCheckDirection _value)
			{
				return null;
			}

			protected override string FormatValue(AFCheckDirection _value)
			{
				return GetDirectionText(_value);
			}

			public override string Description
			{
				get { return Title + " shows whether the camera focuses in front of or behind the sharpest point."; }
			}
		}

		internal class SharpnessLossField : SimpleAnnotationField<double?>
		{
			public SharpnessLossField() : base(LossScores, Strings.AFCheck_SharpnessLoss) { }

			protected override double? GetNumericValue(double? _value)
			{
				return _value;
			}

			protected override string FormatValue(double? _value)
			{
				return PercentFormatter.Instance.Format(_value);
			}

			public override string Description
			{
				get { return Title + " is how much sharper the shots would be at best focus, as a share of the sharpness at best focus."; }
			}

			private static readonly ThresholdScoreMap LossScores = new ThresholdScoreMap(0.3, 0.1, 0.03, 0.01, 0, false, false);
		}

		internal class ConfidenceField : AnnotationField<AFCheckConfidence>
		{
			public ConfidenceField() : base(new ConfidenceScores(), Strings.AFCheck_Confidence) { }

			protected override double? GetNumericValue(AFCheckConfidence _value)
			{
				return null;
			}

			protected override string FormatValue(AFCheckConfidence _value)
			{
				return GetConfidenceText(_value);
			}

			public override string GetValueText()
			{
				return GetConfidenceText(Value);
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

		/// <summary>The fields shown for an AF Check result.</summary>
		public class Annotation : AnnotationData
		{
			public readonly Analysis Analysis;
			public AnnotationField<int?> CurrentSetting;
			public AnnotationField<AFCheckResult> Result = new ResultField(null);
			public AnnotationField<AFCheckDirection> Direction = new DirectionField();
			public AnnotationField<double?> SharpnessLoss = new SharpnessLossField();
			public AnnotationField<AFCheckConfidence> Confidence = new ConfidenceField();
			public AnnotationField<int> ShotCount = new CountField(ShotCountScores);
			public AnnotationField<string> Positions = new TextField(Strings.AFCheck_ShotPositions, null);
			public AnnotationField<string> Algorithm = new TextField("Algorithm", null);
			public AnnotationField<string> Camera = new TextField(Strings.General_Camera, null);
			public AnnotationField<string> Lens = new TextField(Strings.General_Lens, null);
			public AnnotationField<string> Debug = new TextField("Debug", null);

			public Annotation(AFCheckEvaluationResults _results) : base(_results)
			{
				// Built in the constructor because FineTuneField needs base.Results, which a field
				// initializer cannot reach.
				CurrentSetting = new FineTuneField(base.Results);
			}

			public Annotation(AFCheckEvaluationResults _results, Analysis _analysis) : this(_results)
			{
				// The chained constructor runs first, so every field exists before Analysis is
				// attached.
				Analysis = _analysis;
			}
		}
	}
}

namespace NORVOLIO.FoCal.Core.X.ConsoleMenus.AFCheck
{
	using System;
	using NORVOLIO.Debugging;
	using NORVOLIO.Drawing;
	using NORVOLIO.FoCal.Common.Resources;
	using NORVOLIO.FoCal.Core.X.EvaluationR;
	using NORVOLIO.FoCal.Core.X.EvaluationR.Library;
	using NORVOLIO.FoCal.Core.X.EvaluationR.View;
	using NORVOLIO.FoCal.Core.X.Formatting;
	using NORVOLIO.Reports;

	/// <summary>View logic for the AF Check test -- fit chart.</summary>
	internal class AFCheckView : EvaluationView
	{
		private readonly AFCheckEvaluationResults results;
		private readonly AFCheckAnnotationView annotation;

		public AFCheckView(AFCheckEvaluationResults _results, ViewContext _context) : base(_results)
		{
			results = _results;
			// This is null when there are no results or the annotation view is of another type.
			// GetBlockView then shows the no-data view.
			annotation = _results?.AnnotationView as AFCheckAnnotationView;
		}

		public override ReportBlock[] DiagramBlocks
		{
			get
			{
				return new ReportBlock[]
				{
					new ReportBlock(0, Strings.EvalChart_Diagram, null, ReportIcons.Icon.Chart, null)
				};
			}
		}

		protected override DiagramBlockView GetBlockView(DiagramHTML _block, Container _ct)
		{
			string heading = GetDiagramHeading(_block.m_index);
			if (annotation == null)
				return new DiagramBlockView(GetNoDataView(_ct, heading));

			// Only diagram 0 is drawn; any other index logs an error and returns null.
			if (_block.m_index == 0)
				return CreateChartView(GetFitChart(heading), _block);

			logger.Error("Unhandled chart type: " + _block.m_index);
			return null;
		}

		private UIChartData GetFitChart(string _heading)
		{
			var options = new UIChartData.UIChartDataOptions(Color.White)
			{
				XAxis = new UIChartData.UIChartDataXAxis(-20, 20, 10, results.MirrorLockupStatus),
				GridStyle = ReportLineStyle.Light
			};
			var fitSeries = new UIChartData.UIChartDataSeries("Fit", UIChartData.UIChartDataSeriesStyle.Line)
			{
				LineColor = GetMetricColor(QualityMetricMethod.Default),
				LineWidth = 3.0F,
				HiddenInControls = false,
				LineMarkers = true
			};
			options.SeriesPlot.Add(fitSeries);
			options.SeriesPlot.Add(new UIChartData.UIChartDataSeries("Shots", UIChartData.UIChartDataSeriesStyle.Dot));

			var chartData = new UIChartData(options);
			if (!string.IsNullOrEmpty(_heading))
				chartData.Title = _heading;

			// Every shot with a position is plotted, including excluded and zero-sharpness ones,
			// with the excluded flag passed through. The fit uses usable shots only.
			foreach (IndividualEvaluationResult shot in results.IndividualResults)
			{
				if (shot == null) continue;
				if (shot.AFInfo?.Position.HasValue == true)
					chartData.Add("Shots", new UIChartData.UIChartDataPoint(shot.AFInfo.Position.Value, shot.GetQuality(QualityMetricMethod.Default), shot, false, shot.Excluded, GetShotColor(shot)));
			}

			// Fitted curve overlaid onto the shots: sharpness(x) = peak / sqrt(1 + ((x - optimum) / width)^2).
			AFCheckAnnotationView.Analysis analysis = annotation.GetAnalysis();
			AFCheckFitResult fit = analysis.Fit;
			if (fit != null && fit.Success)
			{
				// Gives 161 samples from -20 to +20. At x = optimum the value equals Peak. At
				// optimum ± Width it is Peak/√2, about 0.71 × Peak.
				for (double x = -20; x <= 20; x += 0.25)
				{
					chartData.Add("Fit", new UIChartData.UIChartDataPoint(x, fit.Peak / Math.Sqrt(1 + Math.Pow((x - fit.Optimum) / fit.Width, 2))));
				}
			}

			// Vertical line at the current AF fine-tune setting.
			if (analysis.CurrentSetting.HasValue)
			{
				// The reference line is drawn even when the fit failed.
				chartData.Options.XAxis.Annotations.Add(new UIChartData.ReferenceLineAnnotation(Color.FromArgb(224, Color.Black), analysis.CurrentSetting.Value, SignedStepFormatter.Instance.Format(analysis.CurrentSetting.Value), ReportLineStyles.Dash.Solid));
			}

			return chartData;
		}

		private static readonly Logger logger = LogManager.GetCurrentClassLogger(null);

		[DiagramName(Name = "AFCheck")]
		internal enum DiagramType
		{
			FitChart = 0,
		}
	}
}
