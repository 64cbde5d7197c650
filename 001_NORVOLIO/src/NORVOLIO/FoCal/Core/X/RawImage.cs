using NORVOLIO.Debugging;
using norvolio.FileFormats;
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace NORVOLIO.FoCal.Core.X;

internal class RawImage : IDisposable {
	public lttlrtr Meta; // Meta
	public ttrlt Image; // Image Data

	// To detect redundant calls
	private bool disposed = false;

	// IDisposable
	protected virtual void Dispose( bool disposing ) {
		// A second call does nothing. Meta and Image are disposed only when disposing is true, but
		// are set to null either way.
		if( !this.disposed ) {
			// Note disposing has been done.
			if( disposing ) {
				// dispose managed state (managed objects).
				this.Meta.Dispose();
				this.Image.Dispose();
			}

			this.Meta = null;
			this.Image = null;
			this.disposed = true;
		}
	}

	// This code added to correctly implement the disposable pattern.
	public void Dispose() {
		// Do not change this code. Put cleanup code in Dispose(bool disposing) above.
		Dispose( true );
	}
}
