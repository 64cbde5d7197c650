global using rrtrtr = NORVOLIO.FoCal.Common.PointAnalysis;

namespace NORVOLIO.FoCal.Common
{
    using System.Collections.Generic;

    /// <summary>
    /// The point analysis under the names its callers use (numbered in declaration order).
    /// </summary>
    internal partial class PointAnalysis
    {
        internal List<rrtrll> lrr => this.FilteredPoints;

        public ltrtrt r() => this.LinearFit();

        public tlrrrl ll() => this.PolynomialFit();

        public ltrtrt lr(rlrltt positionType) => this.BestFit(positionType);

        public ltrtrt lt() => this.BestFit();

        public AccuracyFits rt() => this.Accuracy();

        public rrtrll tl(int position) => this.PointAt(position);

        public partial class AccuracyFits
        {
            public ltrtrt l => this.First;

            public ltrtrt r => this.Second;

            public ltrtrt t => this.Third;

            public bool lt => this.IsValid;
        }
    }
}
