/*
 * Describes one indexed result value: how to get or set it on a source, optionally at a collection
 * index, and its kinds and type.
 */
using System;
using System.Collections.Generic;

namespace NORVOLIO;

internal interface ICmsTestResultValueByKeyReadonly
{
	int Index { get; }
	object GetValue(object source, int? index);
	object SetValue(object source, int? index, object value);
	bool IsReadOnly { get; }
	bool IsCollection { get; }
	HashSet<CmsTestResultValueKind> Kinds { get; }
	Type ValueType { get; }
}
