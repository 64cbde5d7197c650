/*
 * Pairs an integer step offset with a double level in an immutable struct whose equality, hashing
 * and text form all use both fields. Values come in through the constructor or the init-only
 * properties t and ll, and go out singly or together through r.
 */
namespace NORVOLIO.FoCal.Core.Rgb;

using System;
using System.Collections.Generic;
using System.Text;

/// <summary>
/// A step offset paired with a level value; equality is by value.
/// </summary>
internal readonly struct rttrt :
    IEquatable<rttrt>
{
    private readonly int offset;
    private readonly double value;

    public rttrt(int l, double r)
    {
        this.t = l;
        this.ll = r;
    }

    public int t
    {
        get => offset;
        init => offset = value;
    }

    public double ll
    {
        get => value;
        init => this.value = value;
    }

    public override string ToString()
    {
        StringBuilder builder = new();
        builder.Append(rrlrrlt.l(13409));
        builder.Append(rrlrrlt.l(13427));
        // PrintMembers always returns true, so a space is always written before the closing brace.
        if (this.PrintMembers(builder))
        { builder.Append(' '); }
        builder.Append('}');
        return builder.ToString();
    }

    private bool PrintMembers(StringBuilder builder)
    {
        builder.Append(rrlrrlt.l(13328));
        builder.Append(this.t.ToString());
        builder.Append(rrlrrlt.l(13563));
        builder.Append(this.ll.ToString());
        return true;
    }

    public static bool operator !=(rttrt left, rttrt right)
    {
        return !(left == right);
    }

    public static bool operator ==(rttrt left, rttrt right)
    {
        return left.Equals(right);
    }

    public override int GetHashCode()
    {
        // Combines both field hashes, scaling the offset's by a fixed multiplier, so pairs that
        // compare equal always hash equal.
        return EqualityComparer<int>.Default.GetHashCode(this.offset) * -1521134295 + EqualityComparer<double>.Default.GetHashCode(this.value);
    }

    public override bool Equals(object l)
    {
        return l is rttrt && Equals((rttrt)l);
    }

    public bool Equals(rttrt l)
    {
        // EqualityComparer<double>.Default goes through double.Equals, so two NaN levels count as
        // equal here, unlike == on raw doubles.
        return EqualityComparer<int>.Default.Equals(offset, l.offset) && EqualityComparer<double>.Default.Equals(value, l.value);
    }

    public void r(out int l, out double r)
    {
        l = this.t;
        r = this.ll;
    }
}
