/*
 * Serves camera and lens history management through a query and command registry. Each Query value
 * maps to a getter, and each Command value maps to a setter plus a parser that turns loosely typed
 * input (an already typed request or a Dictionary<string, object?>) into a request object. Getters
 * merge configured cameras or lenses with confirmed metadata, per-item test statistics and own-kit
 * membership. Setters write through rrllt.t only when IsAvailable holds, then return state rebuilt
 * by the matching getter, so the caller sees what was stored. Session and visit members are also
 * gated on global::lrltl.rt.
 */
global using llrtl = HistoryManageController;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using NORVOLIO.Debugging;
using NORVOLIO.FoCal.Common.Resources;

[rrlrlll("HistoryManage")]
internal class HistoryManageController : rrrt
{
    private const string ControllerName = "HistoryManage";
    /// <summary>
    /// Queries and Commands are static auto-property initializers, so both arrays already exist
    /// when they are handed to the base constructor and to lll and llr here.
    /// </summary>
    public HistoryManageController(): base(Queries, Commands)
    {
        lll<Query>(Queries);
        llr<Command>(Commands);
    }

    /// <summary>
    /// Each entry binds a Command to a setter and to a parser for its raw input. Command.None has
    /// no entry.
    /// </summary>
    private static rrllrtl[] Commands
    {
        get;
    } = [
        rrllrlt<HistoryManageController, BulkCameraRequest, CameraInfo[]>.l<Command>(Command.SetCamerasRetired,
            static controller => controller.SetCamerasRetired,
            static request => ParseBulkCameraRequest(request)),
        rrllrlt<HistoryManageController, BulkLensRequest, LensInfo[]>.l<Command>(Command.SetLensesRetired,
            static controller => controller.SetLensesRetired,
            static request => ParseBulkLensRequest(request)),
        rrllrlt<HistoryManageController, CameraValueRequest, CameraInfo?>.l<Command>(Command.SetCameraAlias,
            static controller => controller.SetCameraAlias,
            static request => ParseCameraValueRequest(request)),
        rrllrlt<HistoryManageController, CameraValueRequest, CameraInfo?>.l<Command>(Command.SetCameraNotes,
            static controller => controller.SetCameraNotes,
            static request => ParseCameraValueRequest(request)),
        rrllrlt<HistoryManageController, LensValueRequest, LensInfo?>.l<Command>(Command.SetLensAlias,
            static controller => controller.SetLensAlias,
            static request => ParseLensValueRequest(request)),
        rrllrlt<HistoryManageController, LensValueRequest, LensInfo?>.l<Command>(Command.SetLensNotes,
            static controller => controller.SetLensNotes,
            static request => ParseLensValueRequest(request)),
        rrllrlt<HistoryManageController, bool, bool>.l<Command>(Command.SetEnabled,
            static controller => controller.SetEnabled,
            static request => ParseBoolRequest(request)),
        rrllrlt<HistoryManageController, string?, SessionInfo>.l<Command>(Command.SetCustomer,
            static controller => controller.SetCustomer,
            static request => ParseStringRequest(request)),
        rrllrlt<HistoryManageController, VisitNameRequest?, VisitInfo[]>.l<Command>(Command.SetVisitCustomer,
            static controller => controller.SetVisitCustomer,
            static request => ParseVisitNameRequest(request)),
        rrllrlt<HistoryManageController, OwnKitRequest, CameraInfo[]>.l<Command>(Command.SetOwnKit,
            static controller => controller.SetOwnKit,
            static request => ParseOwnKitRequest(request)),
    ];

    /// <summary>
    /// Each entry binds a Query to a parameterless getter. The Available entry ignores the
    /// controller instance and returns a lambda that combines IsAvailable with lltrr.tl() on every
    /// evaluation.
    /// </summary>
    private static rrllrtr[] Queries
    {
        get;
    } = [
        SimplePropertyBinding<HistoryManageController, CameraInfo[]>.Create<Query>(Query.Cameras,
            static controller => controller.GetCameras),
        SimplePropertyBinding<HistoryManageController, LensInfo[]>.Create<Query>(Query.Lenses,
            static controller => controller.GetLenses),
        SimplePropertyBinding<HistoryManageController, bool>.Create<Query>(Query.Enabled,
            static controller => controller.GetEnabled),
        SimplePropertyBinding<HistoryManageController, SessionInfo>.Create<Query>(Query.Session,
            static controller => controller.GetSession),
        SimplePropertyBinding<HistoryManageController, VisitInfo[]>.Create<Query>(Query.Visits,
            static controller => controller.GetVisits),
        SimplePropertyBinding<HistoryManageController, bool>.Create<Query>(Query.Available,
            static controller => static () => IsAvailable && lltrr.tl()),
    ];

