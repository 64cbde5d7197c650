using System;
using System.Collections.Generic;
using System.Linq;
using NORVOLIO.Debugging;
using NORVOLIO.FoCal.Core;

internal static class lllrttr {
    /// <summary>
    /// When this hook is set and returns a camera, that camera is used before any model lookup.
    /// </summary>
    public static Func<lllrtrt, tltlrl> lr;

    private static Logger Log = LogManager.GetCurrentClassLogger();
    /// <summary>
    /// This list is empty, so l always returns false.
    /// </summary>
    private static readonly string[] flaggedModels = new string[0];

    /// <summary>
    /// The keys are the model ids that trllrl.lr resolves to through rr. A model needs an entry
    /// here to get tether support.
    /// </summary>
    private static readonly Dictionary<string, Func<lllrtrt, tltlrl>> factories = new Dictionary<string, Func<lllrtrt, tltlrl>> {
        { "1D3", device => new llrtlll(device) },
        { "1DS3", device => new llrtllt(device) },
        { "1D4", device => new llrtllr(device) },
        { "1DX", device => new llrtlrt(device) },
        { "1DX2", device => new llrtlrl(device) },
        { "1DX3", device => new llrtlrr(device) },
        { "5D2", device => new llrtltr(device) },
        { "5D3", device => new llrtltt(device) },
        { "5D4", device => new llrtrll(device) },
        { "5DS", device => new llrtrlr(device) },
        { "5DSR", device => new llrtrlt(device) },
        { "6D", device => new llrtrrr(device) },
        { "6D2", device => new llrtrrl(device) },
        { "7D", device => new llrtrtr(device) },
        { "7D2", device => new llrtrtl(device) },
        { "50D", device => new llrtltl(device) },
        { "70D", device => new llrtrrt(device) },
        { "80D", device => new llrtrtt(device) },
        { "90D", device => new llrttll(device) },
        { "EOSR", device => new lltrttl(device) },
        { "EOSRP", device => new llttlll(device) },
        { "EOSR5", device => new lltrttr(device) },
        { "EOSR6", device => new lltrttt(device) },
        { "D3", device => new llrllrr(device) },
        { "D3S", device => new llrlltr(device) },
        { "D3X", device => new llrlltt(device) },
        { "D4", device => new llrlrll(device) },
        { "D4S", device => new llrlrlr(device) },
        { "D5", device => new llrlrlt(device) },
        { "D6", device => new llrlrrr(device) },
        { "D300", device => new llrllrt(device) },
        { "D300S", device => new llrlltl(device) },
        { "D500", device => new llrlrrl(device) },
        { "D600", device => new llrlrrt(device) },
        { "D610", device => new llrlrtl(device) },
        { "D700", device => new llrlrtr(device) },
        { "D750", device => new llrltlt(device) },
        { "D780", device => new llrltrr(device) },
        { "D800", device => new llrltrt(device) },
        { "D800E", device => new llrlttl(device) },
        { "D810", device => new llrlttr(device) },
        { "D810A", device => new llrlttt(device) },
        { "D850", device => new llrrlll(device) },
        { "DF", device => new llrrllr(device) },
        { "D7000", device => new llrlrtt(device) },
        { "D7100", device => new llrltll(device) },
        { "D7200", device => new llrltlr(device) },
        { "D7500", device => new llrltrl(device) },
        { "Zfc", device => new llrrtlr(device) },
        { "Z30", device => new llrrlrr(device) },
        { "Z6", device => new llrrrlr(device) },
        { "Z7", device => new llrrrrr(device) },
        { "Z50", device => new llrrltl(device) },
        { "Z50II", device => new llrrltr(device) },
        { "Z5", device => new llrrlrt(device) },
        { "Z5II", device => new llrrltt(device) },
        { "Z5IIC", device => new llrrrll(device) },
        { "Z6II", device => new llrrrlt(device) },
        { "Z6III", device => new llrrrrl(device) },
        { "ZR", device => new llrrtlt(device) },
        { "Z7II", device => new llrrrrt(device) },
        { "Z9", device => new llrrrtr(device) },
        { "Z8", device => new llrrrtl(device) },
        { "Zf", device => new llrrtll(device) }
    };

