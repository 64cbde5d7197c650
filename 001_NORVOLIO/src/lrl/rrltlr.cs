global using rrltlr = lrl.rrltlr;
using lrr;
using NORVOLIO.Debugging;
using System.Security.Cryptography;

namespace lrl;

internal class rrltlr
{
	internal enum l
	{
		l,
		r,
		t,
		ll
	}

	internal class r
	{
		private rrltlr.l state;

		internal rrltlr.l juy => state;

		public r(rrltlr.l l)
		{
			state = l;
		}

		/// <summary>
		/// True only for states r and l; t and ll give false.
		/// </summary>
		public bool l()
		{
			return state == rrltlr.l.r || state == rrltlr.l.l;
		}
	}

	private static Logger logger = LogManager.GetCurrentClassLogger();
}
