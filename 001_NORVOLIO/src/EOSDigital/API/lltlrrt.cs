/*
 * Formats codes as hex text: every method renders the number with X4, which gives at least four
 * uppercase digits and pads but never truncates, so 0x1D1E0 gives "1D1E0". The enum overloads cast
 * to uint first.
 */
namespace EOSDigital.API
{
	internal class lltlrrt
	{
		public static string l(uint code)
		{
			return code.ToString("X4");
		}

        public static string r(uint code)
		{
			return code.ToString("X4");
		}
        internal static string t(lltlltr code)
        {
            return ((uint)code).ToString("X4");
        }
        public static string ll(uint code)
		{
			return code.ToString("X4");
		
		}
        internal static string lr(lltlrlr code)
        {
            return ((uint)code).ToString("X4");
        }
        public static string lt(uint code)
		{
			return code.ToString("X4");
		
		}
		public static string rl(tltrrr.l code)
		{
			return ((uint)code).ToString("X4");
		
		}

        public static string rr(uint code)
		{
			return code.ToString("X4");
		}
	
	}
}
