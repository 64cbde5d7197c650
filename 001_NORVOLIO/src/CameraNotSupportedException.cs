/*
 * Plain exception with an optional message, also usable project-wide through the global alias
 * llltlrr.
 */
global using llltlrr = CameraNotSupportedException;
using System;

internal class CameraNotSupportedException : Exception
{
    public CameraNotSupportedException() {}

    public CameraNotSupportedException(string message) : base(message) {}
}
