using System;
using System.Threading;

/// <summary>
/// Hands out ids for new shot entries. The ids are saved with the entries, so the sequence starts
/// at a random point each run to keep new ids apart from those already stored.
/// </summary>
internal static class tllrrt
{
    private static int next = new Random().Next(1, int.MaxValue / 2);

    public static int l() => Interlocked.Increment(ref next);
}
