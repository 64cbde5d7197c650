/*
 * Parses an MPFT maker-note record from an MPFT_Stream into lists of focus points keyed by lens
 * id, after reading a Lens_Record header. Only version 1 is parsed; any other version logs a
 * warning and leaves data null, so HasData is false. The histogram, consistency and profile-pair
 * accessors all return null.
 */
using System;
using System.Collections.Generic;


internal class MPFT_Data : MakerNote_Record
{
	private static readonly NORVOLIO.Debugging.Logger logger = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger();

	internal class MPFT_data
	{
		public int? lensId;				// Only recorded for high-speed version
		public IntPair fpdt_frames;
		public double iris;
		public double pos;
		public double focusOffset1;
	}

	private MPFT_Stream stream;
	private Dictionary<int, List<MPFT_data>> data;
	public override bool HasData => data != null && data.Count > 0;
	public override HistogramBase GetHistogramData => null;
	public override IEnumerable<ConsistencyValue> GetConsistencyValues => null;
	protected override IEnumerable<ProfilePair> GetProfilePairs => null;

    public override bool SupportsBreathing(Breathing_Record record)
    {
        return true;
    }

    public MPFT_Data(Body body, int version, MPFT_Stream stream)
	{
		this.body = body;
		this.stream = stream;
		if (stream.length == 0) // This was seen on the high speed version 100 with no lens zoom/focus motion
			return;
		// An empty stream has already returned above, so data stays null and HasData is false.
		if (version == 1)
			read_version_1();
		else
			logger.Warning("Not handling MPFT version " + version);
	}

	private void read_version_1()
	{
		stream.getInt('|'); // Start after '|'

		lensRecord = new Lens_Record(stream);

		data = new Dictionary<int, List<MPFT_data>>();
		// Each block is the tag FPDT1, a lens id, and then a sub-stream of points, taken from the
		// outer stream until it is empty.
		while (stream.length != 0)
		{
			if (stream.get('=') != "FPDT1")
				throw new Exception("Unrecognised MPFT Point Type");

			int lensId = stream.getInt('|');

			// Dictionary.Add throws if the same lens id appears in two blocks.
			data.Add(lensId, new List<MPFT_data>());
			MPFT_Stream points = new MPFT_Stream(stream.get('|'));

			while (points.length != 0)
			{
				MPFT_data pt = new MPFT_data();
				// Each point holds six fields, read with '$' as the delimiter in this order: an
				// optional lens id, the next and reference frame numbers, then iris, position and
				// focus offset as rationals.
				pt.lensId = points.getNullableInt('$');
				int next = points.getInt('$');
				int reference = points.getInt('$');
				pt.fpdt_frames = new IntPair(next, reference);
				pt.iris = points.getRational('$');
				pt.pos = points.getRational('$');
				pt.focusOffset1 = points.getRational('$');
                data[lensId].Add(pt);
			}
		}
		return;
	}

}
