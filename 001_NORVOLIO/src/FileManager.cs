/*
 * Exposes a connected device's storages and objects through slot bindings: the inputs table maps
 * each Input value to a query, selection or transfer method, and the outputs table maps each
 * Output value to a getter. Object metadata and thumbnails fetched per handle are cached in two
 * concurrent dictionaries. Both are emptied together whenever a count or handle query sees a
 * different number of objects than last time. Selection works only over handles already in the
 * metadata cache, so GetObjectInfo must have run for an object before a format or select-all call
 * can pick it. StartTransfer runs Transfer on the thread pool over a snapshot of the selection,
 * and CancelTransfer can cancel it.
 */
global using llrll = FileManager;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;


[rrlrlll("FileManager")]
internal class FileManager : rrrt {

    private const string GuiName = "FileManager";
    readonly lrlrt context;
    #region Fields
    static readonly NORVOLIO.Debugging.Logger log = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger();
    /// <summary>
    /// Filled lazily by GetObjectInfo and keyed by object handle; it is also the only source for
    /// selection, AllObjects and ObjectCounters.
    /// </summary>
    private readonly ConcurrentDictionary<uint, ObjectInfo> objectInfoCache = new ConcurrentDictionary<uint, ObjectInfo>();
    /// <summary>
    /// Holds the data URL built for each handle, including a null result when the device returned
    /// no bytes, so each handle is fetched from the device only once until the cache is cleared.
    /// </summary>
    private readonly ConcurrentDictionary<uint, string> thumbnailCache = new ConcurrentDictionary<uint, string>();
    /// <summary>
    /// Replaced by each StartTransfer; CancelTransfer signals whichever source was created last and
    /// does nothing before the first transfer.
    /// </summary>
    private CancellationTokenSource transferCancellation;
    /// <summary>
    /// Last object total seen by either GetObjectCount or GetObjectHandles; it is null until one of
    /// them gets a non-null result, so that first result clears the caches.
    /// </summary>
    private uint? lastObjectCount;

    /// <summary>
    /// Replaced wholesale by the Select methods and edited in place by ToggleSelection; Transfer
    /// and the SelectedHandles output read copies of it.
    /// </summary>
    private HashSet<uint> selectedHandles = new HashSet<uint>();

    #endregion Fields

    /// <summary>
    /// Passes both slot tables to the base class and then to lll and llr, typed by the Output and
    /// Input enums, before storing the context that Device reads.
    /// </summary>
    public FileManager(lrlrt context) : base(OutputSlots, InputSlots) {
        lll<Output>(OutputSlots);
        llr<Input>(InputSlots);
        this.context = context;
    }

    #region Methods
    #region State

    private void CancelTransfer() {
        log.Info("Triggering cancel of transfer");
        transferCancellation?.Cancel();
    }

    /// <summary>
    /// Logs an error and stops when there is no device; otherwise a fresh cancellation source is
    /// stored before the task starts, because Transfer reads its token as its first step.
    /// </summary>
    private void StartTransfer() {
        if (doesDeviceExist() == false) {
            log.Error("No file device available!");
            return;
        }

        transferCancellation = new CancellationTokenSource();
        Task.Run(Transfer);
        bool doesDeviceExist() => Device != null;
    }

    /// <summary>
    /// Same as ClearCache, reachable through the ResetCache input.
    /// </summary>
    private void ResetCache() {
        ClearCache();
    }

    /// <summary>
    /// Keeps only handles whose cached info has the given format; for example, a cache of two JPEGs
    /// and one raw file gives a selection of the two JPEG handles. Earlier picks, including toggled
    /// handles of other formats, are dropped.
    /// </summary>
    private void SelectByFormat(ObjectFormat format) {
        IEnumerable<uint> handles = objectInfoCache.Where(entry => entry.Value.Format == format).Select(entry => entry.Key);

        selectedHandles = new HashSet<uint>(handles);
    }

    private void SelectJpeg() {
        SelectByFormat(ObjectFormat.Jpeg);
    }

