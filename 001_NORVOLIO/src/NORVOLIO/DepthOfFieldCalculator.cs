/*
 * Computes depth-of-field limits from a circle of confusion fixed at construction as the diagonal
 * of width and height divided by 1400. Both methods multiply distance by 1000 before combining it
 * with focalLength. GetFocusRange divides its results back by 1000, while GetDepthOfField does
 * not.
 */
namespace NORVOLIO
{
    class DepthOfFieldCalculator
    {
        double circleOfConfusion;
        public DepthOfFieldCalculator(double width, double height)
        {
            var diagonal = Math.Sqrt(width * width + height * height);
            // For example, 36 by 24 gives a diagonal of about 43.27 and a circleOfConfusion of
            // about 0.0309.
            circleOfConfusion = diagonal / 1400;
        }

        public double GetDepthOfField(double focalLength, double aperture, double distance)
        {
            var spread = aperture * circleOfConfusion * (distance * 1000 - focalLength) / (focalLength * focalLength);
            var near = distance * 1000 / (1 + spread);
            // At or beyond the hyperfocal distance the far limit is unbounded, so the same fixed
            // 10000000 used by GetFocusRange stands in for it.
            var far = spread >= 1 ? 10000000 : distance * 1000 / (1 - spread);
            var depth = far - near;
            return depth;
        }

        public FocusRange GetFocusRange(double focalLength, double aperture, double distance)
        {
            double near = default!, far = default!;
            // With focalLength 50, aperture 8 and circleOfConfusion 0.0309, this gives 2500 /
            // 0.2472 + 50 ≈ 10163.
            double hyperfocal = focalLength * focalLength / (aperture * circleOfConfusion) + focalLength;
            distance *= 1000;
            near = (hyperfocal - focalLength) * distance / (hyperfocal + distance - 2 * focalLength);
            // When distance reaches to within 0.00001 of hyperfocal or beyond it, far is set to
            // 10000000. That value becomes 10000 after the division by 1000 below.
            if (hyperfocal - distance <= 0.00001)
            {
                far = 10000000;
            }
            else
            {
                far = (hyperfocal - focalLength) * distance / (hyperfocal - distance);
            }
            near /= 1000; far /= 1000; hyperfocal /= 1000;
            return new FocusRange(near, far, hyperfocal);
        }
        public struct FocusRange
        {
            public double Near, Far, Hyperfocal;
            public FocusRange(double near, double far, double hyperfocal)
            {
                this.Near = near;
                this.Far = far;
                this.Hyperfocal = hyperfocal;
            }

            public override string ToString()
            {
                return string.Format(
                    "Grade: {0} .. {1} (+ {2})\nTransitie: {3}",
                    [this.Near, this.Far, this.Far - this.Near, this.Hyperfocal]);
            }
        }
    }
}
