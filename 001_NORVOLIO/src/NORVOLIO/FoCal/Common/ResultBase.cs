/*
 * Abstract base for result types. It passes a kind byte and true to the base constructor and
 * records whether a result came from the primary or the secondary source. It also defines the
 * defocus, accuracy and verdict enums that ResultExtensions turns into display text.
 */
namespace NORVOLIO.FoCal.Common
{
    /// <summary>
    /// Base class for result types.
    /// </summary>
    internal abstract class ResultBase : rltrtll
    {
        public enum ResultSource
        {
            Primary,
            Secondary
        }

        public ResultBase.ResultSource Source;

        protected ResultBase(byte kind)
            : base(kind, true)
        {
            return;
        }

        /// <summary>
        /// The base class always answers false. A subclass must override this to report that it has
        /// details.
        /// </summary>
        public virtual bool HasDetails
        {
            get
            {
                return false;
            }
        }

        [rrlrllr]
        public enum DefocusDirections
        {
            Unknown,
            TowardsInfinity,
            TowardsCamera,
            Both
        }

        [rrlrllr]
        public enum AccuracyLevel
        {
            Unknown,
            Low,
            Medium,
            High
        }

        [rrlrllr]
        public enum Verdict
        {
            Unknown,
            Pass,
            Fail
        }
    }
}