    private void SelectRaw() {
        SelectByFormat(ObjectFormat.Raw);
    }

    private void SelectMovies() {
        SelectByFormat(ObjectFormat.Movie);
    }

    private void SelectAudio() {
        SelectByFormat(ObjectFormat.Audio);
    }

    private void SelectAll() {
        IEnumerable<uint> handles = objectInfoCache.Select(entry => entry.Key);
        selectedHandles = new HashSet<uint>(handles);
    }

    private void SelectNone() {
        selectedHandles = new HashSet<uint>();
    }

    private void ToggleItem(uint handle) {
        ToggleSelection(handle);
    }

    /// <summary>
    /// Flips membership of one handle: a handle already selected is removed, and any other is added
    /// whether or not it is in the object cache.
    /// </summary>
    private void ToggleSelection(uint handle) {
        if (selectedHandles.Contains(handle)) {
            selectedHandles.Remove(handle);
            return;
        }

        selectedHandles.Add(handle);
    }
    #endregion State
    #region cameraMethods
    private bool IsDriverAvailable() => Device != null;

    /// <summary>
    /// Walks context.llr.tllt with null-conditional access, so a missing context or link gives null
    /// instead of throwing.
    /// </summary>
    private trtltr Device => context?.llr?.tllt;

    private static rrllrtl[] InputSlots => inputs;

    private static rrllrtr[] OutputSlots => outputs;

    /// <summary>
    /// Binds each Input value to the method it triggers; the generic arguments of each entry match
    /// the bound method's parameter and return types, e.g. GetObjectCount takes a uint storage id
    /// and returns uint?.
    /// </summary>
    static readonly rrllrtl[] inputs = {
        rrllrrl<FileManager>.l<Input>(Input.ResetCache, x => x.ResetCache),
        rrllrlt<FileManager, uint, uint?>.l<Input>(Input.GetObjectCount, x => x.GetObjectCount, rrlrltt.rr),
        rrllrlt<FileManager, uint, uint[]>.l<Input>(Input.GetObjectHandles, x => x.GetObjectHandles, rrlrltt.rr),
        rrllrlt<FileManager, uint, ObjectInfo>.l<Input>(Input.GetObjectInfo, x => x.GetObjectInfo, rrlrltt.rr),
        rrllrlt<FileManager, uint, string>.l<Input>(Input.GetThumbnail, x => x.GetThumbnail, rrlrltt.rr),
        rrllrrr<FileManager, uint>.l<Input>(Input.ToggleItem, x => x.ToggleItem, rrlrltt.rr),
        rrllrrl<FileManager>.l<Input>(Input.SelectNone, x => x.SelectNone),
        rrllrrl<FileManager>.l<Input>(Input.SelectJpeg, x => x.SelectJpeg),
        rrllrrl<FileManager>.l<Input>(Input.SelectRaw, x => x.SelectRaw),
        rrllrrl<FileManager>.l<Input>(Input.SelectMovies, x => x.SelectMovies),
        rrllrrl<FileManager>.l<Input>(Input.SelectAudio, x => x.SelectAudio),
        rrllrrl<FileManager>.l<Input>(Input.SelectAll, x => x.SelectAll),
        rrllrrl<FileManager>.l<Input>(Input.StartTransfer, x => x.StartTransfer),
        rrllrrl<FileManager>.l<Input>(Input.CancelTransfer, x => x.CancelTransfer)};
    /// <summary>
    /// Binds each Output value to a getter on this instance; TransferOption instead goes through
    /// CreateOutput to read and write trt.rl.ttr, which is not tied to any instance.
    /// </summary>
    private static readonly rrllrtr[] outputs = {
        SimplePropertyBinding<FileManager, StorageInfo[]>.Create<Output>(Output.StorageInfos, x => x.GetStorageInfos, null, new HashSet<rrlltlt> { rrlltlt.r }),
        SimplePropertyBinding<FileManager, bool>.Create<Output>(Output.DriverAvailable, x => x.IsDriverAvailable, null, null),
        SimplePropertyBinding<FileManager, uint[]>.Create<Output>(Output.SelectedHandles, x => x.GetSelectedHandles, null, new HashSet<rrlltlt> { rrlltlt.r }),
        CreateOutput<int>(Output.TransferOption, () => trt.rl.ttr, value => trt.rl.ttr = value),
        SimplePropertyBinding<FileManager, ObjectInfo[]>.Create<Output>(Output.AllObjects, x => x.GetAllObjects, null, new HashSet<rrlltlt> { rrlltlt.r }),
        SimplePropertyBinding<FileManager, ObjectCounters>.Create<Output>(Output.ObjectCounters, x => x.GetObjectCounters, null, new HashSet<rrlltlt> { rrlltlt.r })};

