/*
 * Wraps delegates keyed by an enum value behind the non-generic RlByFormatAttribute interface, so
 * differently typed formatters can be stored together and invoked with plain objects. The
 * delegates are curried: invoking one applies the target object first to get an inner function or
 * action, then calls that. Every Build stores the enum as int and leaves Path and Func null.
 */
using System;


namespace NORVOLIO.Text.Formatting
{
    interface RlByFormatAttribute
    {// Used to store collections of these formatters (non-generic)
        public object InvokeWithObject(object e, object args);
        public int TheEnum { get; }
        public string Path { get; }
        public string Func { get; }
    }

    // One-parameter formatting delegate
    [EnumFormatterInfo(ReturnsValue = true)]
    internal class EnumValue<TObject, TReturn> : RlByFormatAttribute
    {
        /// <summary>
        /// This is the only public constructor of the three classes, letting callers set Path and
        /// Func, which Build leaves null.
        /// </summary>
        public EnumValue(int value, string classPath, string classFunction, Func<TObject, Func<TReturn>> relex)
        {
            Relex = relex;
            TheEnum = value;
            Path = classPath;
            Func = classFunction;
        }

        /// <summary>
        /// Casting through object unboxes the enum as int, which throws InvalidCastException when
        /// the enum's underlying type is not int.
        /// </summary>
        public static EnumValue<TObject, TReturn> Build<t>(t init, Func<TObject, Func<TReturn>> relex) where t : Enum
        {
            return new EnumValue<TObject, TReturn>((int)(object)init, null, null, relex);
        }

        /// <summary>
        /// args is ignored; e is cast to TObject, so an object of another type throws
        /// InvalidCastException.
        /// </summary>
        public object InvokeWithObject(object e, object args)
        {
            return Relex((TObject)e)();
        }
        private readonly Func<TObject, Func<TReturn>> Relex;
        public int TheEnum { get; }
        public string Path { get; }
        public string Func { get; }
    }

    // Two-parameter formatting delegate
    [EnumFormatterInfo(ReturnsValue = true)]
    internal class EnumValue<TObject, TArgs, TReturn> : RlByFormatAttribute
    {
        private EnumValue(int theEnum, string classPath, string classFunction, Func<TObject, Func<TArgs, TReturn>> func, Func<object, TArgs> argsConverter)
        {
            mFunc = func;
            mArgsConverter = argsConverter;
            TheEnum = theEnum;
            Path = classPath;
            Func = classFunction;
        }

        public static EnumValue<TObject, TArgs, TReturn> Build<t>(t init, Func<TObject, Func<TArgs, TReturn>> func, Func<object, TArgs> argsConverter) where t : Enum
        {
            return new EnumValue<TObject, TArgs, TReturn>((int)(object)init, null, null, func, argsConverter);
        }

        /// <summary>
        /// The raw argument passes through the stored converter to become TArgs before the inner
        /// function receives it.
        /// </summary>
        public object InvokeWithObject(object t, object v)
        {
            return mFunc((TObject)t)(mArgsConverter(v));
        }

        private readonly Func<TObject, Func<TArgs, TReturn>> mFunc;
        private readonly Func<object, TArgs> mArgsConverter;

        public int TheEnum { get; }
        public string Path { get; }
        public string Func { get; }
    }

    //No-parameter values
    // The lambda returns a delegate
    [EnumFormatterInfo(ReturnsValue = false)]
    internal class EnumValue<TObject> : RlByFormatAttribute
    {
        private EnumValue(int theEnum, string classPath, string classFunction, Func<TObject, Action> relex)
        {
            mRelex = relex;
            TheEnum = theEnum;
            Path = classPath;
            Func = classFunction;
        }

        public static EnumValue<TObject> Build<t>(t init, Func<TObject, Action> relex) where t : Enum
        {
            return new EnumValue<TObject>((int)(object)init, null, null, relex);
        }

        public object InvokeWithObject(object e, object args)
        {
            // Evaluate the <TObject -> Action> lambda to get the action that is stored
            Action f = mRelex((TObject)e);
            // Execute the Action, it performs the enum action
            f();
            // This form has no result, so callers get null.
            return null;
        }
        readonly Func<TObject, Action> mRelex;
        public int TheEnum { get; }
        public string Path { get; }
        public string Func { get; }
    }
}
