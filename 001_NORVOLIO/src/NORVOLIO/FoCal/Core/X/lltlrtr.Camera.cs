namespace NORVOLIO.FoCal.Core.X
{
    // The camera interface's (tltlrl) names for the live view zoom and the lens drive, and its two readings
    // that the Nikon class gives in the same terms.
    partial class lltlrtr
    {
        public void rrlrl(tltllr.EVFZoomValue l) => SetZoom(l);

        public int rrllt(tltllr.Polarity l, tltllr.rr r, int t) => Drive(l, r, t);

        public bool lllrr => rrlrt();

        public bool lllrt => tltl;

        // No operation of this class picks the centre focus point, so the request is logged and
        // answered as not done (r), as the Nikon class answers a camera that doesn't take the point.
        public tltllr.rt rrtrr()
        {
            NORVOLIO.Debugging.LogManager.GetCurrentClassLogger().Warning("Setting the centre focus point is not supported on this camera");
            return tltllr.rt.r;
        }
    }
}
