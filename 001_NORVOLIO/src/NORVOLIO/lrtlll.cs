using System.Drawing;

namespace NORVOLIO;

/// <summary>
/// Maps one item to a NORVOLIO.Drawing.Color.
/// </summary>
internal interface lrtlll<TItem> { NORVOLIO.Drawing.Color rtll(TItem item); }