    /// <summary>
    /// Each attribute key matches the key the request parsers read from dictionaries, such as
    /// "ucid" and "body". Name is either the alias or the hardware name, and RawName is always the
    /// hardware name.
    /// </summary>
    [rrlrltl]
    internal class CameraInfo
    {
        [rltrttl("ucid", false)]
        public string? Ucid;
        [rltrttl("body", false)]
        public string? Body;
        [rltrttl("name", false)]
        public string Name = null!;
        [rltrttl("rawName", false)]
        public string RawName = null!;
        [rltrttl("alias", false)]
        public string? Alias;
        [rltrttl("notes", false)]
        public string? Notes;
        [rltrttl("retired", false)]
        public bool Retired;
        [rltrttl("own", false)]
        public bool Own;
        [rltrttl("testCount", false)]
        public int TestCount;
        [rltrttl("lastTs", false)]
        public string? LastTs;
    }

    [rrlrltl]
    internal class LensInfo
    {
        [rltrttl("lens", false)]
        public string Lens = null!;
        [rltrttl("name", false)]
        public string Name = null!;
        [rltrttl("alias", false)]
        public string? Alias;
        [rltrttl("notes", false)]
        public string? Notes;
        [rltrttl("retired", false)]
        public bool Retired;
        [rltrttl("testCount", false)]
        public int TestCount;
        [rltrttl("lastTs", false)]
        public string? LastTs;
    }

    /// <summary>
    /// Identifies a camera by the pair (Ucid, Body). That pair is the key for metadata, test
    /// statistics and own-kit lookups.
    /// </summary>
    [rrlrltl]
    internal class CameraKey
    {
        [rltrttl("ucid", false)]
        public string Ucid = null!;
        [rltrttl("body", false)]
        public string Body = null!;
    }

    [rrlrltl]
    internal class LensKey
    {
        [rltrttl("lens", false)]
        public string Lens = null!;
    }

    /// <summary>
    /// Sets one Retired flag for every listed camera in a single call.
    /// </summary>
    [rrlrltl]
    internal class BulkCameraRequest
    {
        [rltrttl("cams", false)]
        public CameraKey[] Cams = null!;
        [rltrttl("retired", false)]
        public bool Retired;
    }

    [rrlrltl]
    internal class BulkLensRequest
    {
        [rltrttl("lenses", false)]
        public LensKey[] Lenses = null!;
        [rltrttl("retired", false)]
        public bool Retired;
    }

    [rrlrltl]
    internal class OwnKitRequest
    {
        [rltrttl("cams", false)]
        public CameraKey[] Cams = null!;
        [rltrttl("own", false)]
        public bool Own;
    }

    [rrlrltl]
    internal class CameraValueRequest
    {
        [rltrttl("ucid", false)]
        public string Ucid = null!;
        [rltrttl("body", false)]
        public string Body = null!;
        [rltrttl("value", false)]
        public string? Value;
    }

    [rrlrltl]
    internal class LensValueRequest
    {
        [rltrttl("lens", false)]
        public string Lens = null!;
        [rltrttl("value", false)]
        public string? Value;
    }

    /// <summary>
    /// Names holds the customer names returned by rrllt.t.rrrl(). It stays empty when the session
    /// is unavailable or building it fails.
    /// </summary>
    [rrlrltl]
    internal class SessionInfo
    {
        [rltrttl("available", false)]
        public bool Available;
        [rltrttl("connected", false)]
        public bool Connected;
        [rltrttl("cam", false)]
        public string? Cam;
        [rltrttl("body", false)]
        public string? Body;
        [rltrttl("suggested", false)]
        public string? Suggested;
        [rltrttl("isConfirmed", false)]
        public bool IsConfirmed;
        [rltrttl("confirmed", false)]
        public string? Confirmed;
        [rltrttl("names", false)]
        public string[] Names = null!;
    }

