using System.Diagnostics.CodeAnalysis;
using System.Reflection.Metadata.Ecma335;
using AposAnalysisEngine;
using AposAnalysisEngine.LensReport;
using NORVOLIO.FoCalDB;
using ZXing;

namespace NORVOLIO.FoCal.Core.UI3
{
    internal static class AFCheckMethodChoice
    {
        /// <summary>
        /// Resolve the AF check method the user has chosen.
        /// Lenses that allow a mixed choice of automatic and manual keep their own setting; all other lenses share the other setting.
        /// </summary>
        public static AFCheckMethods Resolve(LensModelDefinition? lens)
        {
            // A null lens and a hands-free-only lens both read the shared AFCheckMethod setting.
            if (! IsLensMixed(lens))
            {
                return (AFCheckMethods)AppSettings.Current.AFCheckMethod;
            }
            
            // This is an auto/manual mix
            return (AFCheckMethods)AppSettings.Current.AFCheckMethodMixed;
        }

        public static void SetPreference(LensModelDefinition? lens, AFCheckMethods chosen)
        {
            // Lenses that offer a real mix remember their own choice.
            if (IsLensMixed(lens))
            {
                // Writes must follow the same IsLensMixed test as Resolve, or a choice would be
                // saved under one setting and read back from the other.
                AppSettings.Current.AFCheckMethodMixed = (int)chosen;
            }
            else
            {
                AppSettings.Current.AFCheckMethod = (int)chosen;
            }
        }

        private static bool IsLensMixed(LensModelDefinition? lens)
        {
            // A null lens is treated as not mixed.
            return lens is not null && !lens.IsHandsFreeOnly;
        }

        /// <summary>
        /// Build the choice
        /// </summary>
        public static AFChoiceResolution ResolveChoice(LensModelDefinition? lens)
        {
            AFCheckMethods setting = Resolve(lens);

            // Precise is the result for a null lens and for a lens that supports fine tuning but
            // cannot run an AF check.
            AFChoiceResolution resolution = new()
            {
                setting = setting,
                resolved = AFCheckMethods.Precise,
            };

            if (lens is null)
            {
                return resolution;
            }

            // No fine tuning wins over the AF-check test, so such a lens never gets hasChoice.
            if (!lens.SupportsFineTune())
            {
                // Lens without fine tuning => HandsFree only
                resolution.noFineTune = true;
                resolution.resolved = AFCheckMethods.HandsFree;
            }
            else if (AppUtilities.IsAFCheckPossible(lens))
            {
                // Mixed lens
                resolution.hasChoice = true;
                // Within this branch IsLensMixed is true only when IsHandsFreeOnly is false, so
                // this gives method 2 unless the lens is hands-free only.
                resolution.automaticGives = (AFCheckMethods)(lens.IsHandsFreeOnly ? 1 : 2);
                // A stored setting of 0 means "automatic" and is replaced by automaticGives; any
                // other value is used as stored.
                resolution.resolved = (int)setting is 0 ? resolution.automaticGives : setting;
            }
            
            return resolution;
        }
    }

    /// <summary>
    /// What the lens supports and what the user's chosen approach in the dialog was, used to show lens UI to the user
    /// </summary>
    [GeneratePartial]
    class AFChoiceResolution
    {
        [JSPropName("setting")]
        public AFCheckMethods setting;

        [JSPropName("resolved")]
        public AFCheckMethods resolved;

        [JSPropName("hasChoice")]
        public bool hasChoice;

        [JSPropName("noFineTune")]
        public bool noFineTune;
        
        [JSPropName("automaticGives")]
        public AFCheckMethods automaticGives;
    }
}
