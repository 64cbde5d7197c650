using NORVOLIO.Debugging;

internal class lllrrtr : lllrtlr {
    public lllrrtr(lltlrtr camera) : base(camera) {
    }

    public override trtrrt[] trtll() {
        trtrrt[] modes;
        // Two property codes can carry the AE mode; the first is preferred and the second is used
        // only when the first is absent. Every method here checks them in the same order.
        if (r.rttl(lltlltt.lrrl)) {
            modes = trtrlt<uint>.l(r.GetUIntDescription(lltlltt.lrrl));
            return modes;
        }

        if (r.rttl(lltlltt.lr)) {
            modes = trtrlt<uint>.l(r.GetUIntDescription(lltlltt.lr));
            return modes;
        }

        // Neither AE property is present, so there is no list to return.
        throw new System.Exception("Unable to obtain available AE Modes");
    }

    public override trtrrt trrtr() {
        if (r.rttl(lltlltt.lrrl)) {
            return new trtrlt<uint>(r.GetUIntProperty(lltlltt.lrrl, 0));
        }

        if (r.rttl(lltlltt.lr)) {
            return new trtrlt<uint>(r.GetUIntProperty(lltlltt.lr, 0));
        }

        throw new System.Exception("Unable to obtain AE Mode");
    }

    /// <summary>
    /// A present property that does not pass rttt is reported as ll; a present property that passes
    /// it is reported as t. When neither property exists the result is r.
    /// </summary>
    public override ttlllr trtlr() {
        if (r.rttl(lltlltt.lrrl)) {
            if (r.IsPropertyReadOnly(lltlltt.lrrl)) {
                return ttlllr.ll;
            }

            return ttlllr.t;
        }

        if (r.rttl(lltlltt.lr)) {
            if (r.IsPropertyReadOnly(lltlltt.lr)) {
                return ttlllr.ll;
            }

            return ttlllr.t;
        }

        return ttlllr.r;
    }

    public override void trrtt(trtrrt value) {
        trtrlt<uint> requested = value as trtrlt<uint>;
        if (requested == null) {
            throw new System.ArgumentNullException();
        }

        // When llllt reports true, the write runs between lllrl and llllr. The finally block makes
        // sure llllr still runs when the write throws.
        bool needsWrap = r.CheckUiLocked();
        if (needsWrap) {
            r.UnlockUi();
        }

        try {
            if (r.rttl(lltlltt.lrrl)) {
                if (r.IsPropertyReadOnly(lltlltt.lrrl)) {
                    throw new System.InvalidOperationException("AE Mode is Read Only");
                }

                r.SetUIntProperty(lltlltt.lrrl, requested.r, lltlrtr.bju.l, 2500);
            } else if (r.rttl(lltlltt.lr)) {
                if (r.IsPropertyReadOnly(lltlltt.lr)) {
                    throw new System.InvalidOperationException("Auto Exposure Mode is Read Only");
                }

                r.SetUIntProperty(lltlltt.lr, requested.r, lltlrtr.bju.l, 2500);
            } else {
                throw new System.Exception("Unable to set AE Mode");
            }
        } catch (System.Exception) {
            throw new System.Exception("Unable to set AE Mode.  Please ensure this setting is not limited on your camera");
        } finally {
            if (needsWrap) {
                r.LockUi();
            }
        }

        // The camera can apply a new mode some time after the write returns, so the mode is read
        // back up to 5 times, 200 ms apart, which gives about 1 second before this gives up.
        for (int attempt = 0; attempt < 5; attempt++) {
            trtrrt current = trrtr();
            trtrrt expected = value;
            if (current.Equals(expected)) {
                return;
            }

            Log.Info($"Value not set yet (attempt {attempt + 1}) - waiting and rechecking...");
            // This blocks the calling thread while it waits.
            System.Threading.Tasks.Task.Delay(200).Wait();
        }

        throw new System.Exception("Failed to set AE Mode on camera");
    }

    private static Logger Log = LogManager.GetCurrentClassLogger();
}
