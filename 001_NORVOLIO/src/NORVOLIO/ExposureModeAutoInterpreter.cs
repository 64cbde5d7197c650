/*
 * Maps exposure-mode codes to a bbh value and a display label through a fixed static table, which
 * the class hands to its llllrrt base through the lrrlr override.
 */
namespace NORVOLIO;

using static trtrtl;

internal class ExposureModeAutoInterpreter(trtrrr camera) : llllrrt(camera)
{
    public enum Mode : ushort
    {
        Manual = 1,
        ProgramAuto = 2,
        AperturePriority = 3,
        ShutterPriority = 4,
        Auto = 32784,
    }

    protected override ttllll<ushort, bbh>[] lrrlr => Modes;

    private static readonly ttllll<ushort, bbh>[] Modes =
    [
        new (1, bbh.ll, "Manual"),
        new (2, bbh.l, "Program Auto"),
        new (3,
        bbh.r, "Aperture Priority"),
        new (4, bbh.t, "Shutter Priority"),
        new (32784, bbh.lr,
        "Auto"),
    ];
}
