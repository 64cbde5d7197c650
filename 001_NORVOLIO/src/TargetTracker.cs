/*
 * Finds a target in camera frames and converts the detected outline into image-pixel offsets from
 * a possibly shifted image centre, a size error, tilt, contrast and a focus step count. Both track
 * and measure run one shared TargetDetector, rescale its coordinates by dividing by the returned
 * scale and adding the searched area's origin, and pack everything into a Result. On its first
 * successful frame, track also stores a reference crop in instance state, and it correlates each
 * later frame against that crop to give a tracked offset. Result has a versioned byte form,
 * sharpness scores the target area over overlapping tiles in parallel, and the static helpers at
 * the end render 256x256 arrays and write cepstrum images to disk.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using System.Threading.Tasks;
using NORVOLIO.Debugging;
using NORVOLIO.Drawing;

internal class TargetTracker
{
	// Outcome of a target measurement.
	public enum Status : byte
	{
		OK = 0,
		NoTarget = 1,
		InvalidTarget = 2,
		ExpiredTarget = 3,
	}

	/// <summary>
	/// ser writes the fields in a fixed order and de reads them in the same order, with the leading
	/// version byte telling de whether corners follow; a field added to one method must be added at
	/// the same place in the other.
	/// </summary>
	internal class Result : IBaseStorable
	{
		// Callers must check this before reading any other field; for any status
		// other than OK the rest of the fields are defaults.
		public Status status;
		public IntPoint centre;
		public IntPoint offset;
		public IntPoint relative_offset;
		public int size_error;
		public int tilt_y;
		public int tilt_x;
		public double contrast;
		public int steps;
		public TargetDetector.Detection detection;
		public ImageContainer annotated;
		public FocusAnalysis.PeakResult peak;
		public IntPoint peak_offset;
		public IntPoint? tracked_offset;
		public IntSize? target_size;
		public TargetDetector.Quad corners;

		/// <summary>
		/// de accepts versions 2 and 3 only, and version 2 data ends before corners.
		/// </summary>
		private const int serial_version = 3;

		public Result()
		{
		}
		public Result(Status r)
		{
			status = r;
		}

		/// <summary>
		/// Each nullable field is written as a bool flag, followed by its struct only when the flag
		/// is true, so de can tell which structs are present.
		/// </summary>
		public byte[] ser()
		{
			ByteSerializer w = new ByteSerializer((byte)serial_version);
			w.put_value((int)status);
			w.put_struct(centre);
			w.put_struct(offset);
			w.put_struct(relative_offset);
			w.put_value(size_error);
			w.put_value(tilt_y);
			w.put_value(tilt_x);
			w.put_value(contrast);
			w.put_value(steps);
			w.put_object(detection);
			w.put_object(annotated);
			w.put_object(peak);
			w.put_struct(peak_offset);
			if (tracked_offset.HasValue) { w.put_value(true); w.put_struct(tracked_offset.Value); }
			else w.put_value(false);
			if (target_size.HasValue) { w.put_value(true); w.put_struct(target_size.Value); }
			else w.put_value(false);
			w.put_struct(corners);
			return w.serialize(true);
		}
		public void de(byte[] r)
		{
			byte ver;
			ByteSerializer des = new ByteSerializer(r, out ver);
			// Any other version throws before a single field is assigned, so a failed read leaves
			// the object unchanged.
			if (ver < 2 || ver > 3)
				throw new Exception("Invalid version. Really should not happen.");

			status = (Status)des.get_int();
			centre = des.get_struct<IntPoint>();
			offset = des.get_struct<IntPoint>();
			relative_offset = des.get_struct<IntPoint>();
			size_error = des.get_int();
			tilt_y = des.get_int();
			tilt_x = des.get_int();
			contrast = des.get_double();
			steps = des.get_int();
			detection = des.get_object<TargetDetector.Detection>();
			annotated = des.get_object<ImageContainer>();
			peak = des.get_object<FocusAnalysis.PeakResult>();
			peak_offset = des.get_struct<IntPoint>();
			if (des.get_bool()) tracked_offset = des.get_struct<IntPoint>();
			else tracked_offset = null;
			if (des.get_bool()) target_size = des.get_struct<IntSize>();
			else target_size = null;
			// Version 2 has no corners.
			if (ver == 3)
				corners = des.get_struct<TargetDetector.Quad>();

			des.Dispose();
		}

		/// <summary>
		/// Only the status line is written unless status is OK, because for other statuses the
		/// remaining fields are defaults.
		/// </summary>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("Status     : " + status.ToString() + Environment.NewLine);
			if (status == Status.OK)
			{
				sb.Append("Blob1      : " + offset.ToString()     + Environment.NewLine);
				sb.Append("Radius     : " + size_error.ToString() + Environment.NewLine);
				sb.Append("Area       : " + contrast.ToString()   + Environment.NewLine);
				sb.Append("Seeing     : " + steps.ToString()      + Environment.NewLine);
			}
			return sb.ToString();
		}
	}

	private TargetDetector detimgr;     // The target detector instance.
        private static Logger mLogger = LogManager.GetCurrentClassLogger();
	/// <summary>
	/// Static and shared by all instances; it gives each dump_cepstrum call a new pair of file
	/// names and advances once per dump.
	/// </summary>
	private static int dump_index = 0;

	/// <summary>
	/// steps_for uses one of these as its steps-per-unit factor, chosen by the detected target
	/// type.
	/// </summary>
	private const int star_stability  = 156;
	private const int star_lim_std    =  19;
	private const int star_lim_top    =  97;
	private const int err_sync_gad    = 128;
	private const int err_comp_lunar  = 189;

	// Side of the square cut around the image centre that is matched against the reference.
	private const int match_size = 300;

	// constructor
	public TargetTracker(double p_radius_pos)
	{
		radius_pos = p_radius_pos;
	}

	/// <summary>
	/// When the text parses to a config that has a scale, radius_pos takes its factor. Otherwise
	/// the input is logged and radius_pos is set to 0, which makes steps_for return 0 for every
	/// call.
	/// </summary>
	public TargetTracker(string p_radius_pos)
	{
		FocuserConfig data = FocuserConfig.Parse(p_radius_pos);
		if (data != null && data.Scale.HasValue)
		{
			radius_pos = data.Scale.Value.Factor;
			return;
		}
		mLogger.Info("Bad radius_pos input, Assign a value like 0.315 (telescope off the focus) or 2.6 (telescope in the focus). Your input is: " + p_radius_pos);
		radius_pos = 0;
	}

	// Scale used to convert a distance into focus steps. 0 when no scale was supplied;
	// no steps are computed in that case.
	private double radius_pos;
	// Reference crop around the target, taken from the first tracked frame.
	private ImageContainer reference;
	/// <summary>
	/// Set in the same step as reference, to the target centre of the frame the reference was cut
	/// from.
	/// </summary>
	private IntPoint reference_centre = IntPoint.Empty;

	/// <summary>
	/// Differs from measure: the detector is never reset, offset is passed to the detector as well
	/// as shifting the image centre, and an exception from Detect is logged and reported as
	/// NoTarget instead of propagating.
	/// </summary>
	public Result track(ImageContainer image, double? distance, IntPoint offset)
	{
		Result result = new Result(Status.OK);
		// Read before detection, so the reference comes from the first call whose detection
		// succeeds. Calls that end in NoTarget or InvalidTarget return before the reference is
		// set, so it stays null.
		bool no_reference = reference == null;
		if (detimgr == null) detimgr = new TargetDetector();

		result.detection = null;
		float scale = 0f;
		IntRect region = IntRect.Empty;
		try
		{
			result.detection = detimgr.Detect(image, offset, out _, out _, out scale, out region);
		}
		catch (Exception ex)
		{
			mLogger.Critical("Target detection failed: " + ex.Message);
		}

		if (result.detection == null || result.detection.State == TargetDetector.DetectionState.None)
			return new Result(Status.NoTarget);
		if (result.detection.State == TargetDetector.DetectionState.Invalid)
			return new Result(Status.InvalidTarget);

		result.peak_offset = IntPoint.Empty;

		// Outline edge lengths are in detector units; dividing by scale gives image pixels. For
		// example, a 150-unit top edge at scale 0.5 gives width_px 300.
		float top_edge = result.detection.Outline.TopLeft.DistanceTo(result.detection.Outline.TopRight);
		float right_edge = result.detection.Outline.TopRight.DistanceTo(result.detection.Outline.BottomRight);
		double width_px = top_edge / scale;
		double height_px = right_edge / scale;
		result.target_size = new IntSize((int)Math.Round(width_px), (int)Math.Round(height_px));

		IntPoint region_origin = new IntPoint(region.Left, region.Top);
		// Detector positions are relative to the region it searched, so each is divided by scale
		// and then shifted by the region's top-left corner. For example, region (400,300),
		// position (100,50) and scale 0.5 give target_origin (600,400).
		IntPoint target_origin = new IntPoint(region_origin.X + (int)(result.detection.Position.X / scale), region_origin.Y + (int)(result.detection.Position.Y / scale));
		// Adds half the scaled detection size: a width of 200 at scale 0.5 adds 200 to X.
		result.centre = new IntPoint(target_origin.X + (int)(result.detection.Width / (scale * 2f)), target_origin.Y + (int)(result.detection.Height / (scale * 2f)));
		result.corners = new TargetDetector.Quad()
		{
			TopLeft = new FloatPoint(region_origin.X + result.detection.Outline.TopLeft.X / scale, region_origin.Y + result.detection.Outline.TopLeft.Y / scale),
			TopRight = new FloatPoint(region_origin.X + result.detection.Outline.TopRight.X / scale, region_origin.Y + result.detection.Outline.TopRight.Y / scale),
			BottomRight = new FloatPoint(region_origin.X + result.detection.Outline.BottomRight.X / scale, region_origin.Y + result.detection.Outline.BottomRight.Y / scale),
			BottomLeft = new FloatPoint(region_origin.X + result.detection.Outline.BottomLeft.X / scale, region_origin.Y + result.detection.Outline.BottomLeft.Y / scale),
		};

		// The reference point is the image centre moved by offset. For example, a 1920x1080 image
		// with offset (10,-5) gives (970,535).
		IntPoint image_centre = new IntPoint(image.Width / 2 + offset.X, image.Height / 2 + offset.Y);
		result.offset = new IntPoint(result.centre.X - image_centre.X, result.centre.Y - image_centre.Y);
		// Expressed as a percentage of half the target size: a 30 px X offset on a 300 px wide
		// target gives 30*200/300 = 20.
		result.relative_offset = new IntPoint((int)(result.offset.X * 200 / width_px), (int)(result.offset.Y * 200 / height_px));
		// SizeRatio in thousandths minus 1000, so a ratio of 1.5 gives 500 and a ratio of 0.75
		// gives -250.
		result.size_error = (int)(result.detection.SizeRatio * 1000d) - 1000;
		result.contrast = result.detection.Contrast;
		// Without a distance, steps keeps its default of 0.
		if (distance.HasValue)
			result.steps = (int)steps_for(width_px, distance.Value, image.Width, result.detection.Type);

		// Look for the intensity peak in a square around the target centre.
		IntRect peak_region = new IntRect((int)(result.centre.X - width_px / 4d), (int)(result.centre.Y - width_px / 4d), (int)width_px / 2, (int)width_px / 2);
		// The square's side is half the target width, used for both dimensions. With width_px 300
		// and centre (970,535), it is the rectangle (895,460,150,150).
		ImageContainer peak_image = image.Crop(peak_region);
		result.peak = FocusAnalysis.FindPeak(peak_image);
		if (result.peak != null)
		{
			// The peak is found in crop coordinates and is moved back to image coordinates in
			// place before peak_offset is taken against the shifted image centre.
			result.peak.Peak.X += peak_region.X;
			result.peak.Peak.Y += peak_region.Y;
			result.peak_offset = new IntPoint((int)(result.peak.Peak.X - image_centre.X), (int)(result.peak.Peak.Y - image_centre.Y));
		}

		if (no_reference)
		{
			// On the first frame, the reference is a 450x450 square centred on the detected
			// target. The tracked_offset set here is replaced by the correlation step below.
			const int reference_size = 450;
			reference_centre = result.centre;
			IntRect reference_region = new IntRect(reference_centre.X - reference_size / 2, reference_centre.Y - reference_size / 2, reference_size, reference_size);
			RawBitmap source = image.Bitmap;
			CropFilter cropper = new CropFilter(reference_region);
			RawBitmap cropped = cropper.Apply(source);
			ImageContainer captured = new ImageContainer(cropped, true);
			cropped.Dispose();
			reference = captured;
			result.tracked_offset = result.offset;
		}

		// A 300x300 square around the shifted image centre is matched against the larger
		// reference. On the first call, both come from the same frame.
		ImageContainer current = image.Crop(new IntRect(image_centre.X - match_size / 2, image_centre.Y - match_size / 2, match_size, match_size));
		double correlation = ImageCorrelation.Match(reference, current, out FloatPoint shift);
		// At 0.2 or below, the match shift is rejected and the detected offset is reported as the
		// tracked offset instead.
		if (correlation > 0.2)
		{
			result.tracked_offset = new IntPoint((int)shift.X, (int)shift.Y);
		}
		else
		{
			mLogger.Info("Low correlation with the reference (" + correlation.ToString("0.000") + "), using the detected offset.");
			result.tracked_offset = result.offset;
		}
		mLogger.Info("Offset: " + result.offset.ToString() + ", peak offset: " + result.peak_offset.ToString() + ", tracked offset: " + result.tracked_offset.ToString());
		return result;
	}

	/// <summary>
	/// Computes distance * steps_per_unit * image_width / (target_width * radius_pos). For example,
	/// distance 2 on a Primary target (156), image_width 1920, target_width 300 and radius_pos 2.6
	/// give 599040 / 780 = 768. Callers truncate the result to int.
	/// </summary>
	private double steps_for(double target_width, double distance, int image_width, TargetDetector.TargetType type)
	{
		// A zero radius_pos returns 0 before the division is reached.
		if (radius_pos == 0d)
			return 0d;

		double steps_per_unit;
		switch (type)
		{
			case TargetDetector.TargetType.Primary:
				steps_per_unit = star_stability;
				break;
			case TargetDetector.TargetType.Large:
				steps_per_unit = star_lim_top;
				break;
			case TargetDetector.TargetType.Small:
				steps_per_unit = star_lim_std;
				break;
			case TargetDetector.TargetType.Calibrated:
				steps_per_unit = Calibration.Default.StepsPerUnit;
				break;
			case TargetDetector.TargetType.CalibratedCompact:
				// This is StepsPerUnit scaled by 1.5/12.5*0.78 = 0.0936, so 100 becomes 9.36.
				steps_per_unit = Calibration.Default.StepsPerUnit * 1.5 / 12.5 * 0.78;
				break;
			case TargetDetector.TargetType.SyncA:
			case TargetDetector.TargetType.SyncB:
				steps_per_unit = err_sync_gad;
				break;
			case TargetDetector.TargetType.FineA:
			case TargetDetector.TargetType.FineB:
				steps_per_unit = err_comp_lunar;
				break;
			default:
				return 0d;
		}
		double numerator = distance * steps_per_unit * image_width;
		double denominator = target_width * radius_pos;
		return numerator / denominator;
	}

	/// <summary>
	/// Differs from track: the detector searches from (0,0) and can be replaced on request,
	/// exceptions from Detect propagate, coordinates come from a centred crop percentage, tilt is
	/// filled in, width_factor scales the image width used for steps, and an annotated copy can be
	/// made.
	/// </summary>
	public Result measure(ImageContainer image, double width_factor, bool reset_detector, double? distance, bool annotate, IntPoint offset)
	{
		Result result = new Result(Status.OK);

		if (reset_detector || detimgr == null) detimgr = new TargetDetector();

		int crop_percent;
		float scale;
		IntRect region;
		result.detection = detimgr.Detect(image, new IntPoint(0, 0), out crop_percent, out _, out scale, out region);
		if (result.detection == null || result.detection.State == TargetDetector.DetectionState.None)
			return new Result(Status.NoTarget);
		if (result.detection.State == TargetDetector.DetectionState.Invalid)
			return new Result(Status.InvalidTarget);

		// Size is taken from the detection's width and height, not from the outline edges as in
		// track.
		double width_px = result.detection.Width / scale;
		double height_px = result.detection.Height / scale;
		result.target_size = new IntSize((int)Math.Round(width_px), (int)Math.Round(height_px));

		// The detector worked on a centred crop that keeps crop_percent of each side, so the
		// origin is half of the removed margin. For example, a width of 2000 at 60 percent gives
		// 2000*40/200 = 400.
		IntPoint crop_origin = new IntPoint(image.Width * (100 - crop_percent) / 200, image.Height * (100 - crop_percent) / 200);
		IntPoint target_origin = new IntPoint(crop_origin.X + (int)(result.detection.Position.X / scale), crop_origin.Y + (int)(result.detection.Position.Y / scale));
		result.centre = new IntPoint(target_origin.X + (int)(result.detection.Width / (scale * 2f)), target_origin.Y + (int)(result.detection.Height / (scale * 2f)));

		IntPoint image_centre = new IntPoint(image.Width / 2 + offset.X, image.Height / 2 + offset.Y);
		result.offset = new IntPoint(result.centre.X - image_centre.X, result.centre.Y - image_centre.Y);
		result.relative_offset = new IntPoint((int)(result.offset.X * 200 / width_px), (int)(result.offset.Y * 200 / height_px));
		result.size_error = (int)(result.detection.SizeRatio * 1000d) - 1000;
		// Tilts are stored in tenths and truncated, so 1.25 becomes 12.
		result.tilt_y = (int)(result.detection.Outline.TiltY * 10d);
		result.tilt_x = (int)(result.detection.Outline.TiltX * 10d);
		result.contrast = result.detection.Contrast;

		if (distance.HasValue)
		{
			// A width_factor of 0 is treated as 1. A factor of 0.5 on a 1920 px image passes 960
			// to steps_for.
			if (width_factor == 0d) width_factor = 1d;
			result.steps = (int)steps_for(width_px, distance.Value, (int)(image.Width * width_factor), result.detection.Type);
		}
		else
		{
			result.steps = 0;
		}

		if (annotate)
		{
			result.annotated = new ImageContainer(image);
			ImageDrawer drawer = new ImageDrawer(result.annotated, true);
			// The outline corners are overwritten in place with image coordinates. After an
			// annotated call, result.detection holds image coordinates; after any other call, it
			// holds detector coordinates.
			result.detection.Outline.TopLeft.X = crop_origin.X + result.detection.Outline.TopLeft.X / scale;
			result.detection.Outline.TopLeft.Y = crop_origin.Y + result.detection.Outline.TopLeft.Y / scale;
			result.detection.Outline.TopRight.X = crop_origin.X + result.detection.Outline.TopRight.X / scale;
			result.detection.Outline.TopRight.Y = crop_origin.Y + result.detection.Outline.TopRight.Y / scale;
			result.detection.Outline.BottomRight.X = crop_origin.X + result.detection.Outline.BottomRight.X / scale;
			result.detection.Outline.BottomRight.Y = crop_origin.Y + result.detection.Outline.BottomRight.Y / scale;
			result.detection.Outline.BottomLeft.X = crop_origin.X + result.detection.Outline.BottomLeft.X / scale;
			result.detection.Outline.BottomLeft.Y = crop_origin.Y + result.detection.Outline.BottomLeft.Y / scale;
			drawer.DrawLine(Color.Red, 3f, result.detection.Outline.TopLeft, result.detection.Outline.TopRight);
			drawer.DrawLine(Color.Red, 3f, result.detection.Outline.TopRight, result.detection.Outline.BottomRight);
			drawer.DrawLine(Color.Red, 3f, result.detection.Outline.BottomRight, result.detection.Outline.BottomLeft);
			drawer.DrawLine(Color.Red, 3f, result.detection.Outline.BottomLeft, result.detection.Outline.TopLeft);
			drawer.Dispose();
		}

		return result;
	}

	// Scores the sharpness of the target over overlapping 256px tiles.
	public static FocusAnalysis.SharpnessResult sharpness(ImageContainer image, TargetDetector.Quad corners)
	{
		Stopwatch watch = Stopwatch.StartNew();
		// The crop is the bounding box of corners, which must be in image coordinates, as track
		// produces them.
		RawBitmap bitmap = new CropFilter((IntRect)corners.Bounds).Apply(image.Bitmap);

		// The painted area spans 39 to 60 percent of each side. For example, a width of 1000 gives
		// columns 390 up to 600, a width of 210.
		IntPoint inner_start = new IntPoint((int)(0.39f * bitmap.Width), (int)(0.39f * bitmap.Height));
		IntPoint inner_end = new IntPoint((int)(0.6f * bitmap.Width), (int)(0.6f * bitmap.Height));
		IntSize inner_size = new IntSize(inner_end.X - inner_start.X, inner_end.Y - inner_start.Y);
		IntRect inner = new IntRect(inner_start, inner_size);

		// Paint over the centre of the target with mirrored surrounding pixels.
		for (int row = 0; row < inner.Height; row++)
		{
			for (int col = 0; col < inner.Width; col++)
			{
				Color colour;
				// The diagonals split the square into four triangles. Each pixel is replaced by
				// its reflection across the edge of its triangle: top pixels read from above the
				// top edge, right pixels from beyond the right edge, left pixels from beyond the
				// left edge, and bottom pixels from below the bottom edge.
				if (col > row)
				{
					if (inner.Width - col > row)
						colour = bitmap.GetPixel(inner.Left + col, inner.Top - row);
					else
						colour = bitmap.GetPixel(inner.Right + (inner.Width - col), inner.Top + row);
				}
				else if (col < inner.Height - row)
				{
					colour = bitmap.GetPixel(inner.Left - col, inner.Top + row);
				}
				else
				{
					colour = bitmap.GetPixel(inner.Left + col, inner.Bottom + (inner.Height - row));
				}
				bitmap.SetPixel(inner.Left + col, inner.Top + row, colour);
			}
		}

		ImageContainer target = new ImageContainer(bitmap, false);

		// Tiles are 256 px and placed every 128 px, so neighbours overlap by half, and the margins
		// centre the grid. For example, a width of 1000 gives left_margin 52 and tiles starting at
		// x = 52, 180, 308, 436, 564 and 692.
		int columns = target.Width / 128;
		int rows = target.Height / 128;
		int left_margin = (target.Width - columns * 128) / 2;
		int top_margin = (target.Height - rows * 128) / 2;
		List<IntRect> tiles = new List<IntRect>();
		for (int y = top_margin; y < target.Height - 256; y += 128)
		{
			for (int x = left_margin; x < target.Width - 256; x += 128)
			{
				tiles.Add(new IntRect(x, y, 256, 256));
			}
		}

		ConcurrentDictionary<IntRect, FocusAnalysis.SharpnessResult> results = new ConcurrentDictionary<IntRect, FocusAnalysis.SharpnessResult>();
		// Each tile is cropped and measured independently. Results are keyed by rectangle, so each
		// tile contributes once.
		Parallel.ForEach(tiles, new ParallelOptions() { MaxDegreeOfParallelism = Environment.ProcessorCount }, tile =>
		{
			ImageContainer tile_image = new ImageContainer(new CropFilter(tile).Apply(target.Bitmap), false);
			FocusAnalysis.SharpnessResult tile_result = FocusAnalysis.Measure(tile_image, out _);
			results.AddOrUpdate(tile, tile_result, (key, existing) => tile_result);
		});

		FocusAnalysis.SharpnessResult combined = FocusAnalysis.SharpnessResult.Combine(results.Values);
		// The combined quality starts as Good and takes the first non-Good tile quality met. The
		// dictionary's enumeration order decides which one is used when several tiles differ.
		combined.Quality = FocusAnalysis.SharpnessResult.QualityState.Good;
		foreach (FocusAnalysis.SharpnessResult tile_result in results.Values)
		{
			if (tile_result != null && tile_result.Quality != FocusAnalysis.SharpnessResult.QualityState.Good)
			{
				combined.Quality = tile_result.Quality;
				break;
			}
		}

		long elapsed = watch.ElapsedMilliseconds;
		mLogger.Trace($"Tiled sharpness {combined.Score} in {elapsed} ms");
		return combined;
	}

	private static ImageContainer to_image(double[,] values)
	{
		// The first array index is the row (y) and the second is the column (x).
		int height = values.GetLength(0);
		int width = values.GetLength(1);
		ImageContainer image = new ImageContainer(width, height);
		for (int y = 0; y < height; y++)
		{
			for (int x = 0; x < width; x++)
			{
				// Values are divided by 4 and capped at 255, so 600 becomes level 150 and 2000
				// becomes 255.
				byte level = (byte)Math.Min(values[y, x] / 4d, 255d);
				Color colour = Color.FromRgb(level, level, level);
				image.Bitmap.SetPixel(x, y, colour);
			}
		}
		return image;
	}

	// Writes the windowed cepstrum of a 256x256 image, raw and thresholded, to files.
	private static void dump_cepstrum(ImageContainer image)
	{
		RawBitmap bitmap = image.Bitmap;
		int size = 256;

		// Only the green channel of the top-left 256x256 pixels is used, scaled to the 0..1 range.
		double[,] green = new double[size, size];
		for (int y = 0; y < size; y++)
			for (int x = 0; x < size; x++)
				green[y, x] = bitmap.GetPixel(x, y).G / 255d;

		// The window is 0.5*(1+cos(2*pi*d)), where d is the distance from (128,128) divided by the
		// diagonal of about 362. It is 1 at the centre, 0.5 at d = 0.25, and near 0 at the
		// corners, where d is about 0.5.
		double diagonal = Math.Sqrt((double)(size * size + size * size));
		double[,] window = new double[size, size];
		for (int y = 0; y < size; y++)
		{
			for (int x = 0; x < size; x++)
			{
				double dy = 128 - y;
				double distance = Math.Sqrt((double)(128 - x) * (double)(128 - x) + dy * dy) / diagonal;
				window[y, x] = 1d - 0.5 * (1d - Math.Cos(2d * Math.PI * distance));
			}
		}

		double[,] weighted = new double[size, size];
		for (int y = 0; y < size; y++)
			for (int x = 0; x < size; x++)
				weighted[y, x] = green[y, x] * window[y, x];

		ComplexValue[,] spectrum = new ComplexValue[size, size];
		for (int y = 0; y < size; y++)
			for (int x = 0; x < size; x++)
				spectrum[y, x] = new ComplexValue(weighted[y, x], 0d);
		// The forward transform runs in place; taking the log of its magnitude and transforming
		// back gives the cepstrum from the real parts.
		FourierTransform.FFT2(spectrum, FourierTransform.Direction.Forward);

		ComplexValue[,] log_spectrum = new ComplexValue[size, size];
		for (int y = 0; y < size; y++)
			for (int x = 0; x < size; x++)
				log_spectrum[y, x] = new ComplexValue(Math.Log(spectrum[y, x].Magnitude), 0d);
		FourierTransform.FFT2(log_spectrum, FourierTransform.Direction.Backward);

		double[,] cepstrum = new double[size, size];
		for (int y = 0; y < size; y++)
			for (int x = 0; x < size; x++)
				cepstrum[y, x] = log_spectrum[y, x].Re;

		ImageContainer cepstrum_image = to_image(cepstrum);
		// Files go to the working directory with a four-digit counter, for example
		// cepstrum_0007.png.
		cepstrum_image.Save($"cepstrum_{dump_index:D4}.png", ImageContainer.FileFormat.Png);
		RawBitmap grey = GrayscaleFilter.Presets.Standard.Apply(cepstrum_image.Bitmap);
		// The greyscale copy is thresholded at 200 and then inverted, so the two output levels
		// swap before the mask is saved.
		new ThresholdFilter(200).ApplyInPlace(grey);
		ImageContainer mask = new ImageContainer(new InvertFilter().Apply(grey), false);
		mask.Save($"cepstrum_mask_{dump_index:D4}.png", ImageContainer.FileFormat.Png);
		dump_index++;
	}

	// Normalises a 256x256 array to its maximum and moves the origin to the centre.
	private static double[,] shift_normalise(double[,] values)
	{
		int size = 256;
		int half = size / 2;
		// The search for the maximum starts from element (0,0), and every element is then divided
		// by that maximum.
		double max = values[0, 0];
		for (int y = 0; y < size; y++)
			for (int x = 0; x < size; x++)
				max = Math.Max(max, values[y, x]);

		double[,] shifted = new double[size, size];
		for (int y = 0; y < size; y++)
			for (int x = 0; x < size; x++)
				shifted[(y + half) % size, (x + half) % size] = values[y, x] / max;
		return shifted;
	}
}
