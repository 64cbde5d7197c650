/// <summary>
/// A measured shot or calibration entry shown in results and reports: rllrl gives the value of
/// one measurement, rllrr renders a thumbnail of the given width (null when there is no image), rlrt
/// tells whether it is excluded from the results and rlrr is its id.
/// </summary>
internal interface rrrtll
{
    double rllrl(rlrltt l);

    rlrlll rllrr(int width);

    bool rlrt { get; }

    int rlrr { get; }
}
