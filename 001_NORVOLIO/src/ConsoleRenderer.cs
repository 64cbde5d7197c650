/*
 * Prints each frame to the console after an Encode and Decode round trip through LogFrameCodec, so
 * the text shows what the codec restores.
 */
using System;
using System.IO;

internal class ConsoleRenderer : NORVOLIO.Communications.Servers.IPhoneBookBoundResponseWorker
{
	public void Render(LogFrame frame)
	{
		LogFrame decoded = LogFrameCodec.Decode(new BinaryReader(new MemoryStream(LogFrameCodec.Encode(frame))));
		Console.WriteLine("***:" + decoded.ToString());
	}
}
