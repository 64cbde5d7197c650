using NORVOLIO;
using NORVOLIO.Debugging;

/// <summary>
/// Picks the exposure-mode table by the camera's model id (as the camera class passes it, e.g.
/// "D850"); an unknown model gets the basic P/S/A/M table with a warning.
/// </summary>
internal static class llllrrr
{
    private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

    public static llllrrt l(string model, trtrrr camera)
    {
        switch (model)
        {
            case "D600": case "D610": case "D7000":
                return new ExposureModeUserModeInterpreter(camera);
            case "D500": case "D300": case "D700": case "D800": case "D810": case "D850": case "D300S": case "D800E": case "D810A":
            case "DF": case "D3": case "D4": case "D5": case "D6": case "Z9": case "Z8": case "D3X": case "D3S": case "D4S":
            // The Z bodies' own table (Auto, U1-U3) has no counterpart here: they get the basic table.
            case "Z6II": case "Z5II": case "Z7II": case "Z6III": case "Z5": case "Z6": case "Z7": case "Z30":
                return new ExposureModeBasicInterpreter(camera);
            case "D7100": case "D7200": case "D7500":
                return new ExposureModeUserModeEffectsInterpreter(camera);
            case "D750":
                return new ExposureModeFullSceneInterpreter(camera);
            case "D780":
                return new ExposureModeEffectsInterpreter(camera);
            case "Z50":
                return new ExposureModeSceneEffectsInterpreter(camera);
            case "Z50II": case "Z5IIC":
                return new ExposureModeSceneUser3Interpreter(camera);
            case "ZR":
                return new ExposureModeUser4Interpreter(camera);
            case "Zf": case "Zfc":
                return new ExposureModeAutoInterpreter(camera);
            default:
                Logger.Warning($"Unknown camera model ({trllrl.rt(model)?.ltt}) for AEMode - returning generic PASM decoder.");
                return new ExposureModeBasicInterpreter(camera);
        }
    }
}
