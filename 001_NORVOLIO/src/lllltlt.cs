using static trtrtl;

/// <summary>
/// Nikon exposure modes: the PTP exposure program codes (16-bit) 1 Manual, 2 Program, 3 Aperture
/// priority, 4 Shutter priority; scene and auto modes have no entry.
/// </summary>
internal class lllltlt : llllrrt
{
    public lllltlt(trtrrr camera) : base(camera)
    {
    }

    protected override ttllll<ushort, bbh>[] lrrlr => Modes;

    private static readonly ttllll<ushort, bbh>[] Modes =
    [
        new (1, bbh.ll, "Manual"),
        new (2, bbh.l, "Program"),
        new (3, bbh.r, "Aperture Priority"),
        new (4, bbh.t, "Shutter Priority"),
    ];
}
