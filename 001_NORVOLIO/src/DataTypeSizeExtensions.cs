/// <summary>
/// Maps each lttrrtr value to a size in bytes through a switch; any value not listed gives 0.
/// </summary>
internal static class DataTypeSizeExtensions {
    public static int SizeInBytes(this lttrrtr dataType) => dataType switch {
        lttrrtr.r => 1,
        lttrrtr.t => 1,
        lttrrtr.ll => 2,
        lttrrtr.lr => 4,
        lttrrtr.lt => 8,
        lttrrtr.lll => 8,
        lttrrtr.llr => 4,
        lttrrtr.rl => 1,
        lttrrtr.rr => 1,
        lttrrtr.rt => 2,
        lttrrtr.tl => 4,
        lttrrtr.tr => 8,
        lttrrtr.tt => 4,
        _ => 0,
    };
}
