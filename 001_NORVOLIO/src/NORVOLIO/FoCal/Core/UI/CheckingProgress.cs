global using lrtt = NORVOLIO.FoCal.Core.UI.CheckingProgress;
global using lrtr = NORVOLIO.FoCal.Core.UI.CheckingProgressState;
using System;
using System.Collections.Generic;
using System.Linq;
using NORVOLIO.FoCal.Core.UI3;

namespace NORVOLIO.FoCal.Core.UI
{
#nullable enable
    /// <summary>
    /// Holds the current state of a running lens check.
    /// Thread-safe: the worker thread mutates state and traverses via <see cref="Traverse"/>;
    /// the UI takes a snapshot via <see cref="TakeSnapshot"/>.
    /// </summary>
    internal class CheckingProgress
    {
        private readonly Action _onStateChanged;
        private readonly object _lock = new();
        private CheckStepKinds[] _steps = [];
        private int _index = -1;
        private double _stepProgress;

        public CheckingProgress(Action onStateChanged)
        {
            _onStateChanged = onStateChanged;
        }

        /// <summary>
        /// Set the steps of the operation and reset back to the start.
        /// </summary>
        public void Traverse(IEnumerable<CheckStepKinds> steps)
        {
            lock (_lock)
            {
                _steps = steps.ToArray();
                _index = 0;
                _stepProgress = 0;
            }
            // The callback runs outside the lock so a handler that takes a snapshot does not
            // re-enter while the lock is held.
            _onStateChanged();
        }

        /// <summary>
        /// Jump to a specific step, optionally with progress
        /// within that step (0.0 = just started, 1.0 = done).
        /// </summary>
        public void SetStep(int index, double progress = 0)
        {
            lock (_lock)
            {
                // Index may equal _steps.Length, one past the last step; that value is the "done"
                // state used by Complete.
                _index = Math.Min(Math.Max(index, 0), _steps.Length);
                // Progress is kept to 0..1, so 1.7 becomes 1 and -0.2 becomes 0.
                _stepProgress = Math.Min(Math.Max(progress, 0), 1);
            }
            _onStateChanged();
        }

        /// <summary>
        /// Signals completion, empty "done" state.
        /// </summary>
        public void Complete()
        {
            // Reads _steps.Length without the lock; SetStep then clamps it against whatever array
            // is current.
            SetStep(_steps.Length);
        }

        /// <summary>
        /// Find the first index of a given kind, with an optional search start index (eg, return the first flipover)
        /// (-1 if not found)
        /// </summary>
        public int IndexOf(CheckStepKinds kind, int startIndex = 0)
        {
            lock (_lock)
            {
                // A start index beyond the end is capped at Length, so Array.IndexOf returns -1
                // instead of throwing; a negative start still throws.
                return Array.IndexOf(_steps, kind, Math.Min(startIndex, _steps.Length));
            }
        }

        /// <summary>Take a consistent snapshot of current progress state.</summary>
        public CheckingProgressState? TakeSnapshot()
        {
            lock (_lock)
            {
                // With no steps, null is returned rather than an empty state. The Steps array is
                // the live one, so replacing it in Traverse does not change an earlier snapshot.
                return _steps.Length > 0
                    ? new CheckingProgressState
                    {
                        Steps = _steps,
                        Current = _index,
                        StepProgress = _stepProgress
                    }
                    : null;
            }
        }
    }

    /// <summary>
    /// Serializable progress payload sent to the UI.
    /// </summary>
    [GeneratePartial]
    internal class CheckingProgressState
    {
        [JSPropName("steps")]
        public CheckStepKinds[]? Steps;

        [JSPropName("current")]
        public int Current;

        [JSPropName("stepProgress")]
        public double StepProgress;
    }
}
