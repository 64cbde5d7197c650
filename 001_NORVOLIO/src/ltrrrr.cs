using System.Collections.Generic;

/// <summary>
/// The dust analysis of one image: aio is what one pass finds in an image of size l at the
/// threshold radius r, the spots t and a flag ll (HotPixelDetection.Flag keeps it); aiq is one
/// spot: its centre l, covered area r, darkness t and whether it may be a hot pixel (ll).
/// The stored forms are HotPixelDetection and HotPixel (HotPixelsContainer.FromPacket), the
/// packed one rrlllt.l.
/// </summary>
internal class ltrrrr
{
    public class aio
    {
        public rlrrtr l;
        public double r;
        public List<aiq> t;
        public bool ll;
    }

    public class aiq
    {
        public rlrrlt l;
        public double r;
        public double t;
        public bool ll;
    }
}
