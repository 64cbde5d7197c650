/*
 * Each reader pulls the next message from the socket and decodes all of it with a UTF-8
 * StreamReader, returning null when no message stream comes back. Each writer opens a Text message
 * writer and writes the string through a UTF-8 StreamWriter. Nested using blocks dispose the
 * reader or writer before the message stream.
 */
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

/// <summary>
/// Extension helpers that move a whole file's text as UTF-8 through WebSocket messages, in blocking
/// and cancellable forms.
/// </summary>
internal static class FileTextExtensions {
    public static string ReadAllText(this vtortola.WebSockets.WebSocket file) {
	    // Reading .Result blocks the calling thread until a message arrives, with no way to
	    // cancel, and any failure surfaces wrapped in an AggregateException.
	    using (var stream = file.ReadMessageAsync(CancellationToken.None).Result) {
		    // Returning null rather than an empty string lets callers tell a missing message from
		    // an empty one.
		    if (stream == null) {
			    return null;
		    }

		    using (var reader = new StreamReader(stream, System.Text.Encoding.UTF8)) {
			    return reader.ReadToEnd();
		    }
	    }
    }
    public static void WriteAllText(this vtortola.WebSockets.WebSocket file, string text) {
	    using (var stream = file.CreateMessageWriter(vtortola.WebSockets.WebSocketMessageType.Text)) {
		    using (var writer = new StreamWriter(stream, System.Text.Encoding.UTF8)) {
			    // Disposing the StreamWriter at the end of this block flushes its buffered text
			    // into the message stream before that stream is disposed.
			    writer.Write(text);
		    }
	    }
    }
    public static async Task<string> ReadAllTextAsync(this vtortola.WebSockets.WebSocket file, CancellationToken cancellationToken) {
		var stream = await file.ReadMessageAsync(cancellationToken).ConfigureAwait(false);
	    // A using statement on a null variable skips Dispose, so the null check inside is still
	    // reached safely.
	    using (stream) {
		    if (stream == null) {
			    return null;
		    }

		    using (var reader = new StreamReader(stream, System.Text.Encoding.UTF8)) {
			    return await reader.ReadToEndAsync().ConfigureAwait(false);
		    }
	    }
    }
    public static async Task WriteAllTextAsync(this vtortola.WebSockets.WebSocket file, string text, CancellationToken cancellationToken) {
	    using (var stream = file.CreateMessageWriter(vtortola.WebSockets.WebSocketMessageType.Text)) {
		    using (var writer = new StreamWriter(stream, System.Text.Encoding.UTF8)) {
			    writer.Write(text);
			    // Flushing before CloseAsync ensures the writer's buffered text has reached the stream
			    // first.
			    await writer.FlushAsync().ConfigureAwait(false);
			    await stream.CloseAsync().ConfigureAwait(false);
		    }
	    }
    }
}
