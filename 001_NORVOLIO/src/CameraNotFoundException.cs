/*
 * Plain exception type with an optional message and no added fields or behaviour.
 */
using System;

internal class CameraNotFoundException : Exception
{
    public CameraNotFoundException() {}

    public CameraNotFoundException(string message) : base(message) {}
}
