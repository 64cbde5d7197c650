/*
 * llllr is a plain integer property that starts at 0 and touches no camera state.
 */
using NORVOLIO.Debugging;
using System;

namespace NORVOLIO.FoCal.Core.X
{
    partial class lltlrtr
    {
        public Int32 llllr { get; set; } = 0;
    }
}
