// The outgoing init requests of NORVOLIO.Cameras.PTPIP are the same packets as PtpIpInitCommandRequest
// and PtpIpInitEventRequest (same constructors, same ToBytes).
global using PTPIPInitCommandRequest = PtpIpInitCommandRequest;
global using PTPIPInitEventRequest = PtpIpInitEventRequest;
