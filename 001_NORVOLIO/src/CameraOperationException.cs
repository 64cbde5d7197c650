/*
 * Exception type that requires a message and can wrap an inner exception.
 */
using System;

internal class CameraOperationException : Exception
{
    public CameraOperationException(string message) : base(message) {}
    public CameraOperationException(string message, Exception inner) : base(message, inner) { }
}
