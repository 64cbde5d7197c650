/*
 * Exception carrying only a message, with nothing beyond the base Exception.
 */
using System;

namespace NORVOLIO.Cameras.MTP;

class MtpOperationException : Exception
{
    public MtpOperationException(string message) : base(message) { }
}
