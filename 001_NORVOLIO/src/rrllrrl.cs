using System;

/// <summary>
/// An action without argument or result, bound to a method of controller TController.
/// </summary>
internal class rrllrrl<TController> : rrllrtl
{
    private readonly Func<TController, Action> actionFactory;
    private readonly int id;

    private rrllrrl(int id, Func<TController, Action> actionFactory)
    {
        this.id = id;
        this.actionFactory = actionFactory;
    }

    public static rrllrrl<TController> l<TEnum>(TEnum id, Func<TController, Action> factory) where TEnum : Enum
    {
        return new rrllrrl<TController>(Convert.ToInt32(id), factory);
    }

    public object ltlrll(object controller, object argument)
    {
        actionFactory((TController)controller).Invoke();
        return null;
    }

    public int ltrrt => id;
}