    /// <summary>
    /// Describes one group of tests. Utids lists the ids that SetVisitCustomer accepts to rename
    /// the whole group.
    /// </summary>
    [rrlrltl]
    internal class VisitInfo
    {
        [rltrttl("key", false)]
        public string? Key;
        [rltrttl("ucid", false)]
        public string? Ucid;
        [rltrttl("body", false)]
        public string? Body;
        [rltrttl("cam", false)]
        public string? Cam;
        [rltrttl("start", false)]
        public string? Start;
        [rltrttl("end", false)]
        public string? End;
        [rltrttl("sortTime", false)]
        public string? SortTime;
        [rltrttl("month", false)]
        public string? Month;
        [rltrttl("customer", false)]
        public string? Customer;
        [rltrttl("lenses", false)]
        public string[] Lenses = null!;
        [rltrttl("testCount", false)]
        public int TestCount;
        [rltrttl("utids", false)]
        public uint[] Utids = null!;
    }

    /// <summary>
    /// Utids may be null or empty. In that case SetVisitCustomer writes nothing.
    /// </summary>
    [rrlrltl]
    internal class VisitNameRequest
    {
        [rltrttl("utids", false)]
        public uint[]? Utids;
        [rltrttl("name", false)]
        public string? Name;
    }

    // --- Helpers ------------------------------------------------------------

    private static readonly Logger Log = LogManager.GetCurrentClassLogger();

    /// <summary>
    /// Test count and time of the latest test for a camera or lens.
    /// </summary>
    private class TestStats
    {
        /// <summary>
        /// Taken straight from the stats source. It becomes CameraInfo.TestCount or
        /// LensInfo.TestCount, and 0 is used when no stats exist for the item.
        /// </summary>
        public int Count;
        /// <summary>
        /// When null, LastTs is left null and no timestamp is formatted.
        /// </summary>
        public DateTime? LastTime;
    }

    /// <summary>
    /// Recomputed on every read rather than cached. Each getter and setter checks it first.
    /// </summary>
    private static bool IsAvailable
    {
        get
        {
            return ttl.r(rltrlr.rl);
        }
    }

    private bool GetEnabled()
    {
        return trt.rl.lrr;
    }

    /// <summary>
    /// Returns the value read back after the write, so the caller gets what the store actually
    /// holds rather than echoing its input.
    /// </summary>
    private bool SetEnabled(bool enabled)
    {
        trt.rl.lrr = enabled;
        return trt.rl.lrr;
    }

    /// <summary>
    /// A missing or non-string "ucid" or "body" yields null, even though the fields are declared
    /// non-nullable. The bulk retire setter filters out such keys by checking for empty strings.
    /// </summary>
    private static CameraKey ParseCameraKey(Dictionary<string, object?> values) => new()
    {
        Ucid = values.TryGetValue("ucid", out var ucid) ? ucid as string : null,
        Body = values.TryGetValue("body", out var body) ? body as string : null
    };

    private static LensKey ParseLensKey(Dictionary<string, object?> values) => new()
    {
        Lens = values.TryGetValue("lens", out var lens) ? lens as string : null
    };

    /// <summary>
    /// A null value returns fallback without calling the converter. Any exception thrown by
    /// rltrttr.rl also returns fallback, so malformed flags become false by default.
    /// </summary>
    private static bool ToBool(object? value, bool fallback = false)
    {
        if (value is null)
        {
            return fallback;
        }
        try
        {
            return rltrttr.rl(value);
        }
        catch
        {
            return fallback;
        }
    }

    /// <summary>
    /// Non-dictionary items in "cams" are silently skipped. A missing or non-enumerable "cams"
    /// gives an empty array, never null.
    /// </summary>
    private static CameraKey[] ParseCameraKeys(Dictionary<string, object?> values)
    {
        List<CameraKey> keys = [];
        if (values.TryGetValue("cams", out var cams))
        {
            var items = cams as System.Collections.IEnumerable;
            if (items is not null)
            {
                foreach (var item in items)
                {
                    if (item is Dictionary<string, object?> entry)
                    {
                        keys.Add(ParseCameraKey(entry));
                    }
                }
            }
        }
        return [.. keys];
    }

