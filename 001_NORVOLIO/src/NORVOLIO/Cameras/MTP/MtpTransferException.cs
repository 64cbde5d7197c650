/*
 * Exception carrying only a message, also reachable through the global alias rlllltt.
 */
global using rlllltt = NORVOLIO.Cameras.MTP.MtpTransferException;
using System;

namespace NORVOLIO.Cameras.MTP;

class MtpTransferException : Exception
{
    public MtpTransferException(string message) : base(message) { }
}
