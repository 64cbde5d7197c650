using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;

namespace NORVOLIO.Debugging
{
	/// <summary>
	/// A named logger: each call builds a LogFrame (class, calling method, tag, message) and hands
	/// it to LogManager, which sends it to the console, the log file and the socket renderers.
	/// </summary>
	public class Logger
	{
		private readonly string name;

		internal Logger(string name)
		{
			this.name = name;
		}

		public void Trace(string message) => Write(LogFrame.FrameTypes.Trace, null, message);

		public void Debug(string message) => Write(LogFrame.FrameTypes.Debug, null, message);

		public void Info(string message) => Write(LogFrame.FrameTypes.Info, null, message);

		public void Warning(string message) => Write(LogFrame.FrameTypes.Warning, null, message);

		public void Error(string message) => Write(LogFrame.FrameTypes.Error, null, message);

		public void Critical(string message) => Write(LogFrame.FrameTypes.Critical, null, message);

		public void Success(string message) => Write(LogFrame.FrameTypes.Success, null, message);

		public void ToDo(string message) => Write(LogFrame.FrameTypes.ToDo, null, message);

		public void WriteText2(string tag, string message) => Write(LogFrame.FrameTypes.Info, tag, message);

		public void Exception(Exception ex, string message = null)
		{
			Write(LogFrame.FrameTypes.Error, ex?.GetType().Name, message == null ? ex?.ToString() : message + ": " + ex);
		}

		public void SetThreadName(string threadName)
		{
			// A thread's name can be set only once.
			if (Thread.CurrentThread.Name == null)
			{
				Thread.CurrentThread.Name = threadName;
			}
			Write(LogFrame.FrameTypes.Control, "Thread", threadName);
		}

		public static string FormatEnum(Enum value)
		{
			if (value == null)
			{
				return "null";
			}
			return value + " (" + Convert.ToInt64(value) + ")";
		}

		private void Write(LogFrame.FrameTypes type, string tag, string message)
		{
			if (!LogManager.IsFrameTypeActive(type))
			{
				return;
			}
			// The caller is the first frame outside this class (the level methods may be inlined).
			var method = new StackTrace(1, false).GetFrames()?.Select(f => f.GetMethod()).FirstOrDefault(m => m?.DeclaringType != typeof(Logger));
			LogManager.Render(new LogFrame(type, name, method?.Name, tag, method?.GetParameters(), message));
		}
	}
}
