/*
 * Holds a 2D offset as two doubles and derives its Euclidean length and its arctangent angle as
 * floats.
 */
namespace NORVOLIO
{
    struct Displacement
    {
        public double Dx;
        public double Dy;
        public Displacement(double dx, double dy)
        {
            Dx = dx;
            Dy = dy;
        }

        public float Length()
        {
            return (float)Math.Sqrt(
                Dx * Dx
                + Dy * Dy);
        }

        public float Angle()
        {
            return (float)Math.Atan(
                Dy / Dx);
        }
    }
}