    /// <summary>
    /// A typed request passes through unchanged. A dictionary is parsed, and "retired" is true only
    /// when the key exists and converts to true. Any other input, including null, yields an empty
    /// request, which makes the setter a no-op that still returns the camera list.
    /// </summary>
    private static BulkCameraRequest ParseBulkCameraRequest(object? value)
    {
        if (value is BulkCameraRequest request)
        {
            return request;
        }
        if (value is Dictionary<string, object?> dict)
        {
            return new BulkCameraRequest
            {
                Cams = ParseCameraKeys(dict),
                Retired = dict.TryGetValue("retired", out var retired) && ToBool(retired)
            };
        }
        return new BulkCameraRequest
        {
            Cams = [],
            Retired = false
        };
    }

    /// <summary>
    /// Follows the same three-way pattern as ParseBulkCameraRequest, with "own" read the same way
    /// as "retired".
    /// </summary>
    private static OwnKitRequest ParseOwnKitRequest(object? value)
    {
        if (value is OwnKitRequest request)
        {
            return request;
        }
        if (value is Dictionary<string, object?> dict)
        {
            return new OwnKitRequest
            {
                Cams = ParseCameraKeys(dict),
                Own = dict.TryGetValue("own", out var own) && ToBool(own)
            };
        }
        return new OwnKitRequest
        {
            Cams = [],
            Own = false
        };
    }

    /// <summary>
    /// Lens keys are parsed inline. A missing or non-enumerable "lenses" leaves lenses null, and
    /// the null-coalescing below turns it into an empty array.
    /// </summary>
    private static BulkLensRequest ParseBulkLensRequest(object? value)
    {
        if (value is BulkLensRequest request)
        {
            return request;
        }
        if (value is Dictionary<string, object?> dict)
        {
            LensKey[]? lenses = null;
            if (dict.TryGetValue("lenses", out var entries) && entries is System.Collections.IEnumerable items)
            {
                List<LensKey> keys = [];
                foreach (var item in items)
                {
                    if (item is Dictionary<string, object?> entry)
                    {
                        keys.Add(ParseLensKey(entry));
                    }
                }
                lenses = [.. keys];
            }
            return new BulkLensRequest
            {
                Lenses = lenses ?? [],
                Retired = dict.TryGetValue("retired", out var retired) && ToBool(retired)
            };
        }
        return new BulkLensRequest
        {
            Lenses = [],
            Retired = false
        };
    }

    /// <summary>
    /// Non-string values for any key become null. Input that is neither a typed request nor a
    /// dictionary yields a request with all fields null, which the setters reject.
    /// </summary>
    private static CameraValueRequest ParseCameraValueRequest(object? value)
    {
        if (value is CameraValueRequest request)
        {
            return request;
        }
        if (value is Dictionary<string, object?> dict)
        {
            return new CameraValueRequest
            {
                Ucid = dict.TryGetValue("ucid", out var ucid) ? ucid as string : null,
                Body = dict.TryGetValue("body", out var body) ? body as string : null,
                Value = dict.TryGetValue("value", out var text) ? text as string : null
            };
        }
        return new CameraValueRequest();
    }

    private static LensValueRequest ParseLensValueRequest(object? value)
    {
        if (value is LensValueRequest request)
        {
            return request;
        }
        if (value is Dictionary<string, object?> dict)
        {
            return new LensValueRequest
            {
                Lens = dict.TryGetValue("lens", out var lens) ? lens as string : null,
                Value = dict.TryGetValue("value", out var text) ? text as string : null
            };
        }
        return new LensValueRequest();
    }

    /// <summary>
    /// Uses ToBool with its default fallback, so null or unconvertible input disables the feature.
    /// </summary>
    private static bool ParseBoolRequest(object? value)
    {
        return ToBool(value);
    }

    /// <summary>
    /// Any non-string value, such as a number, becomes null and is passed on to SetCustomer as
    /// null.
    /// </summary>
    private static string? ParseStringRequest(object? value)
    {
        return value as string;
    }

    /// <summary>
    /// Utids starts as an empty array, so a dictionary without "utids" or a non-dictionary input
    /// still produces a non-null array.
    /// </summary>
    private static VisitNameRequest ParseVisitNameRequest(object? value)
    {
        if (value is VisitNameRequest request)
        {
            return request;
        }
        VisitNameRequest result = new()
        {
            Utids = []
        };
        if (value is Dictionary<string, object?> dict)
        {
            if (dict.TryGetValue("utids", out var utids) && utids is System.Collections.IEnumerable items)
            {
                // Convert.ToUInt32 throws on a non-numeric entry or one outside the uint range
                // (for example -1). That exception is not caught in this method.
                result.Utids = [.. items.Cast<object>().Select(static x => Convert.ToUInt32(x))];
            }
            result.Name = dict.TryGetValue("name", out var name) ? name as string : null;
        }
        return result;
    }

