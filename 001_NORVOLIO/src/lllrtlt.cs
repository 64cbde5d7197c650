using NORVOLIO.Debugging;

internal class lllrtlt : lllrtlr {
    public lllrtlt(lltlrtr camera) : base(camera) {
    }

    public override trtrrt[] trtll() {
        trtrrt[] values = trtrlt<uint>.l(r.GetUIntDescription(lltlltt.r));
        return values;
    }

    public override trtrrt trrtr() {
        return new trtrlt<uint>(r.GetUIntProperty(lltlltt.r, 0));
    }

    public override ttlllr trtlr() {
        return l(lltlltt.r);
    }

    public override void trrtt(trtrrt value) {
        trtrlt<uint> requested = value as trtrlt<uint>;
        if (requested == null) {
            throw new System.ArgumentNullException();
        }

        uint rawValue = requested.r;
        uint[] available = r.GetUIntDescription(lltlltt.r);
        if (System.Linq.Enumerable.Contains<uint>(available, rawValue)) {
            r.SetUIntProperty(lltlltt.r, requested.r, lltlrtr.bju.l, 2500);
            return;
        }

        // This is the same fallback as for aperture, using the shutter converter lrlrr. An exact
        // converted-value match picks the first matching list code.
        Log.Warning($"Supplied shutter speed value (0x{requested.r:X}) is not in the property list - looking for alternatives...");
        double? requestedNumber = r.lltrl.lrlrr.trtlt(value);
        if (!requestedNumber.HasValue) {
            throw new System.Exception("Shutter speed value is invalid");
        }

        foreach (uint candidate in available) {
            double? candidateNumber = r.lltrl.lrlrr.trtlt(new trtrlt<uint>(candidate));
            if (candidateNumber.HasValue) {
                double? left = candidateNumber;
                double? right = requestedNumber;
                if (left.GetValueOrDefault() == right.GetValueOrDefault() & left.HasValue == right.HasValue) {
                    Log.Success($"Matched supplied value  ({candidateNumber}) to 0x{candidate:X}");
                    r.SetUIntProperty(lltlltt.r, candidate, lltlrtr.bju.l, 2500);
                    return;
                }
            }
        }

        // This is also reached when the available list is empty.
        throw new System.Exception("No match for shutter speed value");
    }

    private static Logger Log = LogManager.GetCurrentClassLogger();
}
