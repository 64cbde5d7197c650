global using rlltll = LogFrame;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using NORVOLIO.Communications.Servers;

namespace NORVOLIO.Debugging
{
	/// <summary>
	/// Holds the renderers every Logger writes to: the console (InitLogging), the log file stream
	/// (CreateLogFile/StopLogFile) and TCP debug sockets (AddSocketRenderer).
	/// </summary>
	public static class LogManager
	{
		private static readonly object sync = new object();

		private static readonly List<IPhoneBookBoundResponseWorker> renderers = new List<IPhoneBookBoundResponseWorker>();

		private static LogFileRenderer fileRenderer;

		private static ConsoleRenderer consoleRenderer;

		// Trace frames are off until switched on.
		private static readonly HashSet<LogFrame.FrameTypes> inactiveTypes = new HashSet<LogFrame.FrameTypes> { LogFrame.FrameTypes.Trace };

		public static void InitLogging(bool logToConsole)
		{
			lock (sync)
			{
				if (logToConsole && consoleRenderer == null)
				{
					consoleRenderer = new ConsoleRenderer();
					renderers.Add(consoleRenderer);
				}
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static Logger GetCurrentClassLogger(string name = null)
		{
			return new Logger(name ?? StackFrameNames.GetFrameClassName(new StackFrame(1, false)));
		}

		public static bool IsLoggingToFile => fileRenderer != null;

		public static string GetNewFilename()
		{
			return LogFileRenderer.CreateFileName();
		}

		public static void CreateLogFile(Stream stream)
		{
			var renderer = new LogFileRenderer();
			renderer.SetStream(stream);
			lock (sync)
			{
				CloseLogFile();
				fileRenderer = renderer;
				renderers.Add(renderer);
			}
		}

		public static void StopLogFile()
		{
			lock (sync)
			{
				CloseLogFile();
			}
		}

		private static void CloseLogFile()
		{
			if (fileRenderer != null)
			{
				renderers.Remove(fileRenderer);
				fileRenderer.Close();
				fileRenderer = null;
			}
		}

		public static void AddSocketRenderer(IPEndPoint endpoint)
		{
			var renderer = new TcpRenderer(endpoint);
			lock (sync)
			{
				renderers.Add(renderer);
			}
		}

		public static void SetFrameTypeActive(LogFrame.FrameTypes type, bool active)
		{
			lock (sync)
			{
				if (active)
				{
					inactiveTypes.Remove(type);
				}
				else
				{
					inactiveTypes.Add(type);
				}
			}
		}

		internal static bool IsFrameTypeActive(LogFrame.FrameTypes type)
		{
			lock (sync)
			{
				return !inactiveTypes.Contains(type);
			}
		}

		internal static void Render(LogFrame frame)
		{
			lock (sync)
			{
				foreach (var renderer in renderers)
				{
					// A failing renderer (closed stream, lost socket) must not break the caller.
					try
					{
						renderer.Render(frame);
					}
					catch (Exception)
					{
					}
				}
			}
		}
	}
}
