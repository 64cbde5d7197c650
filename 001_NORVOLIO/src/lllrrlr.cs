using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using NORVOLIO;
using NORVOLIO.Debugging;

/// <summary>
/// A camera with file-only support (lllrttr creates it for a model it has no class for, or when asked to): it is
/// reached over MTP like the others, but only its identity, its cards (tllt) and the shots the user takes on it are
/// used. Nothing is set or triggered on it; such requests throw NotSupportedException, as the camera classes do.
/// </summary>
internal class lllrrlr : ttltrl, tltlrl
{
    private static readonly Logger Log = LogManager.GetCurrentClassLogger();

    /// <summary>Objects already on the cards when the camera was opened, and those reported since.</summary>
    private readonly HashSet<uint> knownObjects = new HashSet<uint>();

    private volatile bool downloadCancelled;

    public lllrrlr(lllrtrt l) : base(l.l?.ToString(), l.lt, l.ll)
    {
        // A known model without a camera class keeps its definition; an unknown one has none.
        llrtt = trllrl.lr(l.r);
    }

    private static NotSupportedException FileOnly(string what) => new NotSupportedException(what + " is not supported with file-only camera support");

    /// <summary>One object the camera wrote for a shot: its handle and size.</summary>
    private class Shot : tltlrr
    {
        public uint l;
        public uint r;

        public tltllr.CameraCaptureData lltrr { get; set; }

        public override string ToString() => $"{{Handle={this.l:X8},Size={this.r}}}";
    }

    #region Identity

    public bool llrlt => tt;

    public string tltt => lt;

    public string tlrl => llrtt?.rr;

    public string llltl => llrtt?.ltt ?? Model;

    public string tttr => DeviceVersion;

    public string tltr => Model;

    public trllrl llrtt { get; }

    public ttllrt llrtr => llrtt?.ll<ttllrt>();

    public tltllr.ttt tlrr => ConnectionKind;

    public string tlrt => MtpVersion;

    /// <summary>The cast throws if l is not a string, as for the other cameras.</summary>
    public bool rlrlt(object l) => ie_?.Equals((string)l) ?? false;

    public NORVOLIO.GCI.Common.Cameras.Manufacturers rtrlr() =>
        Enum.GetValues(typeof(NORVOLIO.GCI.Common.Cameras.Manufacturers)).Cast<NORVOLIO.GCI.Common.Cameras.Manufacturers>()
            .FirstOrDefault(m => m != NORVOLIO.GCI.Common.Cameras.Manufacturers.Unknown && (Manufacturer ?? "").IndexOf(m.ToString(), StringComparison.OrdinalIgnoreCase) >= 0);

    #endregion

    #region Open and close

    public tltllr.CameraOpenResults rlrrl(bool l)
    {
        tltllr.CameraOpenResults result = base.rlrrl();
        if (result == tltllr.CameraOpenResults.Success)
        {
            // Only objects that appear after opening are shots to hand on.
            lock (knownObjects)
            {
                knownObjects.Clear();
                knownObjects.UnionWith(AllObjects());
            }

            Log.Info($"Opened {Model} with file-only support, {knownObjects.Count} objects on its cards");
        }

        return result;
    }

    public void rlrrr()
    {
        Log.Info("Closing camera");
        Close();
    }

    #endregion

    #region Shots and files

    private uint[] AllObjects() => GetObjectHandles(0xFFFFFFFF, 0, 0, out _) ?? new uint[0];

    /// <summary>
    /// Waits up to l ms for an object the user's shot wrote to a card; folders are passed over. Null when none came.
    /// </summary>
    public async Task<tltlrr> rtttr(int l, tltllr.CameraObjectDestination r)
    {
        return await Task.Run(() =>
        {
            DateTime deadline = DateTime.UtcNow.AddMilliseconds(l);
            do
            {
                foreach (uint handle in AllObjects())
                {
                    lock (knownObjects)
                    {
                        if (!knownObjects.Add(handle))
                        {
                            continue;
                        }
                    }

                    NORVOLIO.Cameras.MTP.MtpObjectInfo info = GetObjectInfo(handle);
                    if (info != null && info.ObjectFormat != 0x3001)
                    {
                        Log.Info($"New object {handle:X8}: {info.Filename}");
                        return (tltlrr)new Shot { l = handle, r = info.ObjectCompressedSize };
                    }
                }

                Thread.Sleep(250);
            }
            while (DateTime.UtcNow < deadline);

            return null;
        });
    }

