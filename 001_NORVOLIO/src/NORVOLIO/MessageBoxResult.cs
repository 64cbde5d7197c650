/*
 * Dialog outcomes from None to Yes, stored as int values zero to three.
 */
namespace NORVOLIO;

internal enum MessageBoxResult : int
{
	None = 0,
	Ok = 1,
	Cancel = 2,
	Yes = 3
}
