/*
 * Plain exception type with an optional message and no added fields or behaviour.
 */
using System;

internal class CameraBusyException : Exception
{
    public CameraBusyException() {}

    public CameraBusyException(string message) : base(message) {}
}
