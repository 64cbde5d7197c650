/*
 * Exception raised for invalid, mismatched or unsupported serialised data.
 */
using System;


internal class rltrrtr : Exception
{
	public rltrrtr(string message) : base(message)
	{
	}
}
