using System.IO;
using NORVOLIO.Debugging;
using Xunit;

public class LoggingTests
{
    [Fact]
    public void LogFileHoldsEachLineWithItsTypeAndClassAndStopsAtStopLogFile()
    {
        var stream = new MemoryStream();
        Logger log = LogManager.GetCurrentClassLogger();
        LogManager.CreateLogFile(stream);
        log.Warning("lens not found");
        log.Trace("off until switched on");
        LogManager.StopLogFile();
        log.Info("after the file closed");

        var reader = new LogFileReader(new MemoryStream(stream.ToArray()));
        LogFrame frame = reader.ReadFrame();
        Assert.Equal(LogFrame.FrameTypes.Warning, frame.FrameType);
        Assert.Equal("lens not found", frame.Message);
        Assert.Equal(nameof(LoggingTests), frame.SourceClass);
        Assert.Null(reader.ReadFrame());
        Assert.False(LogManager.IsLoggingToFile);
    }
}
