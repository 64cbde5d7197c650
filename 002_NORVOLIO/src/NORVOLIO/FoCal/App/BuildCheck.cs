/*
 * Holds a discarded copy of the core BuildCheck.FoCal value, so this assembly only compiles
 * against a core that has that member.
 */
namespace NORVOLIO.FoCal.App
{
    static class BuildCheck
    {
        private static readonly bool _ = NORVOLIO.FoCal.Core.BuildCheck.FoCal;
    }
}
