/*
 * Adapts a controller method to a late-bound action call. The factory picks the delegate from a
 * typed controller, the converter turns the untyped argument into TArgument, and the result is
 * discarded so the call returns null. Instances come only from Create, which stores the enum id as
 * an int and leaves name and description null.
 */
#nullable disable
using System;
using NORVOLIO.Debugging;

[ActionKind(IsIndexed = false)]
internal class ActionBinding<TController, TArgument> : rrllrtl
{
    public object ltlrll(object controller, object argument)
    {
        // The controller cast throws InvalidCastException if the object is not a TController, and
        // the converter runs before the action is invoked.
        actionFactory((TController)controller).Invoke(this.argumentConverter(argument));
        return null;
    }
    
    public int ltrrt => this.id;
    public string lt => this.name;
    public string rl => this.description;
    
    private readonly System.Func<TController, System.Action<TArgument>> actionFactory;
    private readonly System.Func<object, TArgument> argumentConverter;
    private readonly int id;
    private readonly string name;
    private readonly string description;

    private ActionBinding(int id, string name, string description, System.Func<TController, System.Action<TArgument>> actionFactory, System.Func<object, TArgument> argumentConverter)
    {
        this.actionFactory = actionFactory;
        this.argumentConverter = argumentConverter;
        this.id = id;
        this.name = name;
        this.description = description;
    }

    public static ActionBinding<TController, TArgument> Create<TEnum>(TEnum id, System.Func<TController, System.Action<TArgument>> factory, System.Func<object, TArgument> converter) where TEnum : Enum
    {
        // Convert.ToInt32 takes the enum's numeric value, so an id whose underlying value is 7 is
        // stored as 7.
        int value = System.Convert.ToInt32(id);
        string name = null;
        string description = null;
        return new ActionBinding<TController, TArgument>(value, name, description, factory, converter);
    }
}
