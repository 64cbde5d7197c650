/*
 * Exception type that requires a message and can wrap an inner exception.
 */
using System;

internal class CameraConnectionException : Exception
{
    public CameraConnectionException(string message) : base(message) {}
    public CameraConnectionException(string message, Exception inner) : base(message, inner) { }
}
