/*
 * Two static helpers. ShareHelper runs a file write on the thread pool, then either reports the
 * failure or offers the file for sharing, raising OperationComplete on both paths. Timing wraps a
 * delegate so that each call logs its elapsed milliseconds and how far two counters moved.
 */
global using tttt = NORVOLIO.FoCal.Core.X.ShareHelper;
global using lllll = NORVOLIO.FoCal.Core.X.Timing;
using System;
using System.Diagnostics;
using System.Threading.Tasks;

using NORVOLIO.Debugging;

namespace NORVOLIO.FoCal.Core.X
{
  internal static class ShareHelper
  {
    internal static void l(string path, Action write, Func<Exception, string> errorMessage, Action onNotShared) => WriteAndShare(path, write, errorMessage, onNotShared);

    /// <summary>
    /// Returns at once; the continuation task is not returned, so callers cannot wait on it.
    /// </summary>
    internal static void WriteAndShare(string path, Action write, Func<Exception, string> errorMessage, Action onNotShared)
    {
      Task.Run(write).ContinueWith(task => // if an exception is thrown in the runnable code, it is caught as a faulted task and passed to us here
      {
        if (task.IsFaulted)
        {
          try
          {
            Log.Exception(task.Exception, $"Writing {path} failed");
            rrrr.lrrt.lrtr.WriteErrorMsg(errorMessage(task.Exception!));
          }
          finally
          {
            rrrr.lrrt.r(UI3.EventTypes.OperationComplete, null); // record status as idle on failure, even if reporting the error (e.g. the sharing dialog) itself failed
          }
        }
        else
        {
          bool shared;
          try
          {
            shared = rrrr.lrrt.lrtt.ShareFile(path);
          }
          finally
          {
            rrrr.lrrt.r(UI3.EventTypes.OperationComplete, null); // record status as idle once the share dialog has been shown
          }
          // Runs only after OperationComplete, and only when ShareFile returns false.
          if (!shared)
          {
            onNotShared();
          }
        }
      });
    }

    private static readonly Logger Log = LogManager.GetCurrentClassLogger();
  }
  internal static class Timing
  {
    public static Func<TArg, TResult> l<TArg, TResult>(string name, Func<TArg, TResult> func) => WithTiming(name, func);

    public static Func<TArg, TResult> WithTiming<TArg, TResult>(string name, Func<TArg, TResult> func)
    {
      // A non-null arg joins the name; for example, "Load" with 7 logs "Load(7)".
      return arg => Measure<TResult>(arg != null ? $"{name}({arg})" : name, () => func(arg));
    }

    public static Func<TResult> WithTiming<TResult>(string name, Func<TResult> func)
    {
      return () => Measure<TResult>(name, func);
    }

    /// <summary>
    /// The counters are read first and compared in finally, so the line is logged even when func
    /// throws.
    /// </summary>
    private static TResult Measure<TResult>(string name, Func<TResult> func)
    {
      long resultsBefore = rrrlr.llr;
      long lookupsBefore = rltlr.lt;
      Stopwatch stopwatch = Stopwatch.StartNew();
      try
      {
        return func();
      }
      finally
      {
        Log.Info($"Timing: {name} took {stopwatch.ElapsedMilliseconds} ms " +
          $"({rrrlr.llr - resultsBefore} results loaded, {rltlr.lt - lookupsBefore} display-name lookups)");
      }
    }

    private static readonly Logger Log = LogManager.GetCurrentClassLogger();
  }
}
