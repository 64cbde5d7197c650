/*
 * Wraps a non-generic Task as an IAsyncResult that carries a separate caller-supplied state
 * object. Completion, the wait handle and the synchronous flag are all read from the task.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

internal sealed class TaskAsyncResult : IAsyncResult {
    private readonly Task task;
    private readonly IAsyncResult asyncResult;
    private readonly object state;
    public Task Task {
        get {
            return task;
        }
    }

    public TaskAsyncResult(Task task, object state) {
        this.task = task;
        // The task is also kept typed as IAsyncResult, so the members below reach Task's explicit
        // interface implementations.
        this.asyncResult = task;
        this.state = state;
    }

    /// <summary>
    /// This returns the state given to the constructor, not the task's own AsyncState.
    /// </summary>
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
