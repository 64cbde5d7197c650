/*
 * Holds the header constant that lltlrlt checks and lltlrrr writes; the global using makes this
 * namespace visible across the project.
 */
global using EOSDigital.API;
namespace EOSDigital.API
{
	internal class lltlrrl
	{
		public const uint l = (uint)(184594741);
	
	}
}
