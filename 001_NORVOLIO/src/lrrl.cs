/*
 * Writes a file through a temporary sibling at path + ".tmp". The content is copied over the
 * target only when the writer callback returns true, and the temporary file is deleted in every
 * case; a failed delete is logged, not thrown. l adapts a plain write action to this flow by
 * always reporting success.
 */
using System;
using System.IO;
using NORVOLIO.Debugging;

internal static class lrrl
{
    static readonly Logger Log = LogManager.GetCurrentClassLogger();

    internal static void l(string path,Action<Stream> write)
    {
        // The return value is ignored because WriteAndSucceed always returns true; exceptions from
        // write still propagate.
        r(path, WriteAndSucceed);
        bool WriteAndSucceed(Stream s)
        {
            write(s);
            return true;
        }
    }

    internal static bool r(string path, Func<Stream, bool> function)
    {
        if (File.Exists(path))
        {
            // Opening an existing target for writing with FileShare.None, then disposing it at the
            // end of the block, throws if another handle holds the file. A locked target therefore
            // fails before any temporary file is written.
            using var exists_lock = new FileStream(path, FileMode.Open, FileAccess.Write, FileShare.None);
        }

        string tempPath = path + ".tmp";
        bool ok = false;
        try
        {
            using (FileStream fs = File.Create(tempPath))
            {
                ok = function(fs);
            }

            if (ok)
            {
                try
                {
                    File.Copy(tempPath, path, overwrite: true);
                }
                catch (UnauthorizedAccessException e)
                {
                    // Copy failures are rethrown with the target path in the message and the
                    // original exception as the inner one.
                    throw new UnauthorizedAccessException("Couldn't replace " + path + ": " + e.Message, e);
                }
                catch (IOException e)
                {
                    throw new IOException("Couldn't replace " + path + ": " + e.Message, e);
                }
            }
                
            return ok;
        }
        finally
        {
            if (File.Exists(tempPath))
            {
                try
                {
                    File.Delete(tempPath);
                }
                catch (Exception e)
                {
                    Log.Exception(e, $"Couldn't delete temporary file {tempPath}");
                }
            }
        }
    }
}
