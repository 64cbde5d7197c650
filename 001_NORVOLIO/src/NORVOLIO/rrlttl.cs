/*
 * Rounds doubles to one decimal place and treats two values as equal when their rounded forms
 * match.
 */
global using rrlttl = NORVOLIO.rrlttl;
namespace NORVOLIO
{
    static class rrlttl
    {
        public static double l(double l)
        {
            return System.Math.Round(l, 1);
        }

        public static bool r(double l, double r)
        {
            return rrlttl.l(l) == rrlttl.l(r);
        }
    }
}
