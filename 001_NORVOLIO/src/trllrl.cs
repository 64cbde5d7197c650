using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using NORVOLIO.GCI.Common.Cameras;

/// <summary>
/// A camera model of the catalogue: its model id (rr, as in NORVOLIO.CameraModels and the camera
/// classes), its maker and the names and lens table that follow from them. Models are looked up by
/// id (rt) or by the name a camera or an image file reports (lr).
/// The per-model facts (sensor, AF layout, fixed lens, ...) have no source in this
/// program; they stay unset, and what is computed from them stays null.
/// </summary>
internal class trllrl
{
    /// <summary>Sensor format: APS-C, APS-H, full frame, Four Thirds, medium format.</summary>
    public enum baa { l, r, t, ll, lr }

    /// <summary>Extensions of the image files cameras write (hqz) and of raw files (hqy).</summary>
    public static readonly string[] hqz = { "JPG", "JPEG", "TIF", "TIFF" };
    public static readonly string[] hqy = { "CR2", "CR3", "NEF", "ARW", "ORF", "PEF", "RAF", "DNG" };

    private static readonly Manufacturers[] makers = ((Manufacturers[])Enum.GetValues(typeof(Manufacturers))).Where(m => m != Manufacturers.Unknown).ToArray();

    // The maker comes from the name of the CameraModels constant, e.g. NikonD850 -> Nikon.
    private static readonly Dictionary<string, trllrl> models = typeof(NORVOLIO.CameraModels)
        .GetFields(BindingFlags.Public | BindingFlags.Static)
        .Where(field => field.IsLiteral && field.FieldType == typeof(string))
        .Select(field => new trllrl((string)field.GetRawConstantValue(), makers.FirstOrDefault(m => field.Name.StartsWith(m.ToString()))))
        .ToDictionary(model => model.rr, StringComparer.OrdinalIgnoreCase);

    /// <summary>Every model of the catalogue, in the order NORVOLIO.CameraModels lists them.</summary>
    public static IEnumerable<trllrl> All => models.Values;

    public readonly string rr;
    public readonly Manufacturers rlr;

    // The model's definition, of its maker's type (Canon: ttltlr). No store of per-model facts exists in
    // this program, so it holds what the catalogue knows: the maker (llrl, whose AF adjustment name the
    // camera classes show), the model id (llrt), the display name (lrtt) and the lens table (lrtr); the
    // facts stay at their unknown defaults, and what is computed from them stays null.
    private readonly ttllrt definition;

    public string tr;
    // Named HelpUrl, as the readable callers name it: rt is the lookup by id.
    public string HelpUrl;
    public rlrrtt? rtr;
    public int? tl;
    public int? rrr;
    // The model fact the runner checks before testing a stabilised lens (it warns unless true); unset, like the others.
    public bool? ttl;

    private trllrl(string id, Manufacturers maker)
    {
        this.rr = id;
        this.rlr = maker;
        this.definition = maker == Manufacturers.Canon ? new ttltlr() : new ttllrt();
        (this.definition.llrl, this.definition.llrt, this.definition.lrtt) = (maker, id, this.ltt);
        this.definition.lrtr = this.lrt ?? this.definition.lrtr;
        this.definition.ltlt = new tltllr.SelectionMode[0]; // as a stored record reads back with none listed (ttllrt.tll)
    }

    public ttllrt t() => this.definition;

    /// <summary>The definition as the camera family's own type (Canon, Nikon), or null.</summary>
    public T ll<T>() where T : ttllrt => this.definition as T;

    public tltllr.SensorLayout ttt => this.definition?.lrrr;

    /// <summary>Circle of confusion and sensor resolution, as the camera classes read them.</summary>
    public double? lll => this.definition.lrll > 0 ? this.definition.lrll : null;
    public rlrrtr? tt => this.definition.lrlr.gbp > 0 ? this.definition.lrlr : null;

    public tltllr.SelectionMode[] rlt => this.definition?.ltlt;

    /// <summary>Pixel pitch in µm: sensor width in mm times 1000 over the pixel width, as lrrrr shows it.</summary>
    public float? rtt => this.rtr is rlrrtt size && this.tt is rlrrtr resolution ? size.gbq * 1000 / resolution.gbp : null;

    public tltllr.rrl? ttr => this.definition?.lrrt;

    /// <summary>The body's USB socket, as the camera info shows it (tltlll.lr).</summary>
    public USBConnectorTypes? lrr => this.definition?.rllt;

