/*
 * Static flags; initialising the class reads the native and API build-check values.
 */
namespace NORVOLIO.FoCal.Core
{
	public static class BuildCheck
	{
		public static readonly bool FoCal = true;
		private static readonly bool nativeCheck = NativeBuildCheck.Value;
		private static readonly bool apiCheck = ApiBuildCheck.Value;
	}
}
