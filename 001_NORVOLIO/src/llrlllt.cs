using System;
using System.Collections.Generic;

/// <summary>
/// The settings catalogs (property tables, tltrlr) by camera model id (trllrl.rr, the model name a
/// camera or snapshot carries): l gives a model's catalog or null, r tells whether a model has one,
/// t is the whole map. Which table belongs to which model is not recorded in this program, so the
/// map holds no entries and no model has a catalog.
/// </summary>
internal static class llrlllt
{
	private static readonly Dictionary<string, tltrlr> catalogs = new Dictionary<string, tltrlr>(StringComparer.OrdinalIgnoreCase);

	public static Dictionary<string, tltrlr> t() => catalogs;

	public static tltrlr l(string model) => model != null && catalogs.TryGetValue(model, out tltrlr catalog) ? catalog : null;

	public static bool r(string model) => l(model) != null;
}
