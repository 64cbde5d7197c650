/*
 * Exception with an optional message, also reachable through the global alias rllllrr.
 */
global using rllllrr = NORVOLIO.Cameras.MTP.MtpException;
using System;

namespace NORVOLIO.Cameras.MTP;

class MtpException : Exception
{
    public MtpException() { }
    public MtpException(string message) : base(message) { }
}
