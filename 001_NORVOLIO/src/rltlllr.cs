using System;
using NORVOLIO.Networking.RNP;

/// <summary>
/// Carries an exception as an internal message and is never put on the wire; the packet type 100 is
/// forced by cast.
/// </summary>
internal class rltlllr : rlrtrrr
{
    private readonly Exception exception;
    public Exception l
    {
        get { return exception; }
    }

    public rltlllr(Exception error)
        : base(Commands.Internal, (rlrtrrr.PacketType)100)
    {
        exception = error;
    }
}
