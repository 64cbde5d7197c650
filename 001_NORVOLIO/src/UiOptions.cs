/*
 * Holds the application-wide option lists and colour scheme as static state. Initialise fills six
 * lists of label, description and value entries, in a fixed order, and sets the initialised flag
 * last; until it runs every list field is null. ColourScheme works out each colour from the IsDark
 * flag on every read, so changing IsDark affects the next read without any refresh step. The
 * integers carried by the target validation, test point and defocus entries equal the values of
 * the TargetValidationMode, TestPointCount and DefocusMode members.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using NORVOLIO.Drawing;
using NORVOLIO.FoCal.Core;

internal class UiOptions {
    /// <summary>
    /// Each list is null until Initialise runs, and each call to Initialise replaces it with a new
    /// list.
    /// </summary>
    public static List<ToleranceOption> ToleranceOptions;
    public static List<IntOption> TargetValidationOptions;
    public static List<IntOption> TestPointOptions;
    public static List<IntOption> ShotCountOptions;
    public static List<IntOption> DefocusOptions;
    public static List<IntOption> DefocusOptionsWithBoth;
    /// <summary>
    /// These values are copied into the ToleranceOption objects when Initialise runs, because
    /// Tolerance is a double, so changing them later has no effect on lists that already exist.
    /// </summary>
    public static double SingleShotTolerance = 0.0;
    public static double NormalTolerance = 6.0;
    public static double TightTolerance = 2.0;

    /// <summary>
    /// Whether or not the option lists have been set up.
    /// Cannot be set up before the class is first used.
    /// </summary>
    private static Boolean initialised = false;

    /// <summary>
    /// Read-only view of the flag. Only Initialise sets it, and nothing in this class sets it back
    /// to false.
    /// </summary>
    public static Boolean IsInitialised {
        get {
            return initialised;
        }
    }

    /// <summary>
    /// Holds only static members, so there is one scheme for the whole program.
    /// </summary>
    public class ColourScheme {
        /// <summary>
        /// Public and mutable; the properties below read it on each access, and
        /// EmbeddedAssets.LoadVariantImage reads it to choose the dark or light image for themed
        /// assets.
        /// </summary>
        public static Boolean IsDark = false;

        public static NORVOLIO.Drawing.Color TextColour {
            get {
                if (ColourScheme.IsDark) {
                    return NORVOLIO.Drawing.Color.White;
                } else {
                    return NORVOLIO.Drawing.Color.Black;
                }
            }
        }

        public static NORVOLIO.Drawing.Color BackgroundColour {
            get {
                if (ColourScheme.IsDark) {
                    return ColourScheme.DarkBackground;
                } else {
                    return ColourScheme.LightBackground;
                }
            }
        }

        /// <summary>
        /// In dark mode this returns DarkBackground, so panels and backgrounds look the same; in
        /// light mode it returns LightPanel rather than LightBackground.
        /// </summary>
        public static NORVOLIO.Drawing.Color PanelColour {
            get {
                if (ColourScheme.IsDark) {
                    return ColourScheme.DarkBackground;
                } else {
                    return ColourScheme.LightPanel;
                }
            }
        }

        public static NORVOLIO.Drawing.Color ForegroundColour {
            get {
                if (ColourScheme.IsDark) {
                    return ColourScheme.DarkForeground;
                } else {
                    return ColourScheme.LightForeground;
                }
            }
        }

        /// <summary>
        /// Dark mode passes 192 with black to Color.rl and light mode passes 48, so the two modes
        /// use different values for the same shadow.
        /// </summary>
        public static NORVOLIO.Drawing.Color ShadowColour {
            get {
                if (ColourScheme.IsDark) {
                    return NORVOLIO.Drawing.Color.rl(192, NORVOLIO.Drawing.Color.Black);
                } else {
                    return NORVOLIO.Drawing.Color.rl(48, NORVOLIO.Drawing.Color.Black);
                }
            }
        }

        /// <summary>
        /// These are mutable public fields rather than constants; assigning one changes what the
        /// mode-dependent properties above return from then on.
        /// </summary>
        public static NORVOLIO.Drawing.Color DarkBackground = NORVOLIO.Drawing.Color.ll(72, 72, 72);
        public static NORVOLIO.Drawing.Color DarkForeground = NORVOLIO.Drawing.Color.White;
        public static NORVOLIO.Drawing.Color LightBackground = NORVOLIO.Drawing.Color.ll(240, 240, 240);
        public static NORVOLIO.Drawing.Color LightForeground = NORVOLIO.Drawing.Color.Black;
        public static NORVOLIO.Drawing.Color LightPanel = NORVOLIO.Drawing.Color.lr(255, 240, 240, 240);
        /// <summary>
        /// Several slots share a colour (red fills slots 2, 3, 5, 7 and 15), so colours cannot tell
        /// these slots apart.
        /// </summary>
        public static NORVOLIO.Drawing.Color Palette1 = NORVOLIO.Drawing.Color.Black;
        public static NORVOLIO.Drawing.Color Palette2 = NORVOLIO.Drawing.Color.Red;
        public static NORVOLIO.Drawing.Color Palette3 = NORVOLIO.Drawing.Color.Red;
        public static NORVOLIO.Drawing.Color Palette4 = NORVOLIO.Drawing.Color.Yellow;
        public static NORVOLIO.Drawing.Color Palette5 = NORVOLIO.Drawing.Color.Red;
        public static NORVOLIO.Drawing.Color Palette6 = NORVOLIO.Drawing.Color.Green;
        public static NORVOLIO.Drawing.Color Palette7 = NORVOLIO.Drawing.Color.Red;
        public static NORVOLIO.Drawing.Color Palette8 = NORVOLIO.Drawing.Color.Purple;
        public static NORVOLIO.Drawing.Color Palette9 = NORVOLIO.Drawing.Color.Green;
        public static NORVOLIO.Drawing.Color Palette10 = NORVOLIO.Drawing.Color.Orange;
        public static NORVOLIO.Drawing.Color Palette11 = NORVOLIO.Drawing.Color.LightGreen;
        public static NORVOLIO.Drawing.Color Palette12 = NORVOLIO.Drawing.Color.Blue;
        public static NORVOLIO.Drawing.Color Palette13 = NORVOLIO.Drawing.Color.DarkGreen;
        public static NORVOLIO.Drawing.Color Palette14 = NORVOLIO.Drawing.Color.White;
        public static NORVOLIO.Drawing.Color Palette15 = NORVOLIO.Drawing.Color.Red;
        public static NORVOLIO.Drawing.Color Palette16 = NORVOLIO.Drawing.Color.Orange;
        public static NORVOLIO.Drawing.Color Palette17 = NORVOLIO.Drawing.Color.Blue;
        public static NORVOLIO.Drawing.Color Palette18 = NORVOLIO.Drawing.Color.Green;
    }

    /// <summary>
    /// Method to ensure the option lists have been set up.
    /// To make sure they definitely get set up, call this very soon after
    /// start-up.
    /// </summary>
    public static void Initialise() {
        // A fresh list is built on each call, so code that kept a reference to an earlier list
        // keeps seeing that old instance.
        UiOptions.ToleranceOptions = new List<ToleranceOption>();

        // The list order is the order of these Add calls: Single Shot with 0.0, then Normal with
        // 6.0, then Tight with 2.0, using the static values as they stand at this moment.
        UiOptions.ToleranceOptions.Add(
            new ToleranceOption(
                "Single Shot",
                "None: fast, no AF repeatability check",
                SingleShotTolerance
            )
        );

        UiOptions.ToleranceOptions.Add(
            new ToleranceOption(
                "Normal Tol.",
                "Normal: checks AF repeatability",
                UiOptions.NormalTolerance
            )
        );

        UiOptions.ToleranceOptions.Add(
            new ToleranceOption(
                "Tight Tol.",
                "Tight: strict AF repeatability required",
                UiOptions.TightTolerance
            )
        );

        // The values 0, 1 and 2 equal TargetValidationMode.None, Validate and Optimise.
        UiOptions.TargetValidationOptions = new List<IntOption>();
        UiOptions.TargetValidationOptions.Add(
            new IntOption(
                "No Target Val.",
                "No Target Validation",
                0
            )
        );
        UiOptions.TargetValidationOptions.Add(
            new IntOption(
                "Target Val.",
                "Target Validation",
                1
            )
        );
        UiOptions.TargetValidationOptions.Add(
            new IntOption(
                "Target Opt.",
                "Target Optimisations",
                2
            )
        );

        // The values 3, 5 and 8 equal TestPointCount.Few, Normal and Many.
        UiOptions.TestPointOptions = new List<IntOption>();

        UiOptions.TestPointOptions.Add(
            new IntOption(
                "Few TPs",
                "Few: Fast but less accurate results",
                3
            )
        );

        UiOptions.TestPointOptions.Add(
            new IntOption(
                "Normal TPs",
                "Normal: A spread of test points",
                5
            )
        );

        UiOptions.TestPointOptions.Add(
            new IntOption(
                "Many TPs",
                "Many: A high number of test points",
                8
            )
        );

        // For shot counts the label, the description and the value are all the same number.
        UiOptions.ShotCountOptions = new List<IntOption>();

        UiOptions.ShotCountOptions.Add(
            new IntOption(
                "15",
                "15",
                15
            )
        );

        UiOptions.ShotCountOptions.Add(
            new IntOption(
                "30",
                "30",
                30
            )
        );

        UiOptions.ShotCountOptions.Add(
            new IntOption(
                "50",
                "50",
                50
            )
        );

        UiOptions.ShotCountOptions.Add(
            new IntOption(
                "100",
                "100",
                100
            )
        );

        // Entries are listed near-before-away rather than in numeric order: 0, 51, 50, 31, 30,
        // which are DefocusMode None, SmallNear, SmallAway, LargeNear and LargeAway.
        UiOptions.DefocusOptions = new List<IntOption>();

        UiOptions.DefocusOptions.Add(
            new IntOption(
                "None",
                "No defocusing",
                0
            )
        );

        UiOptions.DefocusOptions.Add(
            new IntOption(
                "Small (Near)",
                "Small defocus towards the camera",
                51
            )
        );

        UiOptions.DefocusOptions.Add(
            new IntOption(
                "Small (Away)",
                "Small defocus away from the camera",
                50
            )
        );

        UiOptions.DefocusOptions.Add(
            new IntOption(
                "Large (Near)",
                "Large defocus towards the camera",
                31
            )
        );
        UiOptions.DefocusOptions.Add(
            new IntOption(
                "Large (Away)",
                "Large defocus away from the camera",
                30
            )
        );


        // The copy constructor makes a new list holding the same five IntOption objects, so adding
        // the two "Both" entries leaves DefocusOptions at five, while editing a shared entry shows
        // up in both lists.
        UiOptions.DefocusOptionsWithBoth = new List<IntOption>(UiOptions.DefocusOptions);
        // Small (Both) carries 52 (DefocusMode.SmallBoth) and Large (Both) carries 40
        // (DefocusMode.LargeBoth).
        UiOptions.DefocusOptionsWithBoth.Add(
            new IntOption(
                "Small (Both)",
                "Small defocus in both directions",
                52
            )
        );
        UiOptions.DefocusOptionsWithBoth.Add(
            new IntOption(
                "Large (Both)",
                "Large defocus in both directions",
                40
            )
        );
        // Set only after every list has been built, so IsInitialised being true means all six
        // lists exist.
        UiOptions.initialised = true;
    }

    /// <summary>
    /// A plain holder with public mutable fields; Value is what the option lists map to the enums
    /// below.
    /// </summary>
    public class IntOption {
        public string Label;
        public string Description;
        public int Value;

        public IntOption(string label, string description, int value) {
            this.Label = label;
            this.Description = description;
            this.Value = value;
        }
    }

    /// <summary>
    /// Stored as a byte. The members from 30 to 52 are the values that the defocus option lists
    /// carry.
    /// </summary>
    public enum DefocusMode : byte {
        None = 0,
        Mode1 = 1,
        Mode10 = 10,
        Mode11 = 11,
        Mode20 = 20,
        Mode21 = 21,
        LargeAway = 30,
        LargeNear = 31,
        LargeBoth = 40,
        SmallAway = 50,
        SmallNear = 51,
        SmallBoth = 52,
    }

    public enum TargetValidationMode : byte {
        None = 0,
        Validate = 1,
        Optimise = 2
    }

    public enum TestPointCount : byte {
        Few = 3,
        Normal = 5,
        Many = 8
    }

    /// <summary>
    /// Like IntOption except that the value is a double tolerance.
    /// </summary>
    public class ToleranceOption {
        public string Label;
        public string Description;
        public double Tolerance;

        public ToleranceOption(string label, string description, double tolerance) {
            this.Label = label;
            this.Description = description;
            this.Tolerance = tolerance;
        }
    }

    /// <summary>
    /// Has the same shape as IntOption but holds a boolean; Initialise builds no list of these.
    /// </summary>
    public class BoolOption {

        public string Label;
        public string Description;
        public Boolean Value;

        public BoolOption(string label, string description, Boolean value) {
            this.Label = label;
            this.Description = description;
            this.Value = value;
        }
    }
}
