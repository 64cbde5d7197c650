/// <summary>
/// Red-to-green channel ratio item; it adds only the description text, and everything else comes
/// from rtltrr.
/// </summary>
internal class rtltrt : rtltrr {
    public rtltrt(string name, rtlrtl<ltttlll> scale)
        : base(name, scale) {
    }
    public override string rtll
        => rtrl + " indicates the ratio between the quality of the red channel and the green channel. A value of 100% would indicate both channels are identical quality, but typically you would see a value lower than 100%, indicating the red channel is not quite as sharp as the green channel.";
}
