/*
 * Hands its llllrrt base, via lrrlr, a fixed table pairing exposure-mode codes with a bbh value
 * and a label: the four basic modes, Auto and four user modes.
 */
namespace NORVOLIO;

using static trtrtl;

internal class ExposureModeUser4Interpreter(trtrrr camera) : llllrrt(camera)
{
    public enum Mode : ushort
    {
        Manual = 1,
        ProgramAuto = 2,
        AperturePriority = 3,
        ShutterPriority = 4,
        Auto = 32784,
        User1 = 32848,
        User2 = 32849,
        User3 = 32850,
        User4 = 32851,
    }

    protected override ttllll<ushort, bbh>[] lrrlr => Modes;

    /// <summary>
    /// Every entry has a distinct bbh value; the enum above names exactly these nine codes.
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
        new (32848, bbh.tl, "User 1"),
        new (32849, bbh.tr, "User 2"),
        new (32850, bbh.tt, "User 3"),
        new(32851, bbh.lll, "User 4"),
    ];
}
