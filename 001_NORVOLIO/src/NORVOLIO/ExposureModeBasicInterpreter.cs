/*
 * Hands its llllrrt base, through the lrrlr override, a fixed table pairing exposure-mode codes 1
 * to 4 with a bbh value and a display label.
 */
namespace NORVOLIO;

using static trtrtl;

internal class ExposureModeBasicInterpreter(trtrrr camera) : llllrrt(camera)
{
    public enum Mode : ushort
    {
        Manual = 1,
        ProgramAuto = 2,
        AperturePriority = 3,
        ShutterPriority = 4,
    }

    protected override ttllll<ushort, bbh>[] lrrlr => Modes;

    private static readonly ttllll<ushort, bbh>[] Modes =
    [
        new (1, bbh.ll, "Manual"),
        new (2, bbh.l, "Program Auto"),
        new (3,
        bbh.r, "Aperture Priority"),
        new (4, bbh.t, "Shutter Priority"),
    ];
}
