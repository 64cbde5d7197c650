/*
 * Reinterprets memory without copying: l views length TTo elements starting at source as a
 * read-only span, and r returns a reference to the index-th TTo element counted from source.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NORVOLIO.FoCal.Core
{
	internal sealed class rltrrl
	{
		internal static ReadOnlySpan<TTo> l<TFrom, TTo>(in TFrom source, int length)
		{
			unsafe { return new ReadOnlySpan<TTo>(Unsafe.AsPointer(ref Unsafe.As<TFrom, TTo>(ref Unsafe.AsRef(in source))), length); }
		}

		internal static ref TTo r<TFrom, TTo>(ref TFrom source, int index)
		{
			return ref Unsafe.Add(ref Unsafe.As<TFrom, TTo>(ref source), index);
		}
	}
}
