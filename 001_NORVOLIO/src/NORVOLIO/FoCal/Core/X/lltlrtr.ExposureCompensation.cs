/*
 * Exposes exposure-compensation property ll through table ikk. trrt lists the available values as
 * integers, and trtr reads or writes the current one, throwing on unmapped values.
 */
using System;
using System.Collections.Generic;

namespace NORVOLIO.FoCal.Core.X
{
    partial class lltlrtr
    {
        public List<Int32> trrt
        {
            get
            {
                return ikk.ToValues(this.GetUIntDescription(lltlltt.ll));
            }
        }

        public Int32 trtr
        {
            get
            {
                return this.GetMappedValue<Int32>(ikk, lltlltt.ll);
            }
            set
            {
                this.SetMappedValue<Int32>(ikk, value, lltlltt.ll);
            }
        }
    }
}
