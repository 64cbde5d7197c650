/*
 * Writes one property as a string key with a string value.
 */
namespace NORVOLIO;

internal interface IPropertyWriter
{
	void Write(string key, string value);
}
