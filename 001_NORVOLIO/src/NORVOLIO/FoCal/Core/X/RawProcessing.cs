/*
 * Chooses one of three raw readers by a process-wide static setting and reads a raw image through
 * it. SetProcessor changes the setting and falls back to Default when the DNG converter check
 * fails; ProcessorName reports the current choice. Read creates the selected reader for a single
 * call, disposes it afterwards and hands it to ReadRaw. ReadRaw tries dual-pixel processing when
 * it is asked to and the file holds exactly two images; otherwise it reads the single image at the
 * given index.
 */
global using lttlrll = NORVOLIO.FoCal.Core.X.RawProcessing;
using NORVOLIO.Debugging;
using norvolio.FileFormats;
using Norvolio.Tools;
using System;
using System.Drawing.Imaging;

namespace NORVOLIO.FoCal.Core.X;

internal class RawProcessing {
	static Logger log = LogManager.GetCurrentClassLogger();

	public enum Processor {
		Default,
		DngConverter, // DNG Converter
		DCRaw, // DCRaw
	}

	/// <summary>
	/// Default until SetProcessor changes it, and read by both Read and ProcessorName.
	/// </summary>
	private static RawProcessing.Processor current = RawProcessing.Processor.Default;

	/// <summary>
	/// Returns whether the requested processor was set; a false result means Default is now the
	/// current processor.
	/// </summary>
	public static bool SetProcessor( RawProcessing.Processor processor ) {
		switch( processor ) {
		case RawProcessing.Processor.Default:
			RawProcessing.current = RawProcessing.Processor.Default;
			return true;
		case RawProcessing.Processor.DngConverter:
			// Ensure DNG converter is available
			if( lttlrlt.bpw.rr.rt ) {
				RawProcessing.current = RawProcessing.Processor.DngConverter;
				return true;
			}
			RawProcessing.current = RawProcessing.Processor.Default;
			return false;
		case RawProcessing.Processor.DCRaw:
			// This one always succeeds because we have a fall-back version internal to the program
			RawProcessing.current = RawProcessing.Processor.DCRaw;
			return true;
		default:
			throw new Exception( "Unknown raw processor" );
		}
	}

	public static string ProcessorName {
		get {
			switch( RawProcessing.current ) {
			case RawProcessing.Processor.Default:
				return lttlrlr.lrl();
			case RawProcessing.Processor.DngConverter:
				return lttlrlt.lt();
			case RawProcessing.Processor.DCRaw:
				return lttlrrl.lrl();
			default:
				return "Unknown";
			}
		}
	}

	/// <summary>
	/// On the dual-pixel path the index is not used, since images 0 and 1 are read. On success the
	/// processor is returned in the result without being disposed, so the caller takes over its
	/// lifetime. If processing throws, the processor is disposed and the single-image path runs
	/// instead.
	/// </summary>
	private static lttlrrr ReadRaw( string file, int index, Action<string> writeToOutput, lttlltl reader, bool dualPixel ) {
		if( dualPixel ) {
			int imageCount = reader.ltlll;
			if( imageCount == 2 ) {
				DualPixelRawProcessor processor = new DualPixelRawProcessor( file, writeToOutput, reader );
				try {
					writeToOutput( "Processing Dual Pixel Raw Image..." );
					ttrlt image = processor.Process( true );
					return new lttlrrr {
						l = image,
						r = processor
					};
				} catch( Exception e ) {
					log.Warning( "Failed to process DP Raw file: " + e.Message );
					processor.Dispose();
				}
			} else {
				log.Warning( $"Raw contains {imageCount} images - ignoring DPRaw processing." );
			}
		}
		RawImage raw = reader.llttrl( index, lttlltt.l );
		// A null raw from the reader gives a result with no image.
		return new lttlrrr {
			l = (raw != null) ? raw.Image : null,
			r = null
		};
	}

	public static lttlrrr Read( string file, int index, Action<string> writeToOutput, bool dualPixel ) {
		switch( RawProcessing.current ) {
		case RawProcessing.Processor.Default: {
				// The reader is disposed when ReadRaw returns; Analyse on a returned processor
				// uses only the arrays and size that Process kept, not the reader.
				using( var defaultReader = new lttlrlr( file, writeToOutput ) ) {
					return RawProcessing.ReadRaw( file, index, writeToOutput, defaultReader, dualPixel );
				}
			}
		case RawProcessing.Processor.DngConverter: {
				using( var dngReader = new lttlrlt( file, writeToOutput ) ) {
					return RawProcessing.ReadRaw( file, index, writeToOutput, dngReader, dualPixel );
				}
			}
		case RawProcessing.Processor.DCRaw: {
				using( var dcRaw = new lttlrrl( file, writeToOutput ) ) {
					return RawProcessing.ReadRaw( file, index, writeToOutput, dcRaw, dualPixel );
				}
			}
		default:
			throw new NotSupportedException( "Unknown raw processor" );
		}
	}
}
