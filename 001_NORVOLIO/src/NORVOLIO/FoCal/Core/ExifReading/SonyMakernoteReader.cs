namespace NORVOLIO.FoCal.Core.ExifReading;

/// <summary>
/// Reads the Sony maker notes into the shot record: the lens type number (0xB027), which the Sony
/// lens record is keyed on, and the focus mode (0x201B).
/// </summary>
internal class SonyMakernoteReader : ltrlrtt, ltrltrl
{
    public SonyMakernoteReader(trlllr info) : base(info) { }

    public void Process(MetadataExtractor.Directory directory)
    {
        if (directory.ContainsTag(0xB027))
        {
            this.iwh.rrtt = (int)llttrtl.rt(directory, 0xB027);
        }
        if (directory.ContainsTag(0x201B))
        {
            // 0 manual, 2 AF-S, 3 AF-C, 4 AF-A, 6 DMF (autofocus then manual); others unknown.
            switch (llttrtl.t(directory, 0x201B))
            {
                case 0: this.iwh.hqr = tltttt.r.lr; break;
                case 2: this.iwh.hqr = tltttt.r.r; break;
                case 3: this.iwh.hqr = tltttt.r.t; break;
                case 4: this.iwh.hqr = tltttt.r.ll; break;
                case 6: this.iwh.hqr = tltttt.r.lt; break;
                default: this.iwh.hqr = tltttt.r.l; break;
            }
        }
    }
}
