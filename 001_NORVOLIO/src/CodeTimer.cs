/*
 * Starts a stopwatch on construction and, on Dispose, logs the name and elapsed milliseconds at
 * debug level, so a using block times its body.
 */
using System;
using System.Diagnostics;
using NORVOLIO.Debugging;

public class CodeTimer : IDisposable
{
	private readonly Stopwatch stopwatch;

	private readonly string name;

	private readonly Logger logger;

	public CodeTimer(Logger logger, string name)
	{
		this.name = name;
		this.logger = logger;
		stopwatch = Stopwatch.StartNew();
	}

	public void Dispose()
	{
		stopwatch.Stop();
		logger.Debug($"CodeTimer[{name}]: {stopwatch.ElapsedMilliseconds}mS");
	}
}