    /// <summary>
    /// Returns an empty array when unavailable or on any exception, so callers never get null.
    /// </summary>
    private CameraInfo[] GetCameras()
    {
        if (!IsAvailable)
        {
            return [];
        }
        try
        {
            // Passing null to the ToDictionary step is avoided by turning a null metadata source
            // into an empty dictionary. A missing configured list likewise becomes empty.
            var configured = rrllt.t.lltt(true) ?? [];
            Dictionary<(string, string), rltlt>? camConfirmed = null;
            var camSource = rrllt.t.lttt();
            if (camSource is not null)
            {
                // ToDictionary throws if two metadata entries share the same (l, r) pair. The
                // catch below then turns the whole result into an empty list.
                camConfirmed = camSource.ToDictionary(x => (x.l, x.r), x => x);
            }
            camConfirmed ??= [];

            var metaCams = camConfirmed;
            var testStats = GetCameraTestStats();
            var ownCams = rrllt.t.rrrt();
            // Sort order is active before retired, because true sorts above false in a descending
            // order, then by display name, then by body. For example, retired "A" comes after
            // active "Z", and two active cameras both named "X" are ordered by their body strings.
            return configured
                .Select(camera =>
                {
                    metaCams.TryGetValue((camera.l, camera.r), out var confirmed);
                    testStats.TryGetValue((camera.l, camera.r), out var stats);
                    return BuildCamera(camera.l, camera.r, confirmed, stats, ownCams.Contains((camera.l, camera.r)));
                })
                .OrderByDescending(static camera => !camera.Retired)
                .ThenBy(static camera => camera.Name)
                .ThenBy(static camera => camera.Body)
                .ToArray();
        }
        catch (Exception e)
        {
            Log.Exception(e, "Failed to build managed-camera list");
            return [];
        }
    }

    /// <summary>
    /// Mirrors GetCameras but keyed by a single lens string, and it has no own-kit flag.
    /// </summary>
    private LensInfo[] GetLenses()
    {
        if (!IsAvailable)
        {
            return [];
        }
        try
        {
            // A missing configured list becomes empty. A duplicate lens key in the metadata source
            // makes ToDictionary throw, which the catch below turns into an empty array.
            var configured = rrllt.t.lrll(true) ?? [];
            Dictionary<string, rltrl>? lensConfirmed = null;
            var lensSource = rrllt.t.rlll();
            if (lensSource is not null)
            {
                lensConfirmed = lensSource.ToDictionary(x => x.l, x => x);
            }
            lensConfirmed ??= [];

            var metaLenses = lensConfirmed;
            var testStats = GetLensTestStats();
            // Null or empty lens ids are dropped before lookup. The sort puts active lenses first,
            // then orders them by display name.
            return configured
                .Where(static lens => !string.IsNullOrEmpty(lens))
                .Select(lens =>
                {
                    metaLenses.TryGetValue(lens, out var confirmed);
                    testStats.TryGetValue(lens, out var stats);
                    return BuildLens(lens, confirmed, stats);
                })
                .OrderByDescending(static lens => !lens.Retired)
                .ThenBy(static lens => lens.Name)
                .ToArray();
        }
        catch (Exception e)
        {
            Log.Exception(e, "Failed to build managed-lens list");
            return [];
        }
    }

    /// <summary>
    /// Returns an empty dictionary when the source is null. Entries whose l or r is null or empty
    /// are skipped.
    /// </summary>
    private Dictionary<(string, string), TestStats> GetCameraTestStats()
    {
        Dictionary<(string, string), TestStats> stats = [];
        var source = rrllt.t.rtlt();
        if (source is null)
        {
            return stats;
        }
        foreach (var entry in source)
        {
            if (!string.IsNullOrEmpty(entry.l) && !string.IsNullOrEmpty(entry.r))
            {
                // The indexer assignment lets a later entry with the same pair overwrite an
                // earlier one instead of throwing.
                stats[(entry.l, entry.r)] = new TestStats
                {
                    Count = entry.t,
                    LastTime = entry.ll
                };
            }
        }
        return stats;
    }

