/*
 * Hands its llllrrt base, via lrrlr, a fixed table pairing exposure-mode codes with a bbh value
 * and a label: the four basic modes, Auto, Scene, Effects and two user modes.
 */
namespace NORVOLIO;

using static trtrtl;

internal class ExposureModeSceneEffectsInterpreter(trtrrr camera) : llllrrt(camera)
{
    public enum Mode : ushort
    {
        Manual = 1,
        ProgramAuto = 2,
        AperturePriority = 3,
        ShutterPriority = 4,
        Auto = 32784,
        Scene = 32792,
        Effects = 32793,
        User1 = 32848,
        User2 = 32849,
    }

    protected override ttllll<ushort, bbh>[] lrrlr => Modes;

    /// <summary>
    /// Every entry has a distinct bbh value, one per code.
    /// </summary>
    private static readonly ttllll<ushort, bbh>[] Modes =
    [
        new (1, bbh.ll, "Manual"),
        new (2, bbh.l, "Program Auto"),
        new (3,
        bbh.r, "Aperture Priority"),
        new (4, bbh.t, "Shutter Priority"),
        new(32784, bbh.lr,
        "Auto"),
        new(32792, bbh.lt, "Scene"),
        new(32793, bbh.rl, "Effects"),
        new (32848, bbh.tl, "User 1"),
        new(32849, bbh.tr, "User 2"),
    ];
}
