/*
 * Holds one public string constant, which is referenced by name.
 */
namespace NORVOLIO.FoCal.Core.FoCalLib;

internal class ttlttt
{
    public const string l = "26322";
}
