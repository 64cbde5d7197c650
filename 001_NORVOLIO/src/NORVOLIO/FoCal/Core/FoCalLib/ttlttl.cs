/*
 * Runs a batch of camera shots. Shot definitions are validated and queued, and then rl takes them
 * one at a time. For each shot it applies the aperture, shutter and ISO to the camera and
 * captures. It then either transfers the result at once or places it on a transfer queue. A
 * transfer writes the camera object into a stream from the caller's function, can close that
 * stream and delete the object from the camera, and records the shot as completed or failed. In
 * mode r a background task drains the queue while capture goes on, and in mode t the queue is
 * drained only when rr runs. rr uses the transfer mode that rl stored, and one cancellation
 * source, fired by lt, is checked between steps.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using Logger = NORVOLIO.Debugging.Logger;
using LogManager = NORVOLIO.Debugging.LogManager;

namespace NORVOLIO.FoCal.Core.FoCalLib;

class ttlttl
{
    private static readonly Logger logger = LogManager.GetCurrentClassLogger();

    /// <summary>
    /// Capture mode: l captures without waiting for the camera object; r waits for the object and
    /// stores it on the shot.
    /// </summary>
    public enum bbw
    {
        l,
        r
    }

    /// <summary>
    /// Transfer mode: l transfers inside the capture loop after each shot, r uses a background
    /// downloader during capture, and t defers every transfer until rr.
    /// </summary>
    public enum bbx
    {
        l,
        r,
        t
    }

    /// <summary>
    /// Filled by l and r and drained by rl with a non-blocking TryTake, so rl stops as soon as this
    /// is empty.
    /// </summary>
    BlockingCollection<ttlttr> pendingShots = new BlockingCollection<ttlttr>();
    ConcurrentBag<ttlttr> completedShots = new ConcurrentBag<ttlttr>();   // Shot and checked off
    ConcurrentBag<ttlttr> failedShots = new ConcurrentBag<ttlttr>();   // Shot but failed to transfer.

    tltlrl camera;

    private Func<ttlttr, Stream> streamSourceFn;
    public Action<ttlttr> hzl;

    /// <summary>
    /// Snapshot copy; ConcurrentBag keeps no insertion order, so the array order need not match
    /// capture order.
    /// </summary>
    public ttlttr[] lrl { get => completedShots.ToArray(); }
    public ttlttr[] lrr { get => failedShots.ToArray(); }

    /// <summary>
    /// When set, the stream is closed and disposed only after a successful transfer; the stream of
    /// a failed shot stays as it was.
    /// </summary>
    private bool closeStreams = true;
    public bool lrt { get => closeStreams; set => closeStreams = value; }

    /// <summary>
    /// When set, the camera object is deleted only after it has been written to the stream
    /// successfully.
    /// </summary>
    private bool deleteAfterTransfer = true;
    public bool ltl { get => deleteAfterTransfer; set => deleteAfterTransfer = value; }

    /// <summary>
    /// Never replaced, so after lt cancels it every later call to rl, rr or a transfer throws at
    /// its first check.
    /// </summary>
    private CancellationTokenSource cancellationSource = new CancellationTokenSource();

    private bool saveToHost;
    private Task downloaderTask;
    private bbx currentTransferMode;

    /// <summary>
    /// rl calls CompleteAdding on this in its finally block, which is what lets TransferQueuedShots
    /// end. After that, Add throws, so a second rl run in mode r or t fails at its first queued
    /// shot.
    /// </summary>
    BlockingCollection<ttlttr> shotsToTransfer = new BlockingCollection<ttlttr>();

    /// <summary>
    /// FIFO of camera objects fetched for shots that were captured without an object attached
    /// (capture mode l).
    /// </summary>
    ConcurrentQueue<tltlrr> cameraObjects = new ConcurrentQueue<tltlrr>();



    /// <summary>
    /// Only streamSourceFn is checked; onShotReady may be null because it is invoked with ?.
    /// </summary>
    public ttlttl(tltlrl camera, Func<ttlttr, Stream> streamSourceFn, Action<ttlttr> onShotReady)
    {
        this.camera = camera;
        this.streamSourceFn = streamSourceFn;
        if (this.streamSourceFn == null) throw new ArgumentNullException("streamSourceFn");
        hzl = onShotReady;
    }





    public async Task<bool> rl(bool toHost, bbw captureMode, bbx transferMode)
    {
        CancellationToken ct = cancellationSource.Token;
        ct.ThrowIfCancellationRequested();

        saveToHost = toHost;
        currentTransferMode = transferMode;

        // toHost true selects the Internal destination and false selects Card;
        // QueueNextCameraObject repeats this mapping so it waits on the same destination.
        tltllr.CameraObjectDestination destination = saveToHost ? tltllr.CameraObjectDestination.Internal : tltllr.CameraObjectDestination.Card;

        if (currentTransferMode == bbx.r)
        {
            logger.Info("Running in background transfer mode - starting downloader task");
            // Started before the first capture; the downloader blocks in TryTake until a shot is
            // queued or adding completes.
            downloaderTask = Task.Run(RunDownloader);
        }

        ttlttr currentShot;

        try
        {
        while (true)
        {
            ct = cancellationSource.Token;
            ct.ThrowIfCancellationRequested();

            // TryTake with no timeout returns false immediately on an empty queue, ending the
            // batch.
            if (pendingShots.TryTake(out currentShot) == false)
            {
                logger.Info("No more shots - finishing shot processing.");
                break;
            }

            logger.Info("Configuring for shot");
            if ((await ConfigureShot(currentShot)) == false)
            {
                logger.Warning("Failed to configure for shot");
                throw new Exception("Failed to configure for shot");
            }

            ct = cancellationSource.Token;
            ct.ThrowIfCancellationRequested();

            switch (captureMode)
            {
                case bbw.l:
                    {
                        logger.Info("Taking picture (not waiting for object write)");
                        currentShot.rt = await camera.rttrt(currentShot.ll, currentShot.lr, destination);
                    }
                    break;
                case bbw.r:
                    {
                        logger.Info("Taking picture and wait for object creation");
                        // Save object related components to currentshot so we can instantly transfer
                        currentShot.rr = await camera.rttrr(currentShot.ll, currentShot.lr, destination);
                        // If no object came back, rt stays null and TransferShot later fills rr
                        // from the next available camera object.
                        currentShot.rt = currentShot.rr?.lltrr;
                    }
                    break;
            }



            ct = cancellationSource.Token;
            ct.ThrowIfCancellationRequested();

            switch (currentTransferMode)
            {
                case bbx.l:
                    {
                        // A failed inline transfer does not stop the batch; the shot is already in
                        // the failed list and the loop takes the next one.
                        if (await TransferShot(currentShot) == false) continue;
                    }
                    break;
                case bbx.r:
                case bbx.t:
                    {
                        shotsToTransfer.Add(currentShot);
                    }
                    break;
            }
        }

        }
        finally
        {
            // Runs on success, exception or cancellation alike, so the background downloader can
            // reach IsCompleted instead of blocking forever.
            logger.Info("Marking shotTaken collection as complete.");
            shotsToTransfer.CompleteAdding();
        }

        return true;
    }

    /// <summary>
    /// In mode l there is nothing left to wait for. Mode t drains the queue on the caller, and mode
    /// r awaits the downloader, whose exceptions surface here.
    /// </summary>
    public async Task<bool> rr()
    {
        CancellationToken ct = cancellationSource.Token;
        ct.ThrowIfCancellationRequested();

        switch (currentTransferMode)
        {
            case bbx.t:
                logger.Info("Transferring all shots");
                await TransferQueuedShots();
                break;
            case bbx.r:
                logger.Info("Waiting for background downloads to complete");
                await downloaderTask;
                break;
        }

        return true;
    }

    /// <summary>
    /// For each value that is set, writes it, reads it back, and retries up to 20 times with a
    /// blocking one-second pause. If the value never sticks it logs an error and continues, so a
    /// setting can wait about 20 s, all three about 60 s, and the method still returns true.
    /// </summary>
    private async Task<bool> ConfigureShot(ttlttr shot)
    {
        if (shot.l.HasValue)
        {
            bool apertureSet = false;
            double? reportedAperture = null;
            for (int attempt = 0; attempt < 20; attempt++)
            {
                logger.Info(string.Concat("Setting Aperture to ", rlttllt.r.r(shot.l)));
                camera.lltrl.lrlrl.lt = shot.l.Value;
                reportedAperture = camera.lltrl.lrlrl.lt;
                if (reportedAperture == shot.l.Value)
                {
                    apertureSet = true;
                    break;
                }
                logger.Warning($"Shot config warning: set camera Av to {shot.l} but it reports {reportedAperture}, delaying...");
                Task.Delay(1000).Wait();
            }
            if (!apertureSet) logger.Error($"Shot config error: set camera Av to {shot.l} but it reports {reportedAperture}");
        }

        if (shot.r.HasValue)
        {
            bool shutterSet = false;
            double? reportedShutter = null;
            for (int attempt = 0; attempt < 20; attempt++)
            {
                logger.Info(string.Concat("Setting Shutter Speed to ", rlttttt.r.r(shot.r)));
                camera.lltrl.lrlrr.lt = shot.r.Value;
                reportedShutter = camera.lltrl.lrlrr.lt;
                if (reportedShutter == shot.r.Value)
                {
                    shutterSet = true;
                    break;
                }
                logger.Warning($"Shot config warning: set camera Tv to {shot.r} but it reports {reportedShutter}");
                Task.Delay(1000).Wait();
            }
            if (!shutterSet) logger.Error($"Shot config error: set camera Tv to {shot.r} but it reports {reportedShutter}");
        }

        if (shot.t.HasValue)
        {
            bool isoSet = false;
            double? reportedIso = null;
            for (int attempt = 0; attempt < 20; attempt++)
            {
                logger.Info(string.Concat("Setting ISO to ", rlttrtr.r.r(shot.t)));
                camera.trtl = shot.t.Value;
                // The shot's ISO is an int?, so it is compared with the camera's value after both
                // are widened to double.
                reportedIso = (double)camera.trtl;
                if (reportedIso == shot.t.Value)
                {
                    isoSet = true;
                    break;
                }
                logger.Warning($"Shot config warning: set camera ISO to {shot.t} but it reports {reportedIso}");
                Task.Delay(1000).Wait();
            }
            if (!isoSet) logger.Error($"Shot config error: set camera ISO to {shot.t} but it reports {reportedIso}");
        }

        return true;
    }



    /// <summary>
    /// Throws on an invalid definition, so nothing is queued for it.
    /// </summary>
    public void l(ttlttr l)
    {
        if (this.ValidateShot(l) == false)
        {
            throw new Exception("Invalid shot definition");
        }

        pendingShots.Add(l);
    }

    /// <summary>
    /// Queues in order; if a later definition is invalid, the ones before it stay queued.
    /// </summary>
    public void r(IEnumerable<ttlttr> shotDefs)
    {
        foreach (ttlttr sd in shotDefs) this.l(sd);
    }





    /// <summary>
    /// Checks only the aperture. It must match exactly one entry in the lens's aperture list, so
    /// zero matches or several near-equal matches both reject the shot. Shutter and ISO are not
    /// checked here.
    /// </summary>
    private bool ValidateShot(ttlttr shot)
    {
        // If an aperture is specified, double-check that its in the list of apertures valid for the lens
        if (shot.l.HasValue)
        {
            var matches = camera.lltrl.lrlrl.tr.Where(av => MatchesAperture(av));
            if (matches.Count() != 1)
            {
                logger.Error(string.Concat(
                    $"Invalid aperture for current camera state: {rlttllt.r.r(shot.l)}",
                    $", match count is {matches.Count()}"));
                return false;
            }
        }

        return true;

        bool MatchesAperture(double av)
        {
            return ltttlrr.r(av, shot.l.Value, 1);
        }
    }



    /// <summary>
    /// Added to the list before the callback, which runs on whichever thread did the transfer,
    /// including the background downloader.
    /// </summary>
    private void OnShotSucceeded(ttlttr shot)
    {
        completedShots.Add(shot);   // Success list
        hzl?.Invoke(shot);
    }

    private void OnShotFailed(ttlttr shot)
    {
        failedShots.Add(shot); // Failure List
    }



    /// <summary>
    /// Blocks a thread-pool thread; a failure reaches rr wrapped in an AggregateException.
    /// </summary>
    private void RunDownloader()
    {
        TransferQueuedShots().Wait();
    }

    /// <summary>
    /// Ends only when adding is complete and the queue is empty. TryTake waits without limit,
    /// returns false when adding completes on an empty queue, and throws OperationCanceledException
    /// on cancellation.
    /// </summary>
    private async Task<bool> TransferQueuedShots()
    {
        while (true)
        {
            CancellationToken ct = cancellationSource.Token;
            ct.ThrowIfCancellationRequested();

            if (shotsToTransfer.IsCompleted)
            {
                logger.Info("All shots transferred.");
                return true;
            }

            if (!shotsToTransfer.TryTake(out ttlttr shot, Timeout.Infinite, ct)) continue;
            await TransferShot(shot);
        }
    }

    private async Task<bool> TransferShot(ttlttr shot)
    {
        CancellationToken ct = cancellationSource.Token;
        ct.ThrowIfCancellationRequested();

        if (shot.rr == null)
        {
            logger.Info("ShotDef missing object - getting next available object");
            // Polls the camera, waiting 1000 per try with a 100 ms pause between tries, until an
            // object is queued or cancellation throws.
            while (cameraObjects.Count == 0)
            {
                if (QueueNextCameraObject()) break;
                Task.Delay(100).Wait();
                ct = cancellationSource.Token;
                ct.ThrowIfCancellationRequested();
            }

            if (cameraObjects.TryDequeue(out tltlrr cameraObject) == false) throw new Exception("Failed to obtain next shot object");
            logger.Trace("Populating ShotDef with next camera object");
            shot.rr = cameraObject;
        }

        ct = cancellationSource.Token;
        ct.ThrowIfCancellationRequested();

        logger.Info("Requesting destination stream");
        // The stream is requested only once the shot has an object, and it is kept on the shot so
        // the caller can reach it afterwards.
        Stream stream = streamSourceFn(shot);
        shot.rl = stream;

        ct = cancellationSource.Token;
        ct.ThrowIfCancellationRequested();

        if (await camera.rtttt(stream, shot.rr))
        {
            logger.Info("Shot successful.");
            if (lrt)
            {
                logger.Info("Closing stream.");
                stream.Close();
                stream.Dispose();
            }

            if (ltl)
            {
                await camera.rtttl(shot.rr);
            }

            OnShotSucceeded(shot);
            return true;
        }

        logger.Error("Failed to transfer object from camera");
        OnShotFailed(shot);
        return false;
    }

    /// <summary>
    /// Steps already running finish; the cancellation takes effect at the next check.
    /// </summary>
    public void lt()
    {
        cancellationSource.Cancel();
    }

    /// <summary>
    /// Blocks on .Result; returns false when the camera reports no object, so the caller's loop
    /// tries again.
    /// </summary>
    private bool QueueNextCameraObject()
    {
        tltllr.CameraObjectDestination destination = saveToHost ? tltllr.CameraObjectDestination.Internal : tltllr.CameraObjectDestination.Card;
        logger.Info("Waiting for objects from camera...");
        tltlrr cameraObject = camera.rtttr(1000, destination).Result;
        if (cameraObject == null) { logger.Warning("No camera object available"); return false; }

        logger.Debug($"Adding shotObject to queue: {cameraObject}");
        cameraObjects.Enqueue(cameraObject);
        return true;
    }
}
