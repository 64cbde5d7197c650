// RNPPacket is the relay's Packet (same magic, layout and Parse); the RUDI status frame Parse
// builds is rltllrt, and rltlllr is the exception packet handed to the handlers when parsing fails.
global using RNPPacket = Packet;
global using RNPRUDIPkt = rltllrt;
global using RNPExceptionPkt = rltlllr;
