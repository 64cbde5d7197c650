using System;

/// <summary>
/// An action without argument that returns a TResult, bound to a method of controller
/// TController.
/// </summary>
internal class rrllrlr<TController, TResult> : rrllrtl
{
    private readonly Func<TController, Func<TResult>> functionFactory;
    private readonly int id;

    private rrllrlr(int id, Func<TController, Func<TResult>> functionFactory)
    {
        this.id = id;
        this.functionFactory = functionFactory;
    }

    public static rrllrlr<TController, TResult> l<TEnum>(TEnum id, Func<TController, Func<TResult>> factory) where TEnum : Enum
    {
        return new rrllrlr<TController, TResult>(Convert.ToInt32(id), factory);
    }

    public object ltlrll(object controller, object argument)
    {
        return functionFactory((TController)controller).Invoke();
    }

    public int ltrrt => id;
}
