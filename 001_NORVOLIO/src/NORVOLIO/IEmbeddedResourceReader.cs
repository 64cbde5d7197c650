/*
 * Returns the text for a resource name, given the assemblies to look in.
 */
namespace NORVOLIO;

internal interface IEmbeddedResourceReader
{
	string ReadText(System.Collections.Generic.IEnumerable<System.Reflection.Assembly> assemblies, string name);
}
