using System;
using System.IO;
using System.Text;
using NORVOLIO.Debugging;

internal class EosMonitorReader
{
  private lltlrtr eosCamera;

  static private Logger logger = LogManager.GetCurrentClassLogger();

  public EosMonitorReader(tltlrl camera)
  {
    if (camera == null)
      throw new ArgumentNullException("camera", "Camera cannot be null");
    // Only a camera of type lltlrtr can carry the vendor commands sent below.
    eosCamera = camera as lltlrtr;
    if (eosCamera == null)
      throw new ArgumentException("Supplied camera is invalid");
  }

  private void OpenMonitor()
  {
    byte[] buffer;
    uint[] result;
    uint responseCode;
    uint lResultVar;

    using (var stream = new MemoryStream())
    using (var writer = new BinaryWriter(stream))
    {
      // The command name is ASCII with a zero byte after it, followed by little-endian 32-bit
      // words from BinaryWriter.
      writer.Write(Encoding.ASCII.GetBytes("MonOpen"));
      writer.Write((byte)0);

      writer.Write(1u);
      writer.Write(2u);

      writer.Write(0u);
      writer.Write(0u);
      writer.Write(0u);
      writer.Write(0u);
      writer.Write(0u);

      buffer = stream.ToArray();
    }

    logger.Info(rrllltl.t(buffer));

    lResultVar = eosCamera.ExecuteCommandWriteData(0x9052, [0, 0], out result, out responseCode, buffer);

    logger.Info($"Command: Result=0x{lResultVar:X}, responseCode=0x{responseCode:X}");
  }

  private void CloseMonitor()
  {
    byte[] buffer;
    uint[] result;
    uint responseCode;
    uint lResultVar;

    using (var stream = new MemoryStream())
    using (var writer = new BinaryWriter(stream))
    {
      writer.Write(Encoding.ASCII.GetBytes("MonClose"));
      writer.Write((byte)0);

      writer.Write(1u);
      writer.Write(2u);

      writer.Write(0u);
      writer.Write(0u);
      writer.Write(0u);
      writer.Write(0u);
      writer.Write(0u);

      buffer = stream.ToArray();
    }

    logger.Info(rrllltl.t(buffer));

    lResultVar = eosCamera.ExecuteCommandWriteData(0x9052, [0, 0], out result, out responseCode, buffer);

    logger.Info($"Command: Result=0x{lResultVar:X}, responseCode=0x{responseCode:X}");
  }

  private byte[] ReadMemoryChunk(uint offset, uint length, uint address)
  {
    byte[] buffer;
    uint[] result;
    uint responseCode;
    uint lResultVar;
    byte[] lFinalData;

    using (var stream = new MemoryStream())
    using (var writer = new BinaryWriter(stream))
    {
      writer.Write(Encoding.ASCII.GetBytes("MonReadAndGetData"));
      writer.Write((byte)0);

      writer.Write(3u); // number of params
      writer.Write(2u);

      writer.Write(address);
      // Each parameter is framed as a 2 marker followed by the value and three zero words; the
      // length parameter alone gets a fourth zero word before the end of the command.
      writer.Write(0u);
      writer.Write(0u);
      writer.Write(0u);

      writer.Write(2u);

      writer.Write(offset);
      writer.Write(0u);
      writer.Write(0u);
      writer.Write(0u);

      writer.Write(2u);

      writer.Write(length);
      writer.Write(0u);
      writer.Write(0u);
      writer.Write(0u);
      writer.Write(0u);

      buffer = stream.ToArray();
    }

    logger.WriteText2("EPB:MRAGD", rrllltl.t(buffer));

    // The command is sent first and the data is fetched by the next call, so the read only returns
    // what this request set up.
    lResultVar = eosCamera.ExecuteCommandWriteData(0x9052, [0, 1], out result, out responseCode, buffer);

    logger.Info($"Command: Result=0x{lResultVar:X}, responseCode=0x{responseCode:X}");

    lResultVar = eosCamera.ExecuteCommandReadData(0x905F, [0, length, 1], out result, out responseCode, out lFinalData);

    logger.Info($"Read: Result=0x{lResultVar:X}, responseCode=0x{responseCode:X}");
    logger.Info(rrllltl.t(lFinalData));

    return lFinalData;
  }

  private string GetNullTerminatedString(byte[] bytes)
  {
    var stringBuilder = new StringBuilder();

    foreach (byte b in bytes)
    {
      if (b == 0x00) break;
      stringBuilder.Append((char)b);
    }

    return stringBuilder.ToString();
  }

  private byte[] ReadMemory(uint address, int reserved, int length)
  {
    uint offset = 0;
    // A length of zero or less skips the loop but still opens and closes the session, and returns
    // an empty array.
    int remaining = length;

    OpenMonitor();

    byte[] fullData = null;

    using (var ms = new MemoryStream())
    {
      while (remaining > 0)
      {
        // Reads go in blocks of at most 8192 bytes; 20000 bytes takes requests of 8192, 8192 and
        // 3616 at offsets 0, 8192 and 16384.
        int chunk = Math.Min(remaining, 8192);
        logger.Info("Reading " + chunk.ToString() + " bytes...");
        var data = ReadMemoryChunk(offset, (uint)chunk, address);

        // Appends whatever the read returned, so if a chunk comes back short the result is shorter
        // and later data shifts down.
        ms.Write(data, 0, data.Length);              // sequential append
        offset += (uint)chunk;                       // next region starts here
        remaining -= chunk;
      }

      fullData = ms.ToArray();
    }

    // This is not in a finally block, so if a chunk read throws, the session opened above stays
    // open.
    CloseMonitor();

    return fullData;
  }

  public void OpenAndCloseMonitor()
  {
    OpenMonitor();
    CloseMonitor();
  }
}
