using System;

/// <summary>
/// An action bound to a method of controller TController that takes a TArgument and returns
/// nothing; the converter turns the argument sent from the page into a TArgument.
/// </summary>
internal class rrllrrr<TController, TArgument> : rrllrtl
{
    private readonly Func<TController, Action<TArgument>> actionFactory;
    private readonly Func<object, TArgument> argumentConverter;
    private readonly int id;

    private rrllrrr(int id, Func<TController, Action<TArgument>> actionFactory, Func<object, TArgument> argumentConverter)
    {
        this.id = id;
        this.actionFactory = actionFactory;
        this.argumentConverter = argumentConverter;
    }

    public static rrllrrr<TController, TArgument> l<TEnum>(TEnum id, Func<TController, Action<TArgument>> factory, Func<object, TArgument> converter) where TEnum : Enum
    {
        return new rrllrrr<TController, TArgument>(Convert.ToInt32(id), factory, converter);
    }

    public object ltlrll(object controller, object argument)
    {
        actionFactory((TController)controller).Invoke(argumentConverter(argument));
        return null;
    }

    public int ltrrt => id;
}
