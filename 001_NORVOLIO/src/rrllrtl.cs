global using OperationDefinition = rrllrtl;
/// <summary>
/// An action a UI controller offers: ltrrt is its id within the controller; ltlrll runs it on a
/// controller with the argument sent from the page and returns the result (null for an action
/// that returns nothing).
/// </summary>
internal interface rrllrtl
{
    object ltlrll(object controller, object argument);
    int ltrrt { get; }
}
