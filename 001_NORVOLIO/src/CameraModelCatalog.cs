/*
 * Lazily builds two static catalogs of camera models, each grouped by the model's rlr value, from
 * the names in ttllrl.lr. Every model goes into allModels, and it also goes into supportedModels
 * when lllrttr.r accepts its name. The listing methods call Build on first use. They then return
 * flattened copies, or the catalog's own list for a single manufacturer. The predicates and
 * FindModel do not touch the catalogs; they work on a model or name directly.
 */
#nullable enable
using System.Collections.Generic;
using NORVOLIO.Debugging;
using NORVOLIO.GCI.Common.Cameras;

internal class CameraModelCatalog
{
    private static readonly Logger Log = LogManager.GetCurrentClassLogger();

    private static Dictionary<Manufacturers, List<trllrl>> supportedModels = null;
    private static Dictionary<Manufacturers, List<trllrl>> allModels = null;

    /// <summary>
    /// One pass fills both dictionaries, so after any call both are non-null and later null checks
    /// skip the rebuild.
    /// </summary>
    private static void Build()
    {
        supportedModels = new Dictionary<Manufacturers, List<trllrl>>();
        allModels = new Dictionary<Manufacturers, List<trllrl>>();

        foreach (string name in ttllrl.lr)
        {
            trllrl model = trllrl.rt(name);

            if (!allModels.ContainsKey(model.rlr))
            { allModels.Add(model.rlr, new List<trllrl>()); }
            allModels[model.rlr].Add(model);

            if (lllrttr.r(name))
            {
                if (!supportedModels.ContainsKey(model.rlr))
                { supportedModels.Add(model.rlr, new List<trllrl>()); }
                supportedModels[model.rlr].Add(model);
            }
        }
    }

    public static bool IsNameSupported(string name) => IsSupported(trllrl.lr(name));
    /// <summary>
    /// A null model is never supported; it short-circuits before rr is read.
    /// </summary>
    public static bool IsSupported(trllrl? model) => (model != null) && lllrttr.r(model.rr);
    public static bool IsExperimental(trllrl? model) => lllrttr.l(model?.rr);


    public static IEnumerable<trllrl> AllModels()
    {
        if (allModels == null) { Build(); }

        // A new list is built on every call, so callers can modify it without affecting the
        // catalog.
        List<trllrl> models = new List<trllrl>();
        foreach (var entry in allModels!)
        { models.AddRange(entry.Value); }
        return models;
    }
    public static IEnumerable<trllrl> SupportedModels()
    {
        if (supportedModels == null) { Build(); }

        List<trllrl> models = new List<trllrl>();
        foreach (var entry in supportedModels!)
        { models.AddRange(entry.Value); }
        return models;
    }

    public static IEnumerable<trllrl>? SupportedModelsFor(Manufacturers manufacturer)
    {
        if (supportedModels == null) { Build(); }
        // Returns the catalog's own list rather than a copy, and null for a manufacturer with no
        // supported models rather than an empty sequence.
        if (supportedModels!.TryGetValue(manufacturer, out var models)) { return models; }
        return null;
    }


    public static trllrl? FindModel(string name)
    {
        // Null, empty or whitespace-only input returns null before any lookup.
        name = name?.Trim();
        if (string.IsNullOrEmpty(name)) { return null; }

        string? key = ttltrt.l.r(name!);
        // A null or empty key from ttltrt.l.r also yields null.
        if (!string.IsNullOrEmpty(key)) { return trllrl.rt(key!); }
        return null;
    }
}