    private static Shot Check(tltlrr shot)
    {
        if (shot == null)
        {
            Log.Error("Supplied shot object is null");
            throw new ArgumentNullException("Shot Object cannot be null");
        }

        if (shot as Shot is not Shot own)
        {
            Log.Error("Supplied shot object is not the correct type");
            throw new ArgumentException("Invalid Shot Object");
        }

        return own;
    }

    public async Task<bool> rtttl(tltlrr l)
    {
        Shot shot = Check(l);
        return await Task.Run(() => DeleteObject(shot.l) == llllt);
    }

    /// <summary>
    /// Copies the shot's object into l, in parts with progress (rttt) where the camera reads parts, else whole.
    /// rrlrr cancels a copy in parts.
    /// </summary>
    public async Task<bool> rtttt(Stream l, tltlrr r)
    {
        Shot shot = Check(r);
        return await Task.Run(() =>
        {
            downloadCancelled = false;
            if (!rrt(0x101B))
            {
                byte[] data = GetObject(shot.l, (int)shot.r);
                if (data == null)
                {
                    return false;
                }

                l.Write(data, 0, data.Length);
                rttt?.Invoke(data.Length, data.Length);
                return true;
            }

            const uint part = 1024 * 1024;
            for (uint offset = 0; offset < shot.r; offset += part)
            {
                if (downloadCancelled)
                {
                    Log.Warning("Download cancelled");
                    return false;
                }

                if (GetPartialObject(shot.l, offset, Math.Min(part, shot.r - offset), out byte[] data, out _) != llllt || data == null)
                {
                    Log.Error($"Failed to read object {shot.l:X8} at {offset}");
                    return false;
                }

                l.Write(data, 0, data.Length);
                rttt?.Invoke((int)(offset + (uint)data.Length), (int)shot.r);
            }

            return true;
        });
    }

    public void rrlrr() => downloadCancelled = true;

    public Task<tltllr.CameraCaptureData> rttrt(tltllr.tll l, tltllr.FocusOperations r, tltllr.CameraObjectDestination t) => throw FileOnly("Taking a picture");

    public Task<tltlrr> rttrr(tltllr.tll l, tltllr.FocusOperations r, tltllr.CameraObjectDestination t) => throw FileOnly("Taking a picture");

    public tltllr.ImageWithInfo rlrrt(tltllr.tll l, tltllr.FocusOperations r) => throw FileOnly("Taking a picture");

    public tltllr.CaptureRecord rttrl(tltllr.CameraProperties l, Action r = null) => throw FileOnly("Taking a picture");

    public bool rtrtt(bool l) => throw FileOnly("Taking a picture");

    #endregion

    #region Settings

    /// <summary>ISO, as the standard exposure index property.</summary>
    public int trtl
    {
        get => ExposureIndex;
        set => ExposureIndex = (ushort)value;
    }

    public tltllr.rll ttlr
    {
        get => throw FileOnly("Reading the drive mode");
        set => throw FileOnly("Setting the drive mode");
    }

    public int ttrl
    {
        get => throw FileOnly("Reading AF fine-tune");
        set => throw FileOnly("Setting AF fine-tune");
    }

    /// <summary>Mirror lock-up is never on; only switching it off is accepted.</summary>
    public bool ttrt
    {
        get => false;
        set
        {
            if (value)
            {
                throw FileOnly("Mirror lock-up");
            }
        }
    }

    public int lllll { get; set; }

    /// <summary>No shot is taken on it, so it has nowhere to save one, and no half-press; only none (0) is accepted.</summary>
    public tltllr.CameraObjectDestination[] lltlt => null;

    bool tltlrl.llllt => false;

    int tltlrl.llllr
    {
        get => 0;
        set
        {
            if (value != 0)
            {
                throw FileOnly("Half-pressing the shutter");
            }
        }
    }

    public void rltrt() => throw FileOnly("Setting the image format");

    /// <summary>A record of the body only: no settings are read from it.</summary>
    public tltllr.CameraProperties rrtll() => new tltllr.CameraProperties { Name = tltr, Source = tltt, Data = new byte[0] };

    public IEnumerable<string> rrtrl(tltllr.CameraProperties l) => l.Source != tltt ? null : Enumerable.Empty<string>();

    public tltllr.CameraProperties rrrtr(tltllr.CameraProperties l, int r) => throw FileOnly("Recording settings");
    public tltllr.CameraProperties rrrtr(tltllr.CameraProperties l, int r, int t) => throw FileOnly("Recording settings");
    public tltllr.rt rrtrr() => throw FileOnly("Setting the focus point");