    /// <summary>
    /// Entries with an empty key are skipped. Duplicates overwrite, with the last one winning.
    /// </summary>
    private Dictionary<string, TestStats> GetLensTestStats()
    {
        Dictionary<string, TestStats> stats = [];
        var source = rrllt.t.rtrl();
        if (source is null)
        {
            return stats;
        }
        foreach (var entry in source)
        {
            if (!string.IsNullOrEmpty(entry.l))
            {
                stats[entry.l] = new TestStats
                {
                    Count = entry.r,
                    LastTime = entry.t
                };
            }
        }
        return stats;
    }

    /// <summary>
    /// When trllrl.rt returns null, the hardware name falls back to the resource string
    /// Strings.rlrtll.
    /// </summary>
    private static CameraInfo BuildCamera(string ucid, string body, rltlt? confirmed, TestStats? stats, bool own)
    {
        var rawBody = trllrl.rt(ucid);
        var hardwareName = rawBody?.ltt ?? Strings.rlrtll;
        // A null, empty or whitespace alias counts as no alias. For example, an alias of "  "
        // gives Alias null and Name equal to the hardware name. LastTs is converted to UTC and
        // formatted with the round-trip "o" pattern.
        var customName = string.IsNullOrWhiteSpace(confirmed?.t) ? null : confirmed!.t;
        var name = customName ?? hardwareName;
        return new CameraInfo
        {
            Ucid = ucid,
            Body = body,
            Name = name,
            RawName = hardwareName,
            Alias = customName,
            Notes = confirmed?.ll,
            Retired = confirmed?.lr == true,
            Own = own,
            TestCount = stats?.Count ?? 0,
            LastTs = stats?.LastTime.HasValue == true
                ? stats.LastTime!.Value.ToUniversalTime().ToString("o")
                : null
        };
    }

    /// <summary>
    /// Name falls back to the lens id itself when there is no usable alias. The timestamp handling
    /// matches BuildCamera.
    /// </summary>
    private static LensInfo BuildLens(string lens, rltrl? confirmed, TestStats? stats)
    {
        var alias = string.IsNullOrWhiteSpace(confirmed?.r) ? null : confirmed!.r;
        return new LensInfo
        {
            Lens = lens,
            Name = alias ?? lens,
            Alias = alias,
            Notes = confirmed?.t,
            Retired = confirmed?.ll == true,
            TestCount = stats?.Count ?? 0,
            LastTs = stats?.LastTime.HasValue == true
                ? stats.LastTime!.Value.ToUniversalTime().ToString("o")
                : null
        };
    }

    /// <summary>
    /// Always returns the full rebuilt camera list, even when unavailable, when the request has no
    /// cameras, or when the write fails.
    /// </summary>
    private CameraInfo[] SetCamerasRetired(BulkCameraRequest? request)
    {
        if (!IsAvailable || request?.Cams is null)
        {
            return this.GetCameras();
        }
        try
        {
            // Only keys with both Ucid and Body non-empty are sent. A request whose keys are all
            // empty still makes the call, with an empty sequence.
            rrllt.t.rltr(request.Cams.Where(static k => !string.IsNullOrEmpty(k.Ucid) && !string.IsNullOrEmpty(k.Body))
                            .Select(static k => (k.Ucid, k.Body)), request.Retired);
        }
        catch (Exception e)
        {
            Log.Exception(e, "Failed bulk camera retire");
        }
        return this.GetCameras();
    }

    /// <summary>
    /// Unlike retire, this additionally requires ttl.lr, and it logs the number of keys sent.
    /// </summary>
    private CameraInfo[] SetOwnKit(OwnKitRequest? request)
    {
        if (!IsAvailable || !ttl.lr || request?.Cams is null)
        {
            return this.GetCameras();
        }
        try
        {
            var keys = request.Cams.Select(static k => (k.Ucid, k.Body)).ToList();
            rrllt.t.rrtl(keys, request.Own);
            // For example, two keys with Own false log "Marked 2 camera(s) as not own kit".
            Log.Info($"Marked {keys.Count} camera(s) as {(request.Own ? "" : "not ")}own kit");
        }
        catch (Exception e)
        {
            Log.Exception(e, "Failed to set own kit");
        }
        return this.GetCameras();
    }

