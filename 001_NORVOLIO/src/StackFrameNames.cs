/*
 * Derives a readable class name from a reflected method. Compiler-generated async state machines
 * and closure classes are mapped back to the type that declares them. GetFrameClassName applies
 * all of this to a stack frame and returns an empty string when the frame has no method or the
 * name starts with "System.".
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.CompilerServices;

internal static class StackFrameNames
{
	public static string GetClassName(MethodBase method, bool fullName, bool stripAsync, bool stripClassCompiler)
	{
		if (method == null)
		{
			return null;
		}
		Type type = method.DeclaringType;
		// An async body runs as MoveNext on a nested type named like <Name>d__0; its declaring
		// type is the user's class.
		if (stripAsync && method.Name == "MoveNext" && type?.DeclaringType != null && type.Name.StartsWith("<", StringComparison.Ordinal) && type.Name.IndexOf('>', 1) > 1)
		{
			type = type.DeclaringType;
		}
		if (!fullName && type?.DeclaringType != null && type.IsNested && type.GetCustomAttribute<CompilerGeneratedAttribute>() != null)
		{
			return type.DeclaringType.Name;
		}
		string text = (fullName ? type?.FullName : type?.Name);
		if (stripClassCompiler && text != null)
		{
			// For example, Outer+<>c__DisplayClass1 becomes Outer.
			int num = text.IndexOf("+<>", StringComparison.Ordinal);
			if (num >= 0)
			{
				text = text.Substring(0, num);
			}
		}
		return text;
	}

	public static string GetFrameClassName(StackFrame stackFrame)
	{
		MethodBase method = stackFrame.GetMethod();
		if (method != null)
		{
			string text = GetClassName(method, fullName: true, stripAsync: true, stripClassCompiler: true) ?? method.Name;
			if (!string.IsNullOrEmpty(text) && !text.StartsWith("System.", StringComparison.Ordinal))
			{
				return text;
			}
		}
		return string.Empty;
	}
}
