/*
 * Turns a source stream into a processed stream, either synchronously or asynchronously.
 */
using NORVOLIO.Drawing;
using System.IO;
using System.Threading.Tasks;

namespace NORVOLIO;

internal interface IStreamProcessor {
	Stream Process(Stream source);
	Task<Stream> ProcessAsync(Stream source);
}