    public void rrrtt(tltllr.CameraProperties l, out int? r) => r = null;

    public void rrrtt(tltllr.CameraProperties l, out int? r, out int? t) => (r, t) = (null, null);

    public tltllr.RestoreSettingsResult rrtlr(tltllr.CameraProperties l, bool r, out string t)
    {
        t = null;
        if (tltr != l.Name || tltt != l.Source)
        {
            return tltllr.RestoreSettingsResult.WrongBody;
        }

        // Settings recorded by a camera class cannot be put back here.
        return l.Data == null || l.Data.Length == 0 ? tltllr.RestoreSettingsResult.OK : tltllr.RestoreSettingsResult.InvalidSettingsString;
    }

    /// <summary>Its controls are never taken over: enabling them holds, locking them cannot be done.</summary>
    public bool rrttr(bool l, bool r) => l;

    /// <summary>No dials are moved, so nothing is pushed and nothing popped.</summary>
    public bool rtlrr(bool l) => false;

    public bool rtlrt() => false;

    public bool rtlrl() => false;

    #endregion

    #region Focus and live view

    public void rlrtl() => throw FileOnly("Autofocus");

    public IEnumerable<rlrrrr> rlrtr() => throw FileOnly("Live view autofocus");

    public void rrlll(bool l)
    {
        if (l)
        {
            throw FileOnly("Live view");
        }
    }

    public void tlr() => Log.Info("No live view to stop");

    public void tllll(tltllr.tll l)
    {
        if (l != tltllr.tll.None)
        {
            throw FileOnly("Driving the lens");
        }
    }

    public void rrlrl(tltllr.EVFZoomValue l) => throw FileOnly("Live view zoom");

    public int rrllt(tltllr.Polarity l, tltllr.rr r, int t) => throw FileOnly("Driving the lens");

    public tltllr.EvfFrame rrllr(int l) => null;

    public bool rtltl() => false;

    public bool llrlr { set => throw FileOnly("Depth-of-field preview"); }

    public tltllr.FocusInfo rrttl() => null;

    /// <summary>The selectable AF points cannot be read, so all count.</summary>
    public bool rtlll() => true;

    #endregion

    #region What the camera reports or supports

    public bool llrtl => false;

    public bool tltl => false;

    public bool lllrl => false;

    public bool lltll => false;

    public bool lllrr => false;

    public bool lllrt => false;

    public bool ttlt => false;

    public bool? trll => null;

    public uint? tttt => null;

    public tltlrt tllr => null;

    public trtrrl lltrl => null;

    public string llrrl => null;

    public tltllr.CameraDateTime llrrt => null;

    /// <summary>The camera's time is neither read nor set.</summary>
    public tltllr.ttr llrrr => tltllr.ttr.l;

    public tltllr.ttl rtrll(tltllr.CameraDateTime l) => throw FileOnly("Setting the camera time");

    /// <summary>
    /// The battery as the standard property gives it: a level from 0 to 100, banded as the camera classes band it
    /// (above 80, 60, 20, 10, else the last band); none when the camera does not report it.
    /// </summary>
    public tltllr.StateChange trlt
    {
        get
        {
            tltllr.StateChange state = new tltllr.StateChange { Flag = false, From = tltllr.StateChange.Phase.Phase0, To = tltllr.StateChange.Phase.Phase0 };
            if (trtrt(0x5001))
            {
                byte level = BatteryLevel;
                state.Code = level;
                state.From = level > 80 ? tltllr.StateChange.Phase.Phase1 : level > 60 ? tltllr.StateChange.Phase.Phase2 : level > 20 ? tltllr.StateChange.Phase.Phase3 : level > 10 ? tltllr.StateChange.Phase.Phase4 : tltllr.StateChange.Phase.Phase5;
            }

            return state;
        }
    }

    public IEnumerable<tltllr.StringPair> rltrl() => null;

    public bool trlr => false;

    public bool? llltr => null;

    public trlrtr rltlr() => null;

    public string rltlt() => null;

    public string rtrlt() => null;

    public bool rrrlt() => false;

    public bool rrrrl() => false;

    public bool rrrrr() => false;

    public bool rrltt() => false;

    public bool rrlrt() => false;

    public bool rtltt() => false;

    public bool rtltr() => false;

    public bool rlttr() => false;

    #endregion

    public event Action<bool> llltt;

    public event Action<tltllr.norvolio> rttr;

    public event tltllr.ProgressHandler rttt;

    public event tltllr.ProgressCompleteHandler tlll;
}
