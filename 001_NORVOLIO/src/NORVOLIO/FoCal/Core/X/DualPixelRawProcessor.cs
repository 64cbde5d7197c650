/*
 * Reads the two sub-images of a dual-pixel raw file in parallel and measures the horizontal shift
 * between them. Process must run first: it keeps both pixel arrays and the first image's size, and
 * it returns the first image. Analyse then crops a centred square from each array, corrects it for
 * black level, subtracts the second crop from the first and normalises the results. It then
 * cross-correlates 64 sampled rows of the second crop against the difference. Each row's peak,
 * refined by a curve fit, gives one offset, and the median and interquartile spread of these
 * offsets form the result.
 */
using NORVOLIO.Debugging;
using norvolio.ImageClasses;
using norvolio.MathUtilities;
using norvolio.MathUtilities.Analysis.Curve;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;

namespace NORVOLIO.FoCal.Core.X;

internal class DualPixelRawProcessor : lttllrt, IDisposable {
	static Logger log = LogManager.GetCurrentClassLogger(); 

	private string file;
	private Action<string> writeToOutput;
	private lttlltl reader;
	private int width;
	private int height;
	/// <summary>
	/// Index 0 holds sub-image 0 and index 1 holds sub-image 1; both are set only by a successful
	/// Process, and Analyse needs them set.
	/// </summary>
	private ushort[][] imageData;

	public DualPixelRawProcessor( string file, Action<string> writeToOutput, lttlltl reader ) {
		this.file = file;
		this.writeToOutput = writeToOutput;
		this.reader = reader;
	}

	public void Dispose() {
		imageData = null;
		GC.Collect();
	}

	private void Report( string message ) {
		this.writeToOutput?.Invoke( "Processing Dual Pixel Raw: " + message );
	}

	public ttrlt Process( bool includeRgb ) {
		ReadState state = new ReadState();
		state.owner = this;
		state.includeRgb = includeRgb;

		this.Report( "Reading data..." );

		state.first = null;
		state.second = null;

		// Both reads start before either is awaited, and WaitAll must finish before the fields of
		// the shared state are checked.
		Task firstTask = Task.Run( state.ReadFirst );

		// Run another thread to reprocess VR data - this is quite slow and gives us a performance benefit
		Task secondTask = Task.Run( state.ReadSecond );

		// wait for both tasks to finish
		log.Info( "Waiting for both tasks to finish..." );
		Task.WaitAll( firstTask, secondTask );

		// Check we have the data
		if( state.first == null || state.second == null ) {
			log.Error( "No image data for processing!" );
			return null;
		}

		// Keep hold of the data for analysis
		this.imageData = new ushort[2][];
		this.imageData[0] = state.first.Meta.l;
		this.imageData[1] = state.second.Meta.l;
		// Width and height come from the first image only, and both arrays are indexed with this
		// width.
		this.width = state.first.Meta.r;
		this.height = state.first.Meta.t;

		return state.first.Image;
	}

	public DualPixelOffset llttlt( rlrrlt settings ) => Analyse( settings );

	public DualPixelOffset Analyse( rlrrlt settings ) {
		this.Report( "Analysing..." );

		// Analysis
		int size = 0x100;
		// The square is 256 pixels on a side and centred in the image, so a 6000x4000 image gives
		// a square starting at (2872, 1872).
		rlrrrr crop = new rlrrrr( (this.width - size) / 2, (this.height - size) / 2, size, size );
		ushort[] cropFirst = this.Crop( this.imageData[0], crop );
		ushort[] cropSecond = this.Crop( this.imageData[1], crop );
		// The difference is computed from the black-level-corrected crops before either of them is
		// normalised.
		ushort[] difference = this.Subtract( cropFirst, cropSecond );
		// Normalise both crops so that we get better accuracy for comparison
		if( !this.Normalise( cropSecond, crop.gbe, crop.gbf ) ) {
			log.Error( "Failed to preprocess cropA" );
			return null;
		}
		if( !this.Normalise( difference, crop.gbe, crop.gbf ) ) {
			log.Error( "Failed to preprocess cropB" );
			return null;
		}
		ushort[] rowA = new ushort[size];
		ushort[] rowB = new ushort[size];

		List<double> offsets = new List<double>();
		for( int i = 0; i < 64; i++ ) {
			// Samples 64 rows evenly down the crop; with 256 rows this takes every fourth row: 0,
			// 4, ..., 252.
			int row = (crop.gbf * i) / 64;
			for( int j = 0; j < size; j++ ) {
				rowA[j] = cropSecond[j + row * crop.gbe];
				rowB[j] = difference[j + row * crop.gbe];
			}
			// A row whose peak is weak, or lies too near the edge of the ±10 pixel search, yields
			// null and is skipped.
			double? offset = this.FindOffset( rowA, rowB, 10 );
			if( offset.HasValue ) {
				offsets.Add( offset.Value );
			}
		}
		if( offsets.Count == 0 ) {
			log.Error( "No valid offsets found" );
			return null;
		}
		// After sorting, the quartiles are picked by index: with 10 offsets, entries 2, 5 and 7
		// give the lower quartile, the median and the upper quartile, and the spread is entry 7
		// minus entry 2.
		offsets.Sort();
		double lowerQuartile = offsets[offsets.Count / 4];
		double median = offsets[(offsets.Count * 2) / 4];
		double spread = offsets[(offsets.Count * 3) / 4] - lowerQuartile;
		return new DualPixelOffset() {
			Offset = median,
			Spread = spread
		};
	}

