/*
 * Holds two immutable values with value equality, comparing each part with its type's default
 * comparer; only the second value is readable from outside.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;

internal sealed class Pair<TLeft, TRight> : IEquatable<Pair<TLeft, TRight>>
{
  [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]  readonly TLeft first;
  [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]  readonly TRight second;

  public TRight Second => second;

  [System.Diagnostics.DebuggerHidden]  public Pair(TLeft first, TRight second) { this.first = first; this.second = second; }
  [System.Diagnostics.DebuggerHidden]  public override bool Equals(object other) => Equals(other as Pair<TLeft, TRight>);
  /// <summary>
  /// Equal when it is the same instance, or when other is non-null and both parts match; a null
  /// other gives false.
  /// </summary>
  [System.Diagnostics.DebuggerHidden]  public bool Equals(Pair<TLeft, TRight> other) => ReferenceEquals(this, other) || (other != null && EqualityComparer<TLeft>.Default.Equals(first, other.first) && EqualityComparer<TRight>.Default.Equals(second, other.second));

  [System.Diagnostics.DebuggerHidden]  public override int GetHashCode()
  {
    // Combines the two parts' hashes by multiply-and-add, so pairs that are equal under Equals get
    // equal hashes.
    int hash = -1521134295; hash = hash * 1687992225 + EqualityComparer<TLeft>.Default.GetHashCode(first); hash = hash * -1521134295 + EqualityComparer<TRight>.Default.GetHashCode(second); return hash;
  }
  [System.Diagnostics.DebuggerHidden]  public override string ToString() => $"{first} < > {second}";
}
