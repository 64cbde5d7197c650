/*
 * Placeholder bodies that always throw NotImplementedException carrying the given message; the
 * generic overload can stand wherever a value of type T is expected.
 */
using System;
using NORVOLIO.Debugging;

internal static class FutureAbstract
{
	private static Logger logger = LogManager.GetCurrentClassLogger(null);

	public static T NotImplemented<T>(string message)
	{
		throw new NotImplementedException(string.Format("Future abstract method not implemented: {0}", message));
	}

	public static void NotImplemented(string message)
	{
		throw new NotImplementedException(string.Format("Future abstract method not implemented: {0}", message));
	}
}