	/// <summary>
	/// Averages even and odd columns separately over the first 100 values of a row, 50 values each,
	/// giving one black level per column parity; the row must hold at least 100 values.
	/// </summary>
	private ushort[] GetBlackLevels( ushort[] data, int rowStart ) {
		int[] sums = new int[2];
		int count = 0;
		for( int i = 0; i < 100; i += 2 ) {
			sums[0] += data[rowStart + i];
			sums[1] += data[rowStart + i + 1];
			count++;
		}
		return new ushort[] {
			(ushort)(sums[0] / count),
			(ushort)(sums[1] / count)
		};
	}

	/// <summary>
	/// Copies the region row by row into a packed array of region width times height, using the
	/// image width as the source stride. From each pixel it subtracts the black level for that
	/// pixel's row and column parity.
	/// </summary>
	private ushort[] Crop( ushort[] data, rlrrrr region ) {
		ushort[] result = new ushort[region.gbe * region.gbf];
		for( int y = region.tl; y < region.tr; y++ ) {
			int rowStart = y * this.width;
			ushort[] blackLevels = this.GetBlackLevels( data, rowStart );
			int targetStart = (y - region.tl) * region.gbe;
			for( int x = region.rr; x < region.rt; x++ ) {
				result[targetStart + (x - region.rr)] = (ushort)(data[rowStart + x] - blackLevels[x % 2]);
			}
		}
		return result;
	}

	/// <summary>
	/// Stretches each row in place to 0..65535, separately for even and odd columns, using that
	/// row's own minimum and maximum; with a minimum of 100 and a maximum of 300, a value of 200
	/// becomes (100*65535)/200 = 32767. Returns false on null data or on a flat channel in any row,
	/// and rows before that one stay changed.
	/// </summary>
	private bool Normalise( ushort[] data, int rowLength, int rowCount ) {
		if( data == null ) {
			log.Error( "Invalid image data" );
			return false;
		}

		for( int row = 0; row < rowCount; row++ ) {
			int rowStart = rowLength * row;
			ushort[] minimum = new ushort[] {
				data[rowStart],
				data[rowStart + 1]
			};
			ushort[] maximum = new ushort[] {
				data[rowStart],
				data[rowStart + 1]
			};
			for( int k = 0; k < rowLength; k++ ) {
				ushort value = data[rowStart + k];
				int channel = k % 2;
				minimum[channel] = Math.Min( minimum[channel], value );
				maximum[channel] = Math.Max( maximum[channel], value );
			}
			int[] range = new int[] {
				maximum[0] - minimum[0],
				maximum[1] - minimum[1]
			};
			if( range[0] == 0 || range[1] == 0 ) {
				log.Error( "At least one range is 0 - image is probably empty (or way too dark!)" );
				return false;
			}
			for( int k = 0; k < rowLength; k++ ) {
				ushort value = data[rowStart + k];
				int channel = k % 2;
				data[rowStart + k] = (ushort)(((value - minimum[channel]) * 65535) / range[channel]);
			}
		}
		return true;
	}

	private ushort[] Subtract( ushort[] first, ushort[] second ) {
		if( first.Length != second.Length ) {
			throw new Exception( "Length mismatch" );
		}
		ushort[] result = new ushort[first.Length];
		for( int i = 0; i < first.Length; i++ ) {
			result[i] = (ushort)(first[i] - second[i]);
		}
		return result;
	}

	/// <summary>
	/// Pearson correlation of two equal-length series, between -1 and 1; the 1E-20 term stops a
	/// flat series from dividing by zero, and such a series scores 0.
	/// </summary>
	private double Correlate( double[] first, double[] second ) {
		int length = first.Length;
		double varianceSecond = 0.0;
		double covariance = 0.0;
		double varianceFirst = 0.0;
		double meanSecond = 0.0;
		double meanFirst = 0.0;
		for( int i = 0; i < length; i++ ) {
			meanFirst += first[i];
			meanSecond += second[i];
		}
		meanFirst /= length;
		meanSecond /= length;
		for( int j = 0; j < length; j++ ) {
			double deltaFirst = first[j] - meanFirst;
			double deltaSecond = second[j] - meanSecond;
			varianceFirst += deltaFirst * deltaFirst;
			varianceSecond += deltaSecond * deltaSecond;
			covariance += deltaFirst * deltaSecond;
		}
		return covariance / (Math.Sqrt( varianceFirst * varianceSecond ) + 1E-20);
	}

