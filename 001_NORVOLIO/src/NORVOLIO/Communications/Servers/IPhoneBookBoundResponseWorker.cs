/*
 * Contract for a worker that renders a given rlltll response.
 */
namespace NORVOLIO.Communications.Servers;

internal interface IPhoneBookBoundResponseWorker
{
	void Render(rlltll response);
}
