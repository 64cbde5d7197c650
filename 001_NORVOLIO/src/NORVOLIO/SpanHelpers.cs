/*
 * Reinterprets memory as another element type without copying, either as a read-only span or as a
 * reference to one element.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


#nullable disable
namespace NORVOLIO;

internal sealed class SpanHelpers
{
  internal static unsafe ReadOnlySpan<TTo> AsReadOnlySpan<TFrom, TTo>(in TFrom source, int length) => new ReadOnlySpan<TTo>(Unsafe.AsPointer(ref Unsafe.As<TFrom, TTo>(ref Unsafe.AsRef<TFrom>(in source))), length);

  /// <summary>
  /// index counts TTo elements from the start of source, not TFrom ones.
  /// </summary>
  internal static ref TTo ElementAt<TFrom, TTo>(ref TFrom source, int index) => ref Unsafe.Add<TTo>(ref Unsafe.As<TFrom, TTo>(ref source), index);
}
