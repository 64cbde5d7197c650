using NORVOLIO.Communications.Servers;
using System.Threading.Tasks;

namespace NORVOLIO;

internal delegate Task WebSocketClientConnector(rllrrlt client, rllrrrl message);
