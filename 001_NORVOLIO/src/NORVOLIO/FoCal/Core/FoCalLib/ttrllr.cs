/*
 * Extension methods that turn three ttrllt enums into fixed English labels: the base picture
 * control, the filter effect and the toning. Each is a plain switch with no lookup table, so
 * adding a member to one of those enums also needs a case here. Otherwise the new member shows as
 * "Unknown". Editing a string changes only the text returned, not the enum value.
 */
namespace NORVOLIO.FoCal.Core.FoCalLib;

internal static class ttrllr
{
    /// <summary>
    /// Preset1 to Preset11 map to the standard style names and Creative101 to Creative120 map to
    /// the creative ones. For example, Preset4 gives "Monochrome", Preset9 gives "Flat Monochrome"
    /// and Creative113 gives "Sepia".
    /// </summary>
    internal static string l(this ttrllt.PictureControlBase l)
    {
        switch (l)
        {
            case ttrllt.PictureControlBase.Preset1:
                return "Standard";
            case ttrllt.PictureControlBase.Preset2:
                return "Neutral";
            case ttrllt.PictureControlBase.Preset3:
                return "Vivid";
            case ttrllt.PictureControlBase.Preset4:
                return "Monochrome";
            case ttrllt.PictureControlBase.Preset5:
                return "Portrait";
            case ttrllt.PictureControlBase.Preset6:
                return "Landscape";
            case ttrllt.PictureControlBase.Preset7:
                return "Flat";
            case ttrllt.PictureControlBase.Preset8:
                return "Auto";
            case ttrllt.PictureControlBase.Preset9:
                return "Flat Monochrome";
            case ttrllt.PictureControlBase.Preset10:
                return "Deep Tone Monochrome";
            case ttrllt.PictureControlBase.Preset11:
                return "Rich Tone Portrait";
            case ttrllt.PictureControlBase.Creative101:
                return "Dream";
            case ttrllt.PictureControlBase.Creative102:
                return "Morning";
            case ttrllt.PictureControlBase.Creative103:
                return "Pop";
            case ttrllt.PictureControlBase.Creative104:
                return "Sunday";
            case ttrllt.PictureControlBase.Creative105:
                return "Somber";
            case ttrllt.PictureControlBase.Creative106:
                return "Drama";
            case ttrllt.PictureControlBase.Creative107:
                return "Silence";
            case ttrllt.PictureControlBase.Creative108:
                return "Bleach";
            case ttrllt.PictureControlBase.Creative109:
                return "Melancholic";
            case ttrllt.PictureControlBase.Creative110:
                return "Pure";
            case ttrllt.PictureControlBase.Creative111:
                return "Denim";
            case ttrllt.PictureControlBase.Creative112:
                return "Toy";
            case ttrllt.PictureControlBase.Creative113:
                return "Sepia";
            case ttrllt.PictureControlBase.Creative114:
                return "Blue";
            case ttrllt.PictureControlBase.Creative115:
                return "Red";
            case ttrllt.PictureControlBase.Creative116:
                return "Pink";
            case ttrllt.PictureControlBase.Creative117:
                return "Charcoal";
            case ttrllt.PictureControlBase.Creative118:
                return "Graphite";
            case ttrllt.PictureControlBase.Creative119:
                return "Binary";
            case ttrllt.PictureControlBase.Creative120:
                return "Carbon";
            // Any value without a case above, including an integer cast to the enum, returns
            // "Unknown" rather than throwing.
            default:
                return "Unknown";
        }
    }

    /// <summary>
    /// Off plus four colour filters; for example, FilterEffect.Orange returns "Orange".
    /// </summary>
    internal static string r(this ttrllt.FilterEffect l)
    {
        switch (l)
        {
            case ttrllt.FilterEffect.Off:
                return "Off";
            case ttrllt.FilterEffect.Yellow:
                return "Yellow";
            case ttrllt.FilterEffect.Orange:
                return "Orange";
            case ttrllt.FilterEffect.Red:
                return "Red";
            case ttrllt.FilterEffect.Green:
                return "Green";
            // Covers every FilterEffect value other than the five named above, so unexpected input
            // still gives a label.
            default:
                return "Unknown";
        }
    }

    /// <summary>
    /// Ten named tones. Combined tones are written with a slash, so BlueGreen gives "Blue/Green"
    /// and RedPurple gives "Red/Purple", while BlackAndWhite is written with an ampersand.
    /// </summary>
    internal static string t(this ttrllt.Toning l)
    {
        switch (l)
        {
            case ttrllt.Toning.BlackAndWhite:
                return "Black & White";
            case ttrllt.Toning.Sepia:
                return "Sepia";
            case ttrllt.Toning.Cyanotype:
                return "Cyanotype";
            case ttrllt.Toning.Red:
                return "Red";
            case ttrllt.Toning.Yellow:
                return "Yellow";
            case ttrllt.Toning.Green:
                return "Green";
            case ttrllt.Toning.BlueGreen:
                return "Blue/Green";
            case ttrllt.Toning.Blue:
                return "Blue";
            case ttrllt.Toning.PurpleBlue:
                return "Purple/Blue";
            case ttrllt.Toning.RedPurple:
                return "Red/Purple";
            // Any toning value without a case above gives "Unknown", the same fallback the other
            // two methods use.
            default:
                return "Unknown";
        }
    }
}