    /// <summary>
    /// Empty lens ids are filtered out before the call. Failures are logged, and the current lens
    /// list is still returned.
    /// </summary>
    private LensInfo[] SetLensesRetired(BulkLensRequest? request)
    {
        if (!IsAvailable || request?.Lenses is null)
        {
            return this.GetLenses();
        }
        try
        {
            rrllt.t.rltt(request.Lenses.Where(static k => !string.IsNullOrEmpty(k.Lens)).Select(static k => k.Lens),
                         request.Retired);
        }
        catch (Exception e)
        {
            Log.Exception(e, "Failed bulk lens retire");
        }
        return this.GetLenses();
    }

    /// <summary>
    /// Returns null rather than a list when unavailable or when either key part is empty.
    /// Exceptions from the write are not caught here, unlike the bulk setters. A null Value is
    /// passed through as is.
    /// </summary>
    private CameraInfo? SetCameraAlias(CameraValueRequest? request)
    {
        if (!IsAvailable || request is null || string.IsNullOrEmpty(request.Ucid) || string.IsNullOrEmpty(request.Body))
        {
            return null;
        }
        // The camera is rebuilt after the write, so the returned Alias and Name reflect the stored
        // value after BuildCamera's whitespace rule.
        rrllt.t.rllt(request.Ucid, request.Body, request.Value);
        return this.GetCamera(request.Ucid, request.Body);
    }

    /// <summary>
    /// Uses the same guards and return shape as SetCameraAlias, but writes the notes through
    /// rrllt.t.rlrl.
    /// </summary>
    private CameraInfo? SetCameraNotes(CameraValueRequest? request)
    {
        if (!IsAvailable || request is null || string.IsNullOrEmpty(request.Ucid) || string.IsNullOrEmpty(request.Body))
        {
            return null;
        }
        rrllt.t.rlrl(request.Ucid, request.Body, request.Value);
        return this.GetCamera(request.Ucid, request.Body);
    }

    /// <summary>
    /// Guards on a non-empty lens id and returns null otherwise. A null Value is passed to the
    /// store unchanged.
    /// </summary>
    private LensInfo? SetLensAlias(LensValueRequest? request)
    {
        if (!IsAvailable || request is null || string.IsNullOrEmpty(request.Lens))
        {
            return null;
        }
        rrllt.t.rlrt(request.Lens, request.Value);
        return this.GetLens(request.Lens);
    }

    private LensInfo? SetLensNotes(LensValueRequest? request)
    {
        if (!IsAvailable || request is null || string.IsNullOrEmpty(request.Lens))
        {
            return null;
        }
        rrllt.t.rltl(request.Lens, request.Value);
        return this.GetLens(request.Lens);
    }

    /// <summary>
    /// Does not check IsAvailable itself, so it relies on its callers. It rebuilds the whole stats
    /// dictionary to look up one camera.
    /// </summary>
    private CameraInfo? GetCamera(string ucid, string body)
    {
        var confirmed = rrllt.t.lttl(ucid, body);
        // A camera with no stats entry gets null stats, which BuildCamera turns into TestCount 0
        // and LastTs null.
        var stats = this.GetCameraTestStats().TryGetValue((ucid, body), out var found) ? found : null;
        return BuildCamera(ucid, body, confirmed, stats, rrllt.t.rrrt().Contains((ucid, body)));
    }

    private LensInfo? GetLens(string lens)
    {
        var confirmed = rrllt.t.lttr(lens);
        var stats = this.GetLensTestStats().TryGetValue(lens, out var found) ? found : null;
        return BuildLens(lens, confirmed, stats);
    }

    // ------------------------------------------------------------------------
    // Session + visits.
    // ------------------------------------------------------------------------
    private SessionInfo GetSession()
    {
        // info is a tuple. Items 1, 3, 4, 5 and 6 are copied directly, and Item2 is used only to
        // compute Cam.
        var info = global::lrltl.tl;
        SessionInfo response = new()
        {
            Available = global::lrltl.rt && IsAvailable,
            Connected = info.Item1,
            Body = info.Item3,
            Suggested = info.Item4,
            IsConfirmed = info.Item5,
            Confirmed = info.Item6,
            Names = []
        };

        // The unavailable response still carries the tuple-derived fields, but Names stays empty
        // and Cam stays null.
        if (!response.Available)
        {
            return response;
        }

        try
        {
            // Cam is computed only when Item1 is true. An exception after this point leaves
            // whatever fields were already set and still returns the response.
            if (info.Item1)
            {
                response.Cam = rltlr.l(info.Item2, info.Item3);
            }

            response.Names = rrllt.t.rrrl().ToArray();
        }
        catch (Exception e)
        {
            Log.Exception(e, "Failed to build the customer session");
        }

        return response;
    }

