using System;

/// <summary>
/// An action bound to a method of controller TController that takes a TArgument and returns a
/// TResult; the converter turns the argument sent from the page into a TArgument.
/// </summary>
internal class rrllrlt<TController, TArgument, TResult> : rrllrtl
{
    private readonly Func<TController, Func<TArgument, TResult>> functionFactory;
    private readonly Func<object, TArgument> argumentConverter;
    private readonly int id;

    private rrllrlt(int id, Func<TController, Func<TArgument, TResult>> functionFactory, Func<object, TArgument> argumentConverter)
    {
        this.id = id;
        this.functionFactory = functionFactory;
        this.argumentConverter = argumentConverter;
    }

    public static rrllrlt<TController, TArgument, TResult> l<TEnum>(TEnum id, Func<TController, Func<TArgument, TResult>> factory, Func<object, TArgument> converter) where TEnum : Enum
    {
        return new rrllrlt<TController, TArgument, TResult>(Convert.ToInt32(id), factory, converter);
    }

    public object ltlrll(object controller, object argument)
    {
        return functionFactory((TController)controller).Invoke(argumentConverter(argument));
    }

    public int ltrrt => id;
}
