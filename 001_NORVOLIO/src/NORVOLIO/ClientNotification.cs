/*
 * Names the kinds of state change a client is notified about. Each non-zero member carries a
 * Description text, while None, at zero, carries none.
 */
using NORVOLIO.Communications.Servers;
using System.ComponentModel;
using System.Net.Http;

namespace NORVOLIO;

[TypeConverter(typeof(rrlrllr.rtr<ClientNotification>))]
internal enum ClientNotification {
	None = 0,
	[Description("The camera state has updated")] CameraState = 1,
	[Description("The test state has updated")] TestState = 2,
	[Description("The history state has updated")] HistoryState = 3,
	[Description("The application state has updated")] ApplicationState = 4
}
