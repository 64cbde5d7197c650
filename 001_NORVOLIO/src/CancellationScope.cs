/*
 * Hands out a cancellation token that is cancelled when the scope is disposed, so a using block
 * marks when the work should stop.
 */
global using ltttlrl = CancellationScope;
using System;
using System.Threading;

internal class CancellationScope : IDisposable
{
    private CancellationTokenSource source = new CancellationTokenSource();

    public CancellationToken Token => source.Token;

    public void Dispose()
    {
        source.Cancel();
    }
}
