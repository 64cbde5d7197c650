namespace NORVOLIO.FoCal
{
    /// <summary>
    /// A raw file reader: ltlll is how many raw images the file holds, llttrl extracts one of them
    /// as the mode asks (preview, raw sensor data or both).
    /// </summary>
    internal interface lttlltl
    {
        int ltlll { get; }

        NORVOLIO.FoCal.Core.X.RawImage llttrl(int index, lttlltt mode);
    }
}