    /// <summary>
    /// The AF method of a shot, by the rule the camera class applies when it reads focus info
    /// (llrrllt): with several methods, live view (or a live-view body) is contrast detect (Mode2)
    /// in area Mode3, else hybrid (Mode4), each only if the body lists it, otherwise Mode6; with
    /// one method, live view uses it. Null while the body lists none. (Named apart from the property tt.)
    /// </summary>
    public tltllr.SelectionMode? AfMethod(bool phaseDetect, tltllr.FocusInfo.AreaMode area)
    {
        tltllr.SelectionMode[] methods = this.rlt;
        if (!(methods?.Length > 0))
            return null;
        if (methods.Length > 1)
        {
            tltllr.SelectionMode wanted = area == tltllr.FocusInfo.AreaMode.Mode3 ? tltllr.SelectionMode.Mode2 : tltllr.SelectionMode.Mode4;
            return (this.definition.ltll || !phaseDetect) && methods.Contains(wanted) ? wanted : tltllr.SelectionMode.Mode6;
        }
        return !phaseDetect && methods.Any() ? methods.First() : default(tltllr.SelectionMode);
    }
    public tltllr.FocusOperations[] trl => this.definition?.ltrt;

    /// <summary>Display name, e.g. "Nikon D850"; lr reads it back.</summary>
    public string ltt => this.rlr + " " + this.rr;

    public string rll => this.rr;

    public string ltl => this.rr;

    public string trr => l(this.rlr);

    /// <summary>The firmware update notice for a camera of this model running the given version, or null.</summary>
    public string llt(string firmware) => NORVOLIO.FoCal.Core.FirmwareVersions.GetUpdateForModel(this, firmware);

    /// <summary>Whether the body stabilises its sensor, as rrtttl reads it (named apart from the method llt); a
    /// per-model fact, so unset.</summary>
    public bool? InBodyStabilisation;

    /// <summary>Lens-name table of the maker; Nikon Z bodies use the Nikon Z table.</summary>
    public trltrl? lrt => this.rlr switch
    {
        Manufacturers.Canon => trltrl.l,
        Manufacturers.Nikon => this.rr.StartsWith("Z") ? trltrl.t : trltrl.r,
        Manufacturers.Sony => trltrl.ll,
        Manufacturers.Olympus => trltrl.lr,
        Manufacturers.Pentax => trltrl.lt,
        Manufacturers.Fuji => trltrl.rl,
        Manufacturers.Ricoh => trltrl.rr,
        _ => null,
    };

    /// <summary>Mirrorless Nikon Z body (Z lens ids).</summary>
    public bool tlr => this.lrt == trltrl.t;

    public baa? llrl => this.rtr is rlrrtt size ? tltllr.GetSensorFormat(size) switch
    {
        tltllr.SensorFormat.APSC => baa.l,
        tltllr.SensorFormat.APSH => baa.r,
        tltllr.SensorFormat.FullFrame => baa.t,
        tltllr.SensorFormat.MicroFourThirds => baa.ll,
        _ => null,
    } : null;

    /// <summary>Crop factor against a 36 mm wide sensor; full frame while the size is unknown.</summary>
    public double lllt => this.rtr is rlrrtt size ? 36d / size.gbq : 1d;

    /// <summary>Diffraction-limited aperture of the sensor.</summary>
    public double? norvolio => this.lll is double coc && this.tt is rlrrtr resolution ? tltllr.GetCriticalAperture(new tltllr.SensorInfo(coc, resolution)) : null;

    public static trllrl rt(string id) => id != null && models.TryGetValue(id, out trllrl model) ? model : null;

    /// <summary>
    /// Resolves a reported name: a model id, or a name led by the maker ("NIKON D850", "Canon EOS
    /// R5", "PENTAX K-1"), compared without spaces and dashes and, for Canon, without "EOS".
    /// </summary>
    public static trllrl lr(string name)
    {
        if (string.IsNullOrWhiteSpace(name))
            return null;
        string[] words = name.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        int skip = makers.Any(m => words[0].StartsWith(m.ToString(), StringComparison.OrdinalIgnoreCase)) ? 1 : 0;
        string bare = string.Concat(words.Skip(skip)).Replace("-", "");
        return rt(name.Trim()) ?? rt(bare) ?? (bare.StartsWith("EOS", StringComparison.OrdinalIgnoreCase) ? rt(bare.Substring(3)) : null);
    }

    public static trltrl[] lt(string cameraName) => lr(cameraName)?.lrt is trltrl table ? new[] { table } : null;

    /// <summary>The maker's name for its AF adjustment setting.</summary>
    public static string l(Manufacturers maker) => maker switch
    {
        Manufacturers.Canon => "AF Microadjustment",
        Manufacturers.Nikon => "AF Fine Tune",
        Manufacturers.Pentax => "AF Adjustment",
        _ => "AFMA",
    };

    public static string r(Manufacturers maker) => maker.ToString();
}
