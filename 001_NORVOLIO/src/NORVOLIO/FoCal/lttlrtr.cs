using System;

namespace NORVOLIO.FoCal
{
    /// <summary>
    /// Raw sensor samples of one image as a reader extracted them: l holds r x t samples, row by
    /// row.
    /// </summary>
    internal class lttlrtr : IDisposable
    {
        public ushort[] l;
        public int r;
        public int t;

        public void Dispose()
        {
            l = null;
        }
    }
}
