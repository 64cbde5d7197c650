/*
 * Helpers for AggregateException and Exception messages. LogAndRethrow flattens nested aggregates
 * and writes one error log line per inner exception. It then throws the first flattened inner
 * exception itself. GetMessages joins the flattened messages one per line, and GetMessage returns
 * a single exception's message.
 */
global using rlttltt = NORVOLIO.ExceptionExtensions;
using System;
using System.Text;
using NORVOLIO.Debugging;

namespace NORVOLIO;

internal static class ExceptionExtensions
{
    public static void LogAndRethrow(this AggregateException ae)
    {
        foreach (var e in ae.Flatten().InnerExceptions)
        {
            logger.Error("[AE] Exception thrown: " + e.Message);
        }

        foreach (var e in ae.Flatten().InnerExceptions)
        {
            throw e;
        }
    }

    public static string GetMessage(this Exception ex)
    {
        return ex.Message;
    }

    public static string GetMessages(this AggregateException ae)

    {
        StringBuilder sb = new StringBuilder();
        foreach (var e in ae.Flatten().InnerExceptions)
        {
            sb.AppendLine(e.Message.ToString());
        }

        return sb.ToString();
    }

    private static readonly Logger logger = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger(null);
}
