/*
 * Generic contract: three TItem properties, two methods taking three TItems and returning one, and
 * a per-item Color.
 */
using Color=NORVOLIO.Drawing.Color;
namespace NORVOLIO;
internal interface lrtlrr<TItem> { TItem lltr { get; } TItem lltt { get; } TItem lrll { get; } TItem rtlr(TItem first, TItem second, TItem third); TItem rtlt(TItem first, TItem second, TItem third); Color rtrl(TItem item);}
