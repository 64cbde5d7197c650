using System.Collections.Generic;

/// <summary>
/// The runner's single-shot target analyser (ltrrl.rlrt, one per camera): finds the target in the
/// centre of a shot (ltrltr.FindTargetCentre) and keeps, per camera, where it was last seen, so a
/// shot is measured (ll) around the target even when a later shot can't find it.
/// </summary>
internal class trl
{
    /// <summary>Side of the centred square searched and measured, as ltrltt.l measures.</summary>
    private const int Size = 256;

    /// <summary>Where the target was last found, per camera (the key the runner builds the analyser with).</summary>
    private static readonly Dictionary<string, rlrrlt> Found = new Dictionary<string, rlrrlt>();

    private readonly string camera;

    public trl(double sensor) : this(sensor.ToString(System.Globalization.CultureInfo.InvariantCulture)) { }

    public trl(string camera) { this.camera = camera ?? ""; }

    /// <summary>The target's place in one shot, as LocalizeFromCamera and the runner read it.</summary>
    internal class ce
    {
        /// <summary>0: the target was found in the shot; 1: it wasn't.</summary>
        public byte l;
        /// <summary>The offset from the image centre the shot is measured at (rlrrlt.t: the centre).</summary>
        public rlrrlt lrl;
        /// <summary>The target's offset from the image centre found in this shot; null when not found.</summary>
        public rlrrlt? llr;
        /// <summary>The offset the camera's earlier shots found (rlrrlt.t when none did).</summary>
        public rlrrlt t;
    }

    /// <summary>Finds the target in the shot; offset (ltrrl.dxs) is where the runner was told to look when no target is found.</summary>
    public ce l(rlrlll image, double? maxFnum, rlrrlt offset)
    {
        ce result = new ce { l = 1, t = offset };
        lock (Found)
        {
            if (Found.TryGetValue(camera, out rlrrlt earlier))
                result.t = earlier;
        }
        ltrltr.TargetResult target = image == null ? null : ltrltr.FindTargetCentre(image, Size);
        if (target != null)
        {
            result.l = 0;
            result.llr = new rlrrlt((int)target.Centre.fbj - Size / 2, (int)target.Centre.fbk - Size / 2);
            lock (Found)
                Found[camera] = result.llr.Value;
        }
        result.lrl = result.llr ?? result.t;
        return result;
    }

    /// <summary>The sharpness of the shot measured around the given offset from its centre.</summary>
    public static ltrltr.aia ll(rlrlll image, rlrrlt offset) => ltrltr.lr(image, out _, offset);
}
