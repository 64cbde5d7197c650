using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using NORVOLIO.Debugging;
using NORVOLIO.FoCal.Common.Resources;
using NORVOLIO.FoCal.Core;
using NORVOLIO.FoCal.Core.Resources;
using NORVOLIO.GCI.Common.Resources;
using NORVOLIO.Text;
using Strings4 = NORVOLIO.FoCal.Common.Resources.Strings;
using FormattingStrings = NORVOLIO.Text.Resources.FormattingStrings;

namespace NORVOLIO.FoCal.CSharpUI;

// Picks the UI language from the user's setting and the OS UI language, and sets the resource
// classes' culture.
static class LocalizationHelper
{
    public const String EnglishNeutralCulture = "en";
    public const String EnglishPseudoLocCulture = "en-XA";
    // the .NET culture the pseudo-locale is shown with
    const String PseudoLocDotNetCulture = "qps-ploc";
    // the other languages whose translations ship in the app
    static readonly String[] otherCultures = new String[] { "de" };

    static readonly Logger log = LogManager.GetCurrentClassLogger();
    // the OS UI language captured before any of our code sets CurrentUICulture
    static readonly CultureInfo osUiCulture = CultureInfo.CurrentUICulture;

    public static Boolean TranslationActive { get; private set; }

    // a launch override wins; otherwise the setting, or a launch request, turns translation on
    static Boolean ComputeTranslationActive()
    {
        // A launch override, when present, decides on its own, even against the setting and the
        // launch request.
        bool requested = LaunchOptions.TranslationRequested.GetValueOrDefault();
        bool? forced = LaunchOptions.TranslationOverride;
        if (!forced.HasValue)
        {
            return UserSettings.Instance.TranslationEnabled | requested;
        }
        return forced.Value;
    }

    // the languages the UI can be shown in: English, the translations, then the pseudo-locale;
    // none when translation is off
    public static String[] KnownCultureRoots
    {
        get
        {
            if (!TranslationActive)
            {
                return Array.Empty<String>();
            }
            List<String> roots = new List<String> { LocalizationHelper.EnglishNeutralCulture };
            roots.AddRange(otherCultures);
            roots.Add(LocalizationHelper.EnglishPseudoLocCulture);
            return roots.ToArray();
        }
    }

    // the chosen UI language
    public static string UiLanguage { get; private set; } = EnglishNeutralCulture;

    // the formats culture's tag; "" when not translating, except on macOS
    public static string FormatCultureName
    {
        get
        {
            // On macOS the formats culture is reported even with translation off.
            if (TranslationActive || System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.OSX))
            {
                if (!String.IsNullOrEmpty(CultureInfo.CurrentCulture.Name))
                {
                    return CultureInfo.CurrentCulture.Name;
                }
                // The invariant culture has an empty name, so "en-GB" is reported in its place.
                return "en-GB";
            }
            return "";
        }
    }

    // the language resolved from the setting and the OS language (BCP-47 tag)
    public static string ResolvedLanguageRoot(string setting, CultureInfo os, bool supported)
    {
        if (!supported)
        {
            return EnglishNeutralCulture;
        }
        if (!String.IsNullOrEmpty(setting))
        {
            // The comparison ignores case and returns the canonical tag, so "DE" gives "de".
            String match = new String[] { EnglishNeutralCulture, EnglishPseudoLocCulture }.Concat(otherCultures).FirstOrDefault(l => String.Equals(l, setting, StringComparison.OrdinalIgnoreCase));
            if (match != null)
            {
                return match;
            }
        }
        // Only the other shipped languages can come from the OS, matched by two-letter code.
        // "de-AT" gives "de", while "fr-FR" or any English falls back to "en".
        String osRoot = os?.TwoLetterISOLanguageName;
        return otherCultures.FirstOrDefault(l => l == osRoot) ?? EnglishNeutralCulture;
    }

    public static Boolean LanguageSupported(String root)
    {
        // An empty root counts as supported, since it means no language has been chosen.
        return String.IsNullOrEmpty(root) || KnownCultureRoots.Contains(root);
    }

    // called at launch, once the settings file is readable
    public static void Configure()
    {
        TranslationActive = ComputeTranslationActive();
        if (!TranslationActive)
        {
            // we're not doing translation, force to English
            UiLanguage = LocalizationHelper.EnglishNeutralCulture;
            // With the invariant culture, the resource classes always use the neutral English
            // text, whatever the OS language.
            ApplyCulture(CultureInfo.InvariantCulture);
            log.Info("Translation is off: English resource text, OS cultures unchanged");
            return;
        }

        // Null makes the resource classes follow CurrentUICulture, which is set just below.
        ApplyCulture(null);
        String saved = UserSettings.Instance.UiLanguage;
        UiLanguage = ResolvedLanguageRoot(saved, osUiCulture, true);
        try
        {
            // the pseudo-locale is shown with the .NET pseudo-localisation culture
            CultureInfo cultureToUse = CultureInfo.GetCultureInfo(UiLanguage == EnglishPseudoLocCulture ? PseudoLocDotNetCulture : UiLanguage);
            // Setting the default as well makes threads started later use the same UI language.
            CultureInfo.DefaultThreadCurrentUICulture = cultureToUse;
            CultureInfo.CurrentUICulture = cultureToUse;
        }
        catch (CultureNotFoundException ex)
        {
            log.Exception(ex, "Culture '" + UiLanguage + "' not available, using English");
            UiLanguage = EnglishNeutralCulture;
            CultureInfo.DefaultThreadCurrentUICulture = CultureInfo.GetCultureInfo(EnglishNeutralCulture);
            CultureInfo.CurrentUICulture = CultureInfo.GetCultureInfo(EnglishNeutralCulture);
        }

        log.Info($"UI language: {UiLanguage} (setting '{saved}', OS UI language {osUiCulture.Name}); formats: {FormatCultureName}");
    }

    static void ApplyCulture(CultureInfo culture)
    {
        Strings4.Culture = culture;
        ChartInfo.Culture = culture;
        SpeechStrings.Culture = culture;
        EnvCheckStrings.Culture = culture;
        TestMsgStrings.Culture = culture;
        UIMsgStrings.Culture = culture;
        LicenceStrings.Culture = culture;
        FormattingStrings.Culture = culture;
        CameraStrings.Culture = culture;
    }
}
