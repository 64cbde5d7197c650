namespace NORVOLIO.FoCal.Core
{
    /// <summary>
    /// A point with double precision coordinates (a sample of a fitted curve: X input, Y response).
    /// </summary>
    internal struct PointD
    {
        public double X;
        public double Y;

        public PointD(double x, double y)
        {
            X = x;
            Y = y;
        }
    }
}