    /// <summary>
    /// The factory set is built once, on first use. Because of that, CameraOptions.ExperimentalCameraSupport is read only once,
    /// and later changes to it have no effect.
    /// </summary>
    private static readonly Lazy<Dictionary<string, Func<lllrtrt, tltlrl>>> activeFactories = new Lazy<Dictionary<string, Func<lllrtrt, tltlrl>>>(() => {
        if (CameraOptions.ExperimentalCameraSupport == true) {
            Log.Warning("Enabling EXPERIMENTAL camera support");
            // Add experimental camera(s)
            Dictionary<string, Func<lllrtrt, tltlrl>> combined = new Dictionary<string, Func<lllrtrt, tltlrl>>() {
                { "EOSM", device => new lltrtrt(device) }
            };
            // The base entries are added after the experimental one, so Add would throw if any
            // base key duplicated it.
            foreach (KeyValuePair<string, Func<lllrtrt, tltlrl>> entry in lllrttr.factories) {
                combined.Add(entry.Key, entry.Value);
            }

            return combined;
        } else {
            return lllrttr.factories;
        }
    });

    public static bool l(string model) {
        return model == null ? false : flaggedModels.Contains<string>(model);
    }

    public static bool r(string model) {
        // This throws on a null model, because Dictionary keys cannot be null.
        return activeFactories.Value.ContainsKey(model);
    }

    public static CreateCameraResult t(lllrtrt info, lllrttl options, out tltlrl camera) {
        camera = null;
        switch (options) {
            case lllrttl.l: {
                CreateCameraResult result = CreateSupportedCamera(info, out camera);
                if (result != CreateCameraResult.OK) {
                    Log.Error("Failed to create camera with full support");
                }

                return result;
            }

            // This option tries full support first and falls back to file-only support. The
            // returned result keeps the original failure code if the fallback also throws.
            case lllrttl.r: {
                CreateCameraResult result = CreateSupportedCamera(info, out camera);
                if (result != CreateCameraResult.OK) {
                    Log.Warning("Failed to create camera with full support, trying file only support");
                    try {
                        // Try file-only support
                        camera = new lllrrlr(info);
                        result = CreateCameraResult.OK;
                    } catch (Exception ex) {
                        Log.Error("Failed to create generic file camera: " + ex.Message);
                    }
                }
                return result;
            }

            // This option gives file-only support with no model lookup. Any constructor failure is
            // reported as Unknown.
            case lllrttl.t: {
                try {
                    camera = new lllrrlr(info);
                    return CreateCameraResult.OK;
                } catch (Exception ex) {
                    Log.Error("Failed to create generic file camera: " + ex.Message);
                }
                return CreateCameraResult.Unknown;
            }

            default:
                throw new Exception("Unknown camera creation options");
        }
    }

    public enum CreateCameraResult {
        OK = 0,
        CameraNotRecognised = 1,
        NoTetherSupport = 2,
        Unknown = 3
    }

    private static CreateCameraResult CreateSupportedCamera(lllrtrt info, out tltlrl camera) {
        camera = lr?.Invoke(info);
        if (camera != null) {
            return CreateCameraResult.OK;
        }
        // Lookup order: the hook first, then the model name, then the factory table. A name that
        // resolves to no model gives CameraNotRecognised. A known model with no factory gives
        // NoTetherSupport.
        trllrl model = trllrl.lr(info.r);
        if (model == null) {
            Log.Error("Camera (" + info.r + ") not recognised.");
            return CreateCameraResult.CameraNotRecognised;
        }

        if (activeFactories.Value.TryGetValue(model.rr, out Func<lllrtrt, tltlrl> factory)) {
            Log.Info("Creating " + model.ltt);
            camera = factory(info);
            return CreateCameraResult.OK;
        }
        Log.Error("No factory for " + model.ltt);
        return CreateCameraResult.NoTetherSupport;
    }
}