	/// <summary>
	/// Interpolates linearly between neighbours; the last sample has no successor and is dropped,
	/// so 256 values become 255*5 = 1275.
	/// </summary>
	private ushort[] Upsample( ushort[] data, int factor ) {
		ushort[] ret = new ushort[(data.Length - 1) * factor];
		for( int i = 0; i < data.Length - 1; i++ ) {
			int current = data[i];
			int next = data[i + 1];
			for( int j = 0; j < factor; j++ ) {
				float step = (next - current) * ((float)j / factor);
				ret[i * factor + j] = (ushort)(current + step);
			}
		}
		return ret;
	}

	/// <summary>
	/// Centred moving average with an odd width; the first and last (size-1)/2 entries stay 0.
	/// </summary>
	private ushort[] Smooth( ushort[] data, int size ) {
		if( size % 2 == 0 ) {
			throw new Exception( "Size must be odd" );
		}
		int half = (size - 1) / 2;
		ushort[] result = new ushort[data.Length];
		for( int i = half; i < data.Length - half; i++ ) {
			int sum = 0;
			for( int j = -half; j <= half; j++ ) {
				sum += data[i + j];
			}
			result[i] = (ushort)(sum / size);
		}
		return result;
	}

	/// <summary>
	/// Smooths both rows, upsamples them by 5, takes a 600-sample window from the middle of the
	/// first row and correlates it with the second row at every shift up to range*5. With 256-value
	/// rows the upsampled length is 1275, the window starts at 337, and a range of 10 gives 101
	/// shifts from -50 to 50.
	/// </summary>
	private double? FindOffset( ushort[] first, ushort[] second, int range ) {
		if( first.Length != second.Length ) {
			throw new Exception( "Length mismatch" );
		}

		first = this.Smooth( first, 5 );
		second = this.Smooth( second, 5 );
		first = this.Upsample( first, 5 );
		second = this.Upsample( second, 5 );
		int window = 600;
		range *= 5;
		int start = (first.Length - window) / 2;
		double[] reference = new double[window];
		for( int i = 0; i < window; i++ ) {
			reference[i] = first[start + i];
		}
		List<rlrrrl> correlations = new List<rlrrrl>();
		int bestIndex = 0;
		double? best = null;
		for( int shift = -range; shift <= range; shift++ ) {
			double[] shifted = new double[window];
			for( int k = 0; k < window; k++ ) {
				shifted[k] = second[(start + shift) + k];
			}
			double correlation = this.Correlate( reference, shifted );
			correlations.Add( new rlrrrl( (float)shift, (float)correlation ) );
			if( !best.HasValue ) {
				best = correlation;
			} else if( correlation > best.Value ) {
				best = correlation;
				bestIndex = correlations.Count - 1;
			}
		}
		if( !best.HasValue ) {
			log.Info( "No peak PC" );
			return null;
		}
		// Only near-perfect matches, with a correlation of 0.99 or more, are kept.
		if( best.Value < 0.99 ) {
			return null;
		}
		int first3 = bestIndex - 3;
		int last3 = bestIndex + 3;
		// The fit needs three correlations on each side of the peak, seven in all, so peaks at
		// shifts -50..-48 or 48..50 are rejected.
		if( first3 < 0 || last3 >= correlations.Count ) {
			log.Info( "Peak too close to edge to analyse" );
			return null;
		}
		List<rlrrrl> curve = correlations.GetRange( first3, (last3 - first3) + 1 );
		ltrttt fit = new ltrttt( curve, 2, false );
		if( fit.IsFitted ) {
			if( fit.FindMaximum( out double _, out double position ) ) {
				// The fitted position is measured in upsampled samples, and dividing by 5 converts
				// it back to original pixels.
				return position / 5.0;
			}
			log.Info( "Cannot determine peak position" );
		} else {
			log.Info( "No valid SCF result" );
		}
		return null;
	}

	/// <summary>
	/// Carries the inputs and results between Process and the two reader tasks; each task writes a
	/// different result field.
	/// </summary>
	private sealed class ReadState {
		public RawImage first;
		public DualPixelRawProcessor owner;
		public bool includeRgb;
		public RawImage second;

		internal void ReadFirst() {
			log.Info( "DPR: Processing image 1 (VR and RGB)..." );
			first = owner.reader.llttrl( 0, includeRgb ? lttlltt.t : lttlltt.r );
		}

		internal void ReadSecond() {
			log.Info( "DPR: Processing image 2 (VR only)..." );
			second = owner.reader.llttrl( 1, lttlltt.r );
		}
	}
}
