using NORVOLIO.Debugging;

internal class lllrrtt : lllrtlr {
    public lllrrtt(lltlrtr camera) : base(camera) {
    }

    public override trtrrt[] trtll() {
        trtrrt[] values = trtrlt<uint>.l(r.GetUIntDescription(lltlltt.l));
        return values;
    }

    public override trtrrt trrtr() {
        return new trtrlt<uint>(r.GetUIntProperty(lltlltt.l, 0));
    }

    public override ttlllr trtlr() {
        return l(lltlltt.l);
    }

    public override void trrtt(trtrrt value) {
        trtrlt<uint> requested = value as trtrlt<uint>;
        if (requested == null) {
            throw new System.ArgumentNullException();
        }

        uint rawValue = requested.r;
        uint[] available = r.GetUIntDescription(lltlltt.l);
        if (System.Linq.Enumerable.Contains<uint>(available, rawValue)) {
            r.SetUIntProperty(lltlltt.l, requested.r, lltlrtr.bju.l, 2500);
            return;
        }

        // The raw code is not in the camera's list, so a list entry is searched for whose
        // converted value equals the value asked for. A code for the same f-number may differ
        // between bodies.
        Log.Warning($"Supplied aperture value (0x{requested.r:X}) is not in the property list - looking for alternatives...");
        double? requestedNumber = r.lltrl.lrlrl.trtlt(value);
        if (!requestedNumber.HasValue) {
            throw new System.Exception("Aperture value is invalid");
        }

        foreach (uint candidate in available) {
            double? candidateNumber = r.lltrl.lrlrl.trtlt(new trtrlt<uint>(candidate));
            if (candidateNumber.HasValue) {
                double? left = candidateNumber;
                double? right = requestedNumber;
                // The match needs exact double equality, so values that are only close do not
                // match. The first match in list order is the one written.
                if (left.GetValueOrDefault() == right.GetValueOrDefault() & left.HasValue == right.HasValue) {
                    Log.Success($"Matched supplied value  ({candidateNumber}) to 0x{candidate:X}");
                    r.SetUIntProperty(lltlltt.l, candidate, lltlrtr.bju.l, 2500);
                    return;
                }
            }
        }

        // This is also reached when the available list is empty.
        throw new System.Exception("No match for aperture value");
    }

    private static Logger Log = LogManager.GetCurrentClassLogger();
}
