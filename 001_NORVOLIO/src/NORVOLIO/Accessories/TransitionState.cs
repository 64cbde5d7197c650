/*
 * Tracks whether something is closed, opened, or moving between those two states.
 */
namespace NORVOLIO.Accessories;

internal enum TransitionState : int {
	Closed = 0,
	Opened = 1,
	TransitioningToOpen = 2,
	TransitioningToClosed = 3,
}
