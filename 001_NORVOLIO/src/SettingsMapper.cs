/*
 * Maps setting values from a source settings set onto a target one, matching settings by USID and
 * reporting one MapResult per setting. The constructor loads the source's catalog by its
 * SourceUCID. Map loads the target's catalog, hands it to target.l, takes result from target.lt(),
 * and then writes the matched values into result's setting entities in place. Each setting passes
 * through availability, write support, name and read-only checks before value matching, and the
 * first check that fails sets its status.
 */
using System.Collections.Generic;
using System.Linq;
using NORVOLIO.Cameras.Settings;
using NORVOLIO.Debugging;

internal class SettingsMapper
{
    private readonly tltltr source;
    /// <summary>
    /// Used to build the source's UI info and read the source-side names in Map.
    /// </summary>
    private readonly tltrlr sourceCatalog;

    private static readonly Logger log = LogManager.GetCurrentClassLogger();

    /// <summary>
    /// Status values stay in lockstep with the branches in Map.
    /// </summary>
    [rrlrllr]
    public enum MapStatus
    {
        Mapped,
        Unchanged,
        Unsupported,
        PartialMatch,
        MissingInSource,
        NameMismatch,
        SourceReadOnly,
        DestinationReadOnly,
        NoMatch,
        Skipped,
        PartialMatchFailed
    }

    [rrlrltl]
    public class MapResult
    {
        [rltrttl("usid", false)]
        public string Usid;

        [rltrttl("name", false)]
        public string Name;

        [rltrttl("group", false)]
        public Groups Group;

        [rltrttl("status", false)]
        public MapStatus Status;

        [rltrttl("sourceValue", false)]
        public string SourceValue;

        [rltrttl("destValue", false)]
        public string DestValue;

        /// <summary>
        /// The value fields are filled only for Mapped and PartialMatch (both values), and for
        /// NoMatch and PartialMatchFailed (source value only).
        /// </summary>
        public MapResult(string usid, string name, Groups group, MapStatus status, string sourceValue = null, string destValue = null)
        {
            this.Usid = usid;
            this.Name = name;
            this.Group = group;
            this.Status = status;
            this.SourceValue = sourceValue;
            this.DestValue = destValue;
        }
    }

    public SettingsMapper(tltltr source)
    {
        this.source = source;
        sourceCatalog = llrlllt.l(source.l.SourceUCID);
    }

    public IEnumerable<MapResult> Map(tltltr target, out tltltr result)
    {
        var catalog = llrlllt.l(target.l.SourceUCID);
        target.l(catalog);
        result = target.lt();
        var list = new List<MapResult>();
        // Each setting looks up its source twice by USID with FirstOrDefault, a linear scan, and
        // only the first source entity with that USID is used.
        foreach (var setting in result.t)
        {
            var usid = setting.USID;
            var text = catalog.tllrt(usid);
            var group = catalog.tlrll(usid);
            var targetInfo = lrllr.UISetting.Create(setting, catalog, false, false);
            // Target settings without UI info, or that are read-only, internal or actions, are
            // left out of the results with no status.
            if (targetInfo == null || IsSkipped(targetInfo))
            {
                continue;
            }

            var sourceSetting = source.t.FirstOrDefault((SettingEntity entity) => entity.USID == usid);
            if (sourceSetting == null)
            {
                list.Add(new MapResult(usid, text, group, MapStatus.MissingInSource));
                continue;
            }

            var sourceInfo = lrllr.UISetting.Create(sourceSetting, sourceCatalog, false, false);
            if (sourceInfo == null)
            {
                // A source setting without UI info is also dropped silently.
                continue;
            }

            // Copied before the support check, so even settings reported as Unsupported carry the
            // source's write flag into result.
            setting.EnabledForWrite = sourceSetting.EnabledForWrite;
            if (!sourceInfo.EnabledForWrite)
            {
                list.Add(new MapResult(usid, text, group, MapStatus.Unsupported));
                continue;
            }

            if (IsSkipped(sourceInfo))
            {
                // Unlike a skipped target, a skipped source is reported.
                list.Add(new MapResult(usid, text, group, MapStatus.Skipped));
                continue;
            }

            var text2 = sourceCatalog.tlltl(usid);
            var text3 = catalog.tlltl(usid);
            if (text2 != text3)
            {
                log.Warning(text3 + " - name mismatch, dest is " + text2);
                // Differing names are still accepted when catalog.trllr allows the pair; otherwise
                // the setting is reported as NameMismatch.
                if (!catalog.trllr(text2, text3))
                {
                    list.Add(new MapResult(usid, text, group, MapStatus.NameMismatch));
                    continue;
                }
            }

            if (sourceInfo.CannotSet != targetInfo.CannotSet)
            {
                log.Warning(text3 + " - Read only status mismatch");
                if (sourceInfo.CannotSet)
                {
                    list.Add(new MapResult(usid, text, group, MapStatus.SourceReadOnly));
                    continue;
                }

                if (targetInfo.CannotSet)
                {
                    list.Add(new MapResult(usid, text, group, MapStatus.DestinationReadOnly));
                    continue;
                }
            }

            // match is a degree: exactly 1 counts as a perfect match, exactly 0 as none, and
            // anything else as partial.
            var match = catalog.trlll(setting, sourceInfo.CurrentValue, sourceInfo.CurrentValueNumeric, out var matchedValue);
            if (match == 1f)
            {
                log.Success($"{text3}: Perfect match for {sourceInfo.CurrentValue} with {matchedValue}");
                var mapped = catalog.tltll(setting, matchedValue);
                // An identical byte sequence is reported as Unchanged and nothing is written.
                if (setting.Data.SequenceEqual(mapped.Data))
                {
                    list.Add(new MapResult(usid, text, group, MapStatus.Unchanged));
                    continue;
                }

                setting.Data = mapped.Data;
                var text4 = catalog.tlrrt(mapped);
                list.Add(new MapResult(usid, text, group, MapStatus.Mapped, sourceInfo.CurrentValue, text4));
            }
            else if (match == 0f)
            {
                log.Error($"{text3}: No match for {sourceInfo.CurrentValue}");
                list.Add(new MapResult(usid, text, group, MapStatus.NoMatch, sourceInfo.CurrentValue));
            }
            else
            {
                log.Warning($"{text3}: Partial match {match} for {sourceInfo.CurrentValue} with {matchedValue}");
                var partial = catalog.tltll(setting, matchedValue);
                // A partial match changes Data only when tltll yields a setting; otherwise the
                // data is left as it was and PartialMatchFailed is reported.
                if (partial != null)
                {
                    setting.Data = partial.Data;
                    var text5 = catalog.tlrrt(partial);
                    list.Add(new MapResult(usid, text, group, MapStatus.PartialMatch, sourceInfo.CurrentValue, text5));
                }
                else
                {
                    list.Add(new MapResult(usid, text, group, MapStatus.PartialMatchFailed, sourceInfo.CurrentValue));
                }
            }
        }

        return list;
    }

    // A setting that is read only or flagged as not to be mapped is skipped.
    internal static bool IsSkipped(lrllr.UISetting info)
    {
        if (info.CannotSet)
        {
            return true;
        }

        if (info.Internal)
        {
            return true;
        }

        // Action settings are skipped as well.
        return info.IsAction;
    }
}
