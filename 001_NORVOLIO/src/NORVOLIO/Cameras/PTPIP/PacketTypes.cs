namespace NORVOLIO.Cameras.PTPIP
{
  /// <summary>
  /// PTP/IP packet types, the 32-bit value that follows the length of every packet.
  /// </summary>
  public enum PacketTypes : uint
  {
    InitCommandRequest = 1,
    InitCommandAck = 2,
    InitEventRequest = 3,
    InitEventAck = 4,
    InitFail = 5,
    OperationRequestPacket = 6,
    OperationResponsePacket = 7,
    Event = 8,
    StartDataPacket = 9,
    DataPacket = 10,
    CancelPacket = 11,
    EndDataPacket = 12,
    ProbeRequest = 13,
    ProbeResponse = 14
  }
}
