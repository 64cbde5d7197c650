/*
 * Exception whose constructor also logs the message, prefixed by source, under the tag.
 */
using System;

using NORVOLIO.Debugging;

internal class llrl : Exception
{
    public llrl(string tag, string source, string message) : base(message)
    {
        Log.WriteText2(tag, source + ": " + message);
    }

    private static Logger Log = LogManager.GetCurrentClassLogger();
}
