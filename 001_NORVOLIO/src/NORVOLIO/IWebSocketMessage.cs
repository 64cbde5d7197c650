/*
 * A disposable WebSocket message that reads from and writes to a stream, and exposes its frame,
 * length and opcode.
 */
using System.Net.Sockets;

namespace NORVOLIO {
	public interface IWebSocketMessage: System.IDisposable {
		ttrlt GetFrame();
		void Read(System.IO.Stream stream);
		void Write(System.IO.Stream stream);
		int Length { get; }
		int Opcode { get; }
	}
}
