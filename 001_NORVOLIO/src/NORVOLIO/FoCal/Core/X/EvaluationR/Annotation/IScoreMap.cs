namespace NORVOLIO.FoCal.Core.X.EvaluationR.Annotation
{
	/// <summary>Scores a field's value from 0 to 100, or null when it can't be scored (as rtlrtl).</summary>
	internal interface IScoreMap<T>
	{
		bool IsContinuous { get; }

		double[] Thresholds { get; }

		int? GetScore(T _value);
	}
}
