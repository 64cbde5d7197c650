/*
 * Returns an ltr through a single GetReference call.
 */
using System.Net.Sockets;

namespace NORVOLIO;


internal interface IReferrer {
	ltr GetReference();
}
