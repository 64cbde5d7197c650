/// <summary>
/// A lens identifier in one of the coded forms (trrttl, CLN, trrtrl, ...). lrllt names the form,
/// trltr scores how well another identifier matches (1 is a full match) and trltt gives the coded
/// text that trlttr.tr reads back.
/// </summary>
internal interface trlrtr : System.IEquatable<trlrtr>
{
    trltrl lrllt { get; }

    float trltr(trlrtr value, out double? detail);

    string trltt();
}