    /// <summary>
    /// Runs on a pool thread. The selection is copied once up front, so later selection changes do
    /// not affect a transfer in progress. The token is checked before the loop and before each
    /// item, and the finally block raises OperationComplete whether the task finishes, is cancelled
    /// or throws.
    /// </summary>
    void Transfer() {
        CancellationToken token = transferCancellation.Token;

        try {
            if(token.IsCancellationRequested) {
                log.Warning("Transfer task terminated on request");
                return;
            }

            uint[] objectHandles = selectedHandles.ToArray();
            int totalItems = objectHandles.Length;

            float itemWeight = 100f / totalItems;

            for(int i = 0; i < totalItems; i++) {
                if(token.IsCancellationRequested) {
                    log.Warning("Transfer task terminated on request");
                    return;
                }

                _ = objectHandles[i];
                _ = trt.rl.ttr;
            }
        } finally {
            rrrr.lrrt.r(NORVOLIO.FoCal.Core.UI3.EventTypes.OperationComplete, null);
        }
    }

    /// <summary>
    /// Copies each device storage record into a StorageInfo; it returns null, not an empty array,
    /// when there is no device or the device returns no storage list.
    /// </summary>
    private StorageInfo[] GetStorageInfos() {
        trtltr device = Device;
        if(device == null) {
            log.Error("No file device available!");
            return null;
        }

        trtlrr[] storages = device.trrlr();
        if(storages == null) {
            log.Error("No storage info available");
            return null;
        }

        return storages.Select(storage => new StorageInfo() {
            Id = storage.l,
            Description = storage.r,
            MaxCapacity = storage.t,
            FreeSpaceInBytes = storage.ll,
            ReadOnly = storage.lr,
            CanDelete = storage.lt
        }).ToArray();
    }

    /// <summary>
    /// Returns the device's object count for the storage and also uses it as a change detector: if
    /// the last count was 12 and the device now reports 13, lastObjectCount becomes 13 and both
    /// caches are cleared, so later info and thumbnail queries go back to the device.
    /// </summary>
    private uint? GetObjectCount(uint storageId) {
        if(Device == null) {
            log.Error("No file device available!");
            return null;
        }

        uint? opsCode = Device.trrlt(storageId);
        if(opsCode != lastObjectCount) {
            lastObjectCount = opsCode;
            ClearCache();
        }

        return opsCode;
    }

    /// <summary>
    /// Does the same change check using the handle array's length; an int length compared with a
    /// null count counts as a change.
    /// </summary>
    private uint[] GetObjectHandles(uint storageId) {
        if(Device == null) {
            log.Error("No file device available!");
            return null;
        }

        uint[] handles = Device.trrrl(storageId);
        if(handles.Length != lastObjectCount) {
            lastObjectCount = (uint)handles.Length;
            ClearCache();
        }

        return handles;
    }

    /// <summary>
    /// Empties info and thumbnails together; lastObjectCount and the selection are not touched.
    /// </summary>
    private void ClearCache() {
        log.Info("Clearing cached data due to object number change");
        objectInfoCache.Clear();
        thumbnailCache.Clear();
    }

