/*
 * Declares a build-wide read-only switch, Enabled, set to true.
 */
namespace NORVOLIO;

static class BuildFlags {
  public static readonly bool Enabled = true;
}
