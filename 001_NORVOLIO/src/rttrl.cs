/// <summary>
/// What a calibration check run (Rgb.rttrr) measures through: rttr reads the current level (null when
/// the read fails), rttt moves the given number of steps, the sign picking the direction.
/// </summary>
internal interface rttrl
{
    double? rttr();

    void rttt(int steps);
}
