/*
 * Declares a static class whose only member is a private static logger.
 */
namespace NORVOLIO.FoCal.Report
{
	static class rrrrrr
	{
		static NORVOLIO.Debugging.Logger l = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger();

	}

}