    /// <summary>
    /// Returns the cached entry when present; otherwise it asks the device, throws if nothing comes
    /// back, maps the device's format to ObjectFormat and caches the result.
    /// </summary>
    private ObjectInfo GetObjectInfo(uint handle) {
        if(Device == null) {
            log.Error("No file device available!");
            return null;
        }

        if(objectInfoCache.TryGetValue(handle, out ObjectInfo infoFile)) {
            return infoFile;
        }

        trtltl info = Device.trrrr(handle);
        if(info == null) {
            throw new Exception("Failed to get object info");
        }

        ObjectFormat type;
        // Device formats outside the five listed cases become Unknown, which GetObjectCounters
        // counts only under All.
        switch(info.rt) {
            case trtlrt.r:
                type = ObjectFormat.Association;
                break;
            case trtlrt.lt:
                type = ObjectFormat.Audio;
                break;
            case trtlrt.t:
                type = ObjectFormat.Jpeg;
                break;
            case trtlrt.lr:
                type = ObjectFormat.Movie;
                break;
            case trtlrt.ll:
                type = ObjectFormat.Raw;
                break;
            default:
                type = ObjectFormat.Unknown;
                break;
        }


        ObjectInfo i = new ObjectInfo() {
            Handle = info.l,
            StorageId = info.r,
            FileName = info.t,
            Size = info.ll,
            ReadOnly = info.lr,
            Parent = info.lt,
            HasThumbnail = info.rl,
            IsAssociation = info.rr,
            Format = type
        };

        // AddOrUpdate lets this copy overwrite one stored first by a concurrent lookup of the same
        // handle, instead of failing.
        objectInfoCache.AddOrUpdate(handle, i, (key, existing) => i);
        return i;
    }

    /// <summary>
    /// Prefixes the base64 text with a JPEG data URL header; e.g. the three bytes FF D8 FF give
    /// data:image/jpeg;base64,/9j/, and a null array gives null.
    /// </summary>
    private string ToDataUrl(byte[] data) {
        if(data == null) {
            return null;
        }

        StringBuilder sb = new StringBuilder();
        _ = sb.Append("data:image/jpeg;base64,");
        _ = sb.Append(Convert.ToBase64String(data));
        return sb.ToString();
    }

    /// <summary>
    /// A handle found in the cache is returned even if its stored value is null, so the device is
    /// not asked again for that handle until ClearCache runs.
    /// </summary>
    private string GetThumbnail(uint handle) {
        if(Device == null) {
            log.Error("No file device available!");
            return null;
        }

        if(thumbnailCache.TryGetValue(handle, out string thumbResult)) {
            return thumbResult;
        }

        byte[] thumb = Device.trrrt(handle);
        thumbResult = ToDataUrl(thumb);
        thumbnailCache.AddOrUpdate(handle, thumbResult, (key, existing) => thumbResult);
        return thumbResult;
    }

    /// <summary>
    /// Wraps a getter and setter that ignore the instance into a property binding for one Output
    /// slot.
    /// </summary>
    private static rrllrtr CreateOutput<T>(Output slot, Func<T> getter, Func<T, T> setter)
        => SimplePropertyBinding<FileManager, T>.Create<Output>(slot, _ => getter, _ => setter, null);
    #endregion cameraMethods
    #region Objects
    /// <summary>
    /// Counts the cached objects, skipping nulls and anything flagged IsAssociation. Each remaining
    /// object adds one, plus its size, to All and to at most one format bucket. For example, three
    /// cached JPEGs of 1000 bytes and one association give both All and Jpeg a count of 3 and 3000
    /// bytes. Returns null when the cache is empty.
    /// </summary>
    private ObjectCounters GetObjectCounters() {

        ObjectInfo[] allObjects = GetAllObjects();
        if(allObjects == null) {
            return null;
        }

        ObjectCounters result = new ObjectCounters();
        foreach(ObjectInfo item in allObjects.Where(obj => obj != null && !obj.IsAssociation)) {
            result.All.Add(item);
            switch(item.Format) {
                case ObjectFormat.Jpeg:
                    result.Jpeg.Add(item);
                    break;
                case ObjectFormat.Raw:
                    result.Raw.Add(item);
                    break;
                case ObjectFormat.Movie:
                    result.Movies.Add(item);
                    break;
                case ObjectFormat.Audio:
                    result.Audio.Add(item);
                    break;
            }
        }

        return result;
    }

