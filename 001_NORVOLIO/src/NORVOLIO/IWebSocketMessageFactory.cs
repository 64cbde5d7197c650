/*
 * Reads ttrlt frames from a stream and builds messages or replies from them.
 */
using System.Net.Sockets;

namespace NORVOLIO;

internal interface IWebSocketMessageFactory {
	IWebSocketMessage CreateMessage(ttrlt frame);
	IWebSocketMessage CreateReply(ttrlt frame);
	ttrlt ReadFrame(System.IO.Stream stream);
}
