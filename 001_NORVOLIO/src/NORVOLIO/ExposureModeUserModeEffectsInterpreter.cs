/*
 * Hands its llllrrt base, via lrrlr, a fixed seven-entry table pairing exposure-mode codes with a
 * bbh value and a label: the four basic modes, one scene entry and two user entries.
 */
namespace NORVOLIO;

using static trtrtl;

internal class ExposureModeUserModeEffectsInterpreter(trtrrr camera) : llllrrt(camera)
{
    public enum Mode : ushort
    {
        Manual = 1,
        ProgramAuto = 2,
        AperturePriority = 3,
        ShutterPriority = 4,
        Auto = 32784,
        FlashOffAuto = 32790,
        SceneAuto = 32792,
        Effects = 32793,
        User1 = 32848,
        User2 = 32849,
    }

    protected override ttllll<ushort, bbh>[] lrrlr => Modes;

    /// <summary>
    /// Bracketed prefixes in the last three labels group them under scene or user mode.
    /// </summary>
    private static readonly ttllll<ushort, bbh>[] Modes =
    [
        new (1, bbh.ll, "Manual"),
        new (2, bbh.l, "Program Auto"),
        new (3,
        bbh.r, "Aperture Priority"),
        new (4, bbh.t, "Shutter Priority"),
        new(32784, bbh.lr,
        "[Scene] Auto"),
        new(32848, bbh.tl, "[User Mode] U1"),
        new(32849, bbh.tr, "[User Mode] U2"),
    ];
}