    /// <summary>
    /// Null rather than an empty array when nothing has been cached yet.
    /// </summary>
    private ObjectInfo[] GetAllObjects() => objectInfoCache?.Any() != true ? null : objectInfoCache.Values.ToArray();
    private uint[] GetSelectedHandles() => selectedHandles.ToArray();
    #endregion Objects
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
    [rrlrltl]
    private class ObjectCounter {

        [rltrttl("count", false)]
        public int Count;

        [rltrttl("sizeInBytes", false)]
        public ulong SizeInBytes;

        /// <summary>
        /// Size is a uint added into a ulong total, so summing many large files does not wrap the
        /// running size.
        /// </summary>
        public void Add(ObjectInfo item) {
            Count++;
            SizeInBytes += item.Size;
        }
        public ObjectCounter() {
        }
    }

    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
    [rrlrltl]
    private class ObjectCounters {

        [rltrttl("all", false)]
        public ObjectCounter All = new ObjectCounter();

        [rltrttl("jpeg", false)]
        public ObjectCounter Jpeg = new ObjectCounter();

        [rltrttl("raw", false)]
        public ObjectCounter Raw = new ObjectCounter();

        [rltrttl("movies", false)]
        public ObjectCounter Movies = new ObjectCounter();

        [rltrttl("audio", false)]
        public ObjectCounter Audio = new ObjectCounter();
    }
    #endregion Methods

    #region Nested Types
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
    [rrlrllr(t = "FileManager")]
    public enum Input {
        None,

        ResetCache,

        GetObjectCount,

        GetObjectHandles,

        GetObjectInfo,

        GetThumbnail,

        ToggleItem,

        SelectNone,

        SelectJpeg,

        SelectRaw,

        SelectMovies,

        SelectAudio,

        SelectAll,

        StartTransfer,

        CancelTransfer
    }

    [rrlrllr]
    public enum ViewMode {
        SearchMode,
        FileMode
    }

    [rrlrllr]
    private enum ObjectFormat {
        Unknown,
        Association,
        Jpeg,
        Raw,
        Movie,
        Audio,
    }

    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
    [rrlrllr(t = "FileManager")]
    public enum Output {
        None,

        StorageInfos,

        DriverAvailable,

        SelectedHandles,

        TransferOption,

        AllObjects,

        ObjectCounters
    }
    #endregion Nested Types

    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
    [rrlrltl]
    private class ObjectInfo {

        [rltrttl("handle", false)]
        public uint Handle;

        [rltrttl("storageId", false)]
        public uint StorageId;

        [rltrttl("filename", false)]
        public string FileName;

        [rltrttl("size", false)]
        public uint Size;

        [rltrttl("readOnly", false)]
        public bool ReadOnly;

        [rltrttl("parent", false)]
        public uint Parent;

        [rltrttl("hasThumbnail", false)]
        public bool HasThumbnail;

        [rltrttl("isAssociation", false)]
        public bool IsAssociation;

        [rltrttl("format", false)]
        public ObjectFormat Format;
    }

    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
    [rrlrltl]
    public class StorageInfo {

        [rltrttl("id", false)]
        public uint Id;

        [rltrttl("desc", false)]
        public string Description;

        [rltrttl("maxCapacity", false)]
        public ulong MaxCapacity;

        [rltrttl("freeSpaceInBytes", false)]
        public ulong FreeSpaceInBytes;

        [rltrttl("readOnly", false)]
        public bool ReadOnly;

        [rltrttl("canDelete", false)]
        public bool CanDelete;
    }
}
