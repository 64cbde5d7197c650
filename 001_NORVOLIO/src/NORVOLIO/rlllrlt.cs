/*
 * Attribute with one settable bool property r, applied as rlllrlt(r = false) on ltttttr.
 */
using System;

namespace NORVOLIO {
    internal class rlllrlt : System.Attribute { public bool r { get; set; } }
}
