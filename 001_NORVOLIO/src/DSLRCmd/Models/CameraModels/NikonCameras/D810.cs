/*
 * Adapts the llrrllt camera base to one body by supplying its raw property codes, fixed
 * device-property offsets, and its translations of zoom, focus timing and status bits. The private
 * byte properties and llltt pass the DataOffsets values to rtr for reads and to rt for writes.
 * Live-view frames go through ttltl, which combines the zoom from ttrrl, the fields rrll takes
 * from the buffer and the focus from rrttl. The mode switches write lrr, llt and liveViewPrepare
 * together, and rlttr recognises the rlttl mode by its lrr value of 4.
 */
global using llrlttt = DSLRCmd.Models.CameraModels.NikonCameras.D810;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace DSLRCmd.Models.CameraModels.NikonCameras
{
	class D810 : llrrllt, tltlrl
	{

		#region data offsets
		enum DataOffsets : uint
		{
			LiveViewPrepare = 0xD030,
			ColorTemperature = 0xD01E,
			CaptureOptionA = 0xD161,
			CaptureOptionB = 0xD1A5,
			CaptureOptionC = 0xD1AC
		}
		#endregion

		internal enum LiveViewZoomValues : int
		{
			Zoom0 = 0,
			Zoom1 = 1,
			Zoom2 = 2,
			Zoom4 = 4,
			Zoom5 = 5,
			Zoom6 = 6,
			Zoom7 = 7,
		}

		internal enum FocusModeValues : int
		{
			Manual = 0x0001,
			SingleServo = 0x8010,
			ContinuousServo = 0x8011,
			FullTimeServo = 0x8013,
		}


		protected override bool lrrrr
		{
			get { return false; }
		}

		public D810(lllrtrt deviceDescriptor) : base(deviceDescriptor, 384, true, "D810A")
		{
		}

		protected override tltllr.EvfData ttltl(byte[] data)
		{
			tltllr.EvfData state = new tltllr.EvfData();
			state.Zoom = this.ttrrl();

			// Parsing of data begins at byte 8, and the position is passed by reference so rrll
			// can move it as it reads.
			int dataposition = 8;

			this.rrll(data, ref dataposition, ref state);
			state.Focus = this.rrttl();
			return state;
		}

		/// <summary>
		/// Runs ttr with trr forced to 1 and then puts the earlier trr back. When trr is already 1,
		/// nothing is saved or restored.
		/// </summary>
		public tltllr.ImageWithInfo rlrrt(tltllr.tll focus, tltllr.FocusOperations type)
		{
			ushort prev = 1;
			if (((rllllrl)this).trr != 1)
			{
				prev = ((rllllrl)this).trr;
				((rllllrl)this).trr = 1;
			}
			// Nothing guards this call, so an exception from ttr leaves trr at 1.
			tltllr.ImageWithInfo res = ttr(focus, type);
			if (prev != 1)
			{
				((rllllrl)this).trr = prev;
			}
			return res;
		}


		public void rltrr(bool async)
		{
			base.lrr = 2;
			llt = "7360x4912";
			liveViewPrepare = 0;
			tl = 1;
		}

		/// <summary>
		/// Undoes rltrr: lrr 0, tl 0, and a size string at half of each full dimension (7360/2 =
		/// 3680 and 4912/2 = 2456).
		/// </summary>
		public void rltrt()
		{
			base.lrr = 0;
			llt = "3680x2456";
			liveViewPrepare = 0;
			tl = 0;
		}

		public void rlttl(bool async)
		{
			base.lrr = 4;
			llt = "7360x4912";
			liveViewPrepare = 0;
		}

		/// <summary>
		/// True only for the lrr value 4 that rlttl writes; rltrr's 2 and rltrt's 0 both give
		/// false.
		/// </summary>
		public bool rlttr()
		{
			return base.lrr == 4;
		}

		protected override void ttltr()
		{
			ifh = new Dictionary<ushort, tltllr.MeteringModes>(){
				{ 0x0002, tltllr.MeteringModes.CenterWeightedAverage },
				{ 0x0003, tltllr.MeteringModes.Evaluative },
				{ 0x0004, tltllr.MeteringModes.Spot } 
			};
		}

		protected override void ttltt()
		{
			ifi = new Dictionary<ushort, tltllr.PropertyIndex>(){
				{ 0x0001, tltllr.PropertyIndex.Index0 },
				{ 0x0002, tltllr.PropertyIndex.Index3 },
				{ 0x8010, tltllr.PropertyIndex.Index4 },
				{ 0x8011, tltllr.PropertyIndex.Index8 },
				{ 0x8016, tltllr.PropertyIndex.Index5 },
				{ 0x8018, tltllr.PropertyIndex.Index6 },
			};
		}

		protected override Dictionary<ushort, tltllr.rll> ttlrl()
		{
			return new Dictionary<ushort, tltllr.rll>
			{
				{0x0001, (tltllr.rll)3},
				{0x8010, (tltllr.rll)0},
				{0x8011, (tltllr.rll)1}
			};
		}

		/// <summary>
		/// Same as ttlrl, except that the third key is 0x8013, FullTimeServo, instead of 0x8011.
		/// </summary>
		protected override Dictionary<ushort, tltllr.rll> ttlrr()
		{
			return new Dictionary<ushort, tltllr.rll>
			{
				{0x0001, (tltllr.rll)3},
				{0x8010, (tltllr.rll)0},
				{0x8013, (tltllr.rll)1}
			};
		}

		#region Props
		private byte liveViewPrepare
		{
			get
			{
				return rtr<byte>((uint)DataOffsets.LiveViewPrepare);
			}
			set
			{
				rt((uint)DataOffsets.LiveViewPrepare, rllllrl.FromByte(value));
			}
		}

		private byte captureOptionC
		{
			get
			{
				return rtr<byte>((uint)DataOffsets.CaptureOptionC);
			}
			set
			{
				rt((uint)DataOffsets.CaptureOptionC, rllllrl.FromByte(value));
			}
		}

		private byte captureOptionB
		{
			get
			{
				return rtr<byte>((uint)DataOffsets.CaptureOptionB);
			}
			set
			{
				rt((uint)DataOffsets.CaptureOptionB, rllllrl.FromByte(value));
			}
		}

		private byte captureOptionA
		{
			get
			{
				return rtr<byte>((uint)DataOffsets.CaptureOptionA);
			}
			set
			{
				rt((uint)DataOffsets.CaptureOptionA, rllllrl.FromByte(value));
			}
		}
		#endregion

		/// <summary>
		/// With async true, the base runs first and the capture options, hg_ and hf_ are written
		/// after it. With async false, only the base runs.
		/// </summary>
		public override void rrlll(bool async)
		{
			if (async)
			{
				base.rrlll(async);
				captureOptionA = 0;
				captureOptionC = 2;
				captureOptionB = 0;
				hg_ = 2;
				hf_ = 0;
			}
			else
			{
				base.rrlll(async);
			}
		}

		/// <summary>
		/// Turns a status bit mask into one dash-prefixed line per set bit, lowest bit first, with
		/// an Unknown error line for bits that have no case. For example, 0x104 yields Sequence
		/// Error then Battery Exhausted, and 0 yields an empty string.
		/// </summary>
		protected override string ttrll(uint bitMask)
		{
			StringBuilder sb = new StringBuilder();
			// Only bits 0 to 30 are tested, so bit 31 never produces a line.
			for (int i = 0; i < 31; i++)
			{
				uint mask = ((uint)1) << i;
				if ((bitMask & mask) == mask)
				{
					switch (i)
					{
						case 2:
							{
								sb.AppendLine("- Sequence Error");
								break;
							}
						case 5:
							{
								sb.AppendLine("- The aperture value is being set by the lens aperture ring");
								break;
							}
						case 8:
							{
								sb.AppendLine("- Battery Exhausted");
								break;
							}
						case 9:
							{
								sb.AppendLine("- TTL Error");
								break;
							}
						case 14:
							{
								sb.AppendLine("- The recording destination is the card or the card & SDRAM, and the card is not inserted with the release disabled without a card.");
								break;
							}
						case 15:
							{
								sb.AppendLine("- Capture Timeout (Code=15)");
								break;
							}
						case 17:
							{
								sb.AppendLine("- The live view cannot be started when the temperature rises.");
								break;
							}
						case 21:
							{
								sb.AppendLine("- Bulb warning - The shutter speed is set for time shooting.");
								break;
							}
						case 22:
							{
								sb.AppendLine("- The release mode is set to Mirror-up and the mirror-up operation is being performed.");
								break;
							}
						case 24:
							{
								sb.AppendLine("- When a retractable lens is mounted, the lens is retracting.");
								break;
							}
						default:
							{
								sb.AppendLine("- Unknown error (Code=" + i + ")");
								break;
							}
					}

				}
			}
			return sb.ToString();
		}

		public string ModelName
		{
			get
			{
				return "D810A";
			}
		}

		public bool rrrrl()
		{
			return false;
		}

		public bool rrrrr()
		{
			return true;
		}

		/// <summary>
		/// Returns the last 7 characters of lt, or null when lt is null; a 20-character lt gives
		/// Substring(13, 7). An lt shorter than 7 makes Substring throw
		/// ArgumentOutOfRangeException.
		/// </summary>
		public override string tltt
		{
			get
			{
				if (((rllllrl)this).lt == null)
					return null;
				string oldPath = ((rllllrl)this).lt;
				StringBuilder sb = new StringBuilder();
				sb.Append(oldPath.Substring(oldPath.Length - 7, 7));
				return sb.ToString();
			}
		}

		public ushort llltt
		{
			get
			{
				return rtr<ushort>((uint)DataOffsets.ColorTemperature);
			}
			// The setter writes llrll first, then writes the temperature rounded down to a
			// multiple of 10 and clamped to 2500 through 10000.
			set
			{
				((rllllrl)this).llrll = 0x8012;
				// Integer division drops the last digit: 5437 becomes 5430, 2000 is raised to
				// 2500, and 12345 becomes 12340 and then 10000.
				ushort val = (ushort)(value / 10 * 10);
				if (val < 2500)
					val = 2500;
				else if (val > 10000)
					val = 10000;
				rt((uint)DataOffsets.ColorTemperature, rllllrl.llr(val));
			}
		}

		public bool rrrlt()
		{
			return true;
		}

		public bool rtllt()
		{
			return false;
		}

		protected override byte ttrlt(tltllr.EVFZoomValue x)
		{
			switch (x)
			{
				case tltllr.EVFZoomValue.Zoom5x:
				{
					return 4;
				}
				case tltllr.EVFZoomValue.Zoom10x:
				{
					return 6;
				}
				default:
				{
					return 0;
				}
			}
		}

		/// <summary>
		/// Maps milliseconds to a raw code: 0 gives 3, up to 1500 gives 2, up to 2500 gives 1, and
		/// longer gives 0. A negative value passes the 1500 test and gives 2.
		/// </summary>
		protected override byte ttrlr(int ms)
		{
			if (ms == 0)
			{
				return 3;
			}
			if (ms <= 1500)
			{
				return 2;
			}
			else if (ms <= 2500)
			{
				return 1;
			}
			else
			{
				return 0;
			}
		}

		/// <summary>
		/// Inverse of ttrlt: its outputs 0, 4 and 6 come back here as Fit, Zoom5x and Zoom10x. The
		/// value 5 and anything unlisted fall to Fit.
		/// </summary>
		protected override tltllr.EVFZoomValue ttrrl()
		{
			switch (base.t_)
			{
				case 0:
				case 1:
				{
					return tltllr.EVFZoomValue.Fit;
				}
				case 2:
				case 4:
				{
					return tltllr.EVFZoomValue.Zoom5x;
				}
				case 6:
				case 7:
				{
					return tltllr.EVFZoomValue.Zoom10x;
				}
				default:
				{
					return tltllr.EVFZoomValue.Fit;
				}
			}
		}

		/// <summary>
		/// Explicit implementation, so llrlt is reachable only through a tltlrl reference; it
		/// returns tt.
		/// </summary>
		bool tltlrl.llrlt
		{
			get
			{
				return this.tt;
			}
		}

	}
}
