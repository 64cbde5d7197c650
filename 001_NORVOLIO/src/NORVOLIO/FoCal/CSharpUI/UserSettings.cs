using System.IO;
using System.Text.Json;
using NORVOLIO.FoCal.Core;

namespace NORVOLIO.FoCal.CSharpUI;

/// <summary>
/// The user's display settings read at start-up (translation on/off, chosen UI language), kept as
/// JSON in the app data folder; when the file is missing the defaults apply (translation off, no
/// saved language, so the OS UI language is used).
/// </summary>
internal sealed class UserSettings
{
    private static UserSettings instance;

    public static UserSettings Instance => instance ??= Load();

    public bool TranslationEnabled { get; set; }

    public string UiLanguage { get; set; }

    private static UserSettings Load()
    {
        string path = Path.Combine(PlatformUtilities.Instance.AppDataDirectory, "usersettings.json");
        return File.Exists(path) ? JsonSerializer.Deserialize<UserSettings>(File.ReadAllText(path)) ?? new UserSettings() : new UserSettings();
    }
}
