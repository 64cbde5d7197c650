/*
 * Exception that carries only a message and adds no behaviour of its own.
 */
using NORVOLIO;
using System;

namespace NORVOLIO.FoCal.Core
{
    class CameraValueException : System.Exception
    {
        public CameraValueException(string message) : base(message)
        {

        }
    }
}