    /// <summary>
    /// The write happens only under the same gate GetSession uses. The refreshed session is
    /// returned either way.
    /// </summary>
    private SessionInfo SetCustomer(string? customer)
    {
        if (global::lrltl.rt && IsAvailable)
        {
            global::lrltl.ll(customer);
        }

        return this.GetSession();
    }

    /// <summary>
    /// Returns an empty array when the gate is closed or on any exception, including a throwing
    /// Convert call elsewhere in the chain.
    /// </summary>
    private VisitInfo[] GetVisits()
    {
        if (!global::lrltl.rt || !IsAvailable)
        {
            return [];
        }
        try
        {
            // A null result from rrllt.t.llrl becomes an empty list before names are looked up.
            var visits = rrllt.t.llrl(new tll
            {
                tt = true
            })?.ToList() ?? [];
            // The names lookup is keyed by each visit's l. CustomerOf returns null for any visit
            // with no recorded name.
            var customerNames = rrllt.t.rrll(visits.Select(static visit => visit.l));

            string? CustomerOf(rtrtr visit) => customerNames.TryGetValue(visit.l, out var name) ? name : null;

            // A group's Customer is its most frequent non-null name. GroupBy keeps
            // first-appearance order and OrderByDescending is stable, so ties go to the name seen
            // first. For example, [A, B, A, null] gives A, and [B, A] gives B. SortTime uses the
            // invariant culture, while Month is formatted with the current culture.
            return rttll.l(visits, 3d, CustomerOf)
                    .Select(group => new VisitInfo
                    {
                        Key = group.lt,
                        Ucid = group.l,
                        Body = group.r,
                        Cam = rltlr.l(group.l, group.r),
                        Start = group.t.ToUniversalTime().ToString("o"),
                        End = group.ll.ToUniversalTime().ToString("o"),
                        SortTime = group.ll.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture),
                        Month = group.ll.ToString("MMMM yyyy"),
                        Customer = group.lr
                                .Select(CustomerOf)
                                .Where(static name => name != null)
                                .GroupBy(static name => name)
                                .OrderByDescending(static names => names.Count())
                                .Select(static names => names.Key)
                                .FirstOrDefault(),
                        Lenses = group.rl
                                .Select(static lens => rltlr.r(lens))
                                .ToArray(),
                        TestCount = group.lr.Count,
                        Utids = group.lr.Select(static visit => visit.l).ToArray()
                    })
                    .ToArray();
        }
        catch (Exception e)
        {
            Log.Exception(e, "Failed to build visits");
            return [];
        }
    }

    /// <summary>
    /// Writes only when Utids has at least one entry. A null Name is passed through unchanged. The
    /// rebuilt visit list is returned whether or not anything was written.
    /// </summary>
    private VisitInfo[] SetVisitCustomer(VisitNameRequest? request)
    {
        if (global::lrltl.rt && IsAvailable && request is not null)
        {
            // The null-conditional comparison is false when Utids is null, so a null array skips
            // the write.
            if (request.Utids?.Length > 0)
            {
                rrllt.t.rrlr(request.Utids, request.Name);
            }
        }
        return this.GetVisits();
    }

    /// <summary>
    /// The numeric values identify commands, so changing one breaks the binding for any caller
    /// using the old number. None has no handler in Commands.
    /// </summary>
    [rrlrllr(t = "HistoryManage")]
    public enum Command : int
    {
        None = 0,
        SetCamerasRetired = 1,
        SetLensesRetired = 2,
        SetCameraAlias = 3,
        SetCameraNotes = 4,
        SetLensAlias = 5,
        SetLensNotes = 6,
        SetEnabled = 7,
        SetCustomer = 8,
        SetVisitCustomer = 9,
        SetOwnKit = 10,
    }

    /// <summary>
    /// As with Command, the numbers are the query identifiers. None has no getter in Queries.
    /// </summary>
    [rrlrllr(t = "HistoryManage")]
    public enum Query : int
    {
        None = 0,
        Cameras = 1,
        Lenses = 2,
        Enabled = 3,
        Session = 4,
        Visits = 5,
        Available = 6,
    }
}
