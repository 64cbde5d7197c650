/*
 * Holds the state of one in-flight operation for the thread waiting in PTPIPConnection.Transact,
 * while receive callbacks fill it in. Start and data packets build the incoming buffer, and the
 * operation response stores the result and releases the wait. A channel disconnect also releases
 * the wait, with the transaction marked failed. Each data step updates an activity timestamp that
 * the waiter uses to tell a slow transfer from a stalled one.
 */
using NORVOLIO.Debugging;

namespace NORVOLIO.CLI.MTPIP
{
  class PTPIPTransaction
  {
    private static readonly Logger logger = LogManager.GetCurrentClassLogger();

    private byte[] datain;
    private int datapos;
    private int expected;

    public byte[] data
    {
      get
      {
        // The buffer can be larger than what has arrived, so only the first datapos bytes are
        // copied out. When it is exactly full the array itself is returned, and null means there
        // was no data phase.
        if ((datain != null) && (datapos != datain.Length))
        {
          return datain.Take(datapos).ToArray();
        }
        return datain;
      }
    }

    public int dataReceived => datapos;

    /// <summary>
    /// Reports 0 until a start or data packet creates the buffer.
    /// </summary>
    public int dataExpected => datain == null ? 0 : expected;

    private uint[] rspparms;
    private ushort rspcode;
    private bool _failed;

    public uint[] responseParameters => rspparms;
    public ushort responseCode => rspcode;

    public ManualResetEventSlim completed => done;
    public bool failed
    {
      get => _failed;
      private set => _failed = value;
    }

    private readonly ManualResetEventSlim done = new ManualResetEventSlim(false);
    private long _lastActivity = Environment.TickCount;

    /// <summary>
    /// Tick count of the last activity (transaction start or data progress) in this transaction
    /// </summary>
    public long lastActivity => Interlocked.Read(ref _lastActivity);

    /// <summary>
    /// Record activity (e.g. data progress) of this transaction
    /// </summary>
    private void Touch() => Interlocked.Exchange(ref _lastActivity, Environment.TickCount);

    public void Start_Data_Packet(int totalLength)
    {
      // Negative lengths become 0. The buffer starts empty and grows as data arrives, instead of
      // being allocated at the announced size.
      expected = Math.Max(totalLength, 0);
      datain = Array.Empty<byte>();
      datapos = 0;
      Touch();
    }

    public void Data_Packet(byte[] newData)
    {
      Touch();
      if (datain == null)
      {
        logger.Warning("Data packet received before start data packet");
        datain = new byte[newData.Length];
        datapos = 0;
        expected = newData.Length;
      }
      else if (datapos + newData.Length > expected)
      {
        logger.Warning($"More data received ({datapos + newData.Length}) than announced ({expected})");
        expected = datapos + newData.Length;
      }
      int required = datapos + newData.Length;
      if (required > datain.Length)
      {
        // Growth doubles the buffer without going past the announced total, and never below what
        // is needed. With 1000 bytes expected and packets of 300, 300 and 400, the size goes 300,
        // 600, then 1000.
        int grown = (int)Math.Min((long)datain.Length * 2, expected);
        Array.Resize(ref datain, Math.Max(required, grown));
      }
      newData.CopyTo(datain, datapos);
      datapos += newData.Length;
    }
    public void Operation_Response_Packet(ushort responseCode, uint[] parameters)
    {
      // Stores the code and parameters before releasing the waiter that reads them.
      rspcode = responseCode;
      rspparms = parameters;
      done.Set();
    }

    public void command_Channel_Disconnected()
    {
      // The failed flag is set before done, so the woken waiter sees it and reports a lost
      // connection.
      failed = true;
      done.Set();
    }
  }
}
