/*
 * Writes codec-encoded frames to a log file or to a stream the caller supplies. Open creates the
 * directory if needed, builds a name from the local time, adds a counter so no existing file is
 * overwritten, and opens the file so others can read it while it is written; SetStream replaces
 * this step. Render needs one of them to have run first, and it flushes after every frame. Close
 * disposes the stream and clears it.
 */
using System;
using System.IO;
using System.Text;

internal class LogFileRenderer : NORVOLIO.Communications.Servers.IPhoneBookBoundResponseWorker
{
	private static readonly bool shouldFlush = true;

	private Stream stream;

	private string GetUniquePath(string path)
	{
		string directoryName = Path.GetDirectoryName(path);
		string fileNameWithoutExtension = Path.GetFileNameWithoutExtension(path);
		string extension = Path.GetExtension(path);
		int num = 1;
		while (true)
		{
			if (!File.Exists(path))
			{
				return path;
			}
			// For example, if x.dbg2 exists, the next names tried are x_1.dbg2, then x_2.dbg2,
			// until one does not exist.
			path = Path.Combine(directoryName, fileNameWithoutExtension + "_" + num + extension);
			num++;
		}
	}

	public static string CreateFileName()
	{
		StringBuilder stringBuilder = new StringBuilder();
		stringBuilder.Append(DateTime.Now.ToString("yyMMdd_HHmmss"));
		stringBuilder.Append("_FoCal");
		stringBuilder.Append(".dbg2");
		return stringBuilder.ToString();
	}

	public string Open(string logPath)
	{
		if (string.IsNullOrEmpty(logPath))
		{
			throw new Exception("Logging enabled but no directory specified");
		}
		try
		{
			if (!Directory.Exists(logPath))
			{
				Directory.CreateDirectory(logPath);
			}
		}
		catch (Exception)
		{
		}
		try
		{
			string path = GetUniquePath(Path.Combine(logPath, CreateFileName()));
			stream = new FileStream(path, FileMode.Create, FileAccess.Write, FileShare.Read);
			return path;
		}
		catch (Exception)
		{
		}
		return null;
	}

	public void SetStream(Stream stm)
	{
		stream = stm;
	}

	public void Close()
	{
		if (stream != null)
		{
			stream.Close();
			stream.Dispose();
			stream = null;
		}
	}

	public void Render(LogFrame frame)
	{
		byte[] array = LogFrameCodec.Encode(frame);
		stream.Write(array, 0, array.Length);
		if (shouldFlush)
		{
			stream.Flush();
		}
	}
}
