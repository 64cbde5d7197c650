/*
 * Resolves, reads and writes result values by integer key; the global alias rrlltll also names
 * this interface.
 */
global using rrlltll = NORVOLIO.ICmsTestResultValueReference;

namespace NORVOLIO;

public interface ICmsTestResultValueReference
{
	object Resolve(int key, object source);
	object GetValue(int key, int? index);
	object SetValue(int key, int? index, object value);
}
