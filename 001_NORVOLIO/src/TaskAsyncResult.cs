/*
 * Wraps a Task<TResult> as an IAsyncResult with its own state object, while completion, waiting
 * and the synchronous flag all come from the task.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

internal sealed class TaskAsyncResult<TResult> : IAsyncResult {
    private readonly Task<TResult> task;
    private readonly IAsyncResult asyncResult;
    private readonly object state;
    /// <summary>
    /// The typed task is exposed so callers can await it or read its result.
    /// </summary>
    public Task<TResult> Task {
        get {
            return task;
        }
    }

    public TaskAsyncResult(Task<TResult> task, object state) {
        this.task = task;
        // The cast to IAsyncResult gives access to Task's explicit interface members.
        this.asyncResult = task;
        this.state = state;
    }

    public object AsyncState {
        get {
            return state;
        }
    }

    public WaitHandle AsyncWaitHandle {
        get {
            return asyncResult.AsyncWaitHandle;
        }
    }

    public bool CompletedSynchronously {
        get {
            return asyncResult.CompletedSynchronously;
        }
    }

    public bool IsCompleted {
        get {
            return asyncResult.IsCompleted;
        }
    }
}
