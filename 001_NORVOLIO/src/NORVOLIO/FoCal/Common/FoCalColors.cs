/*
 * Holds the fixed colors used for FoCal drawing as static fields of the nested Operational class.
 * Most are named system colors; the rest come from Color.ll and Color.rl.
 */
namespace NORVOLIO.FoCal.Common
{
    using NORVOLIO.Drawing;

    /// <summary>
    /// Contains constant colors used in FoCal.
    /// </summary>
    internal class FoCalColors
    {
        /// <summary>
        /// Contains constants for colors that is used operationally.
        /// </summary>
        public class Operational
        {
            /// <summary>
            /// These fields are static and not readonly, so an assignment to one changes the color
            /// for all code that reads it afterwards.
            /// </summary>
            public static Color IndianRed = Color.IndianRed; // (205, 92, 92)

            public static Color LimeGreen = Color.LimeGreen; // (50, 205, 50)

            public static Color Cyan = Color.Cyan; // (0, 255, 255)

            public static Color DarkGrey = Color.ll(72, 72, 72);

            public static Color White = Color.White; // (255, 255, 255)

            public static Color TranslucentBlack = Color.rl(192, Color.Black);

            public static Color Green = Color.Green; // (0, 128, 0)

            public static Color BrightGreen = Color.ll(64, 255, 0);

            public static Color Orange = Color.Orange; // (255, 165, 0)

            public static Color Red = Color.Red; // (255, 0, 0)
        }
    }
}
