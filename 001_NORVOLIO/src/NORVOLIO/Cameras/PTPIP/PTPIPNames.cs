// The PTP/IP channel and packets that PTPIPConnection (NORVOLIO.CLI.MTPIP) names are PtpIpChannel and the PtpIp*
// packets: same wire layout, same roles; their common base llrllll is PTPIPPacket (see PTPIPPacket.cs).
global using PTPIPChannel = PtpIpChannel;
global using PTPIPInitCommandRequest = PtpIpInitCommandRequest;
global using PTPIPInitEventRequest = PtpIpInitEventRequest;
global using PTPIPInitCommandAck = PtpIpInitCommandAck;
global using PTPIPInitEventAck = PtpIpInitEventAck;
global using PTPIPInitFail = PtpIpInitFail;
global using PTPIPEventRequestPacket = PtpIpEventPacket;
global using PTPIPDataPacket = PtpIpDataPacket;
global using PTPIPEndDataPacket = PtpIpEndDataPacket;
