/*
 * Adapts the llrrllt camera base to one body whose live-view zoom codes are smaller, and whose
 * capture setup writes two more options than the other bodies. The private byte properties and
 * llltt pass DataOffsets values to rtr and rt. Live-view frames are assembled in ttltl from ttrrl,
 * rrll and rrttl. The mode switches write lrr, llt and liveViewPrepare together, and rlttr
 * recognises the rlttl mode by lrr 4.
 */
global using llrrllr = DSLRCmd.Models.CameraModels.NikonCameras.DF;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace DSLRCmd.Models.CameraModels.NikonCameras
{
	class DF : llrrllt, tltlrl
	{

		#region data offsets
		enum DataOffsets : uint
		{
			LiveViewPrepare = 0xD030,
			ColorTemperature = 0xD01E,
			CaptureOptionD = 0xD061,
			CaptureOptionE = 0xD05D,
			CaptureOptionA = 0xD161,
			CaptureOptionB = 0xD1A5,
			CaptureOptionC = 0xD1AC,
		}
		#endregion

		/// <summary>
		/// ttrrl below distinguishes only 0 to 4, so 5, 6 and 7 fall to its default of Fit.
		/// </summary>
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

		/// <summary>
		/// Includes AutoServo, 0x8012, the same number the llltt setter writes to llrll.
		/// </summary>
		internal enum FocusModeValues : int
		{
			Manual = 0x0001,
			SingleServo = 0x8010,
			ContinuousServo = 0x8011,
			AutoServo = 0x8012,
			FullTimeServo = 0x8013,
		}


		protected override bool lrrrr
		{
			get { return false; }
		}

		/// <summary>
		/// The "DF" passed to the base differs in case from the "Df" that ModelName returns.
		/// </summary>
		public DF(lllrtrt deviceDescriptor) : base(deviceDescriptor, 384, true, "DF")
		{
		}

		/// <summary>
		/// Zoom comes from ttrrl before data is read. Then rrll reads from byte 8 onward, with the
		/// position passed by reference, and rrttl supplies the focus last.
		/// </summary>
		protected override tltllr.EvfData ttltl(byte[] data)
		{
			tltllr.EvfData state = new tltllr.EvfData();
			state.Zoom = this.ttrrl();

			int dataposition = 8;

			this.rrll(data, ref dataposition, ref state);
			state.Focus = this.rrttl();
			return state;
		}

		/// <summary>
		/// Runs ttr with trr forced to 1 and restores the earlier trr afterwards. An exception from
		/// ttr leaves trr at 1.
		/// </summary>
		public tltllr.ImageWithInfo rlrrt(tltllr.tll focus, tltllr.FocusOperations type)
		{
			ushort prev = 1;
			if (((rllllrl)this).trr != 1)
			{
				prev = ((rllllrl)this).trr;
				((rllllrl)this).trr = 1;
			}
			tltllr.ImageWithInfo res = ttr(focus, type);
			if (prev != 1)
			{
				((rllllrl)this).trr = prev;
			}
			return res;
		}

		/// <summary>
		/// Writes lrr 2, the 4928x3280 size, liveViewPrepare 0 and tl 1. rltrt reverses this using
		/// half of each side: 4928/2 = 2464 and 3280/2 = 1640.
		/// </summary>
		public void rltrr ( bool async)
		{
			base.lrr = 2;
			llt = "4928x3280";
			liveViewPrepare = 0;
			tl = 1;
		}

		public void rltrt ()
		{
			base.lrr = 0;
			llt = "2464x1640";
			liveViewPrepare = 0;
			tl = 0;
		}

		public void rlttl(bool async)
		{
			base.lrr = 4;
			llt = "4928x3280";
			liveViewPrepare = 0;
		}

		/// <summary>
		/// True only for lrr 4, the value rlttl writes.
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

		/// <summary>
		/// Has no 0x8018 entry, unlike the D810 and D850 tables, so lookups of that code find
		/// nothing here.
		/// </summary>
		protected override void ttltt()
		{
			ifi = new Dictionary<ushort, tltllr.PropertyIndex>(){
				{ 0x0001, tltllr.PropertyIndex.Index0 },
				{ 0x0002, tltllr.PropertyIndex.Index3 },
				{ 0x8010, tltllr.PropertyIndex.Index4 },
				{ 0x8011, tltllr.PropertyIndex.Index8 },
				{ 0x8016, tltllr.PropertyIndex.Index5 },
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

		protected override Dictionary<ushort, tltllr.rll> ttlrr()
		{
			return new Dictionary<ushort, tltllr.rll>
			{
				{0x0001, (tltllr.rll)3},
				{0x8010, (tltllr.rll)0},
				{0x8013, (tltllr.rll)1}
			};
		}

        public string ModelName
		{
			get
			{
				   return "Df";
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

		private byte captureOptionD
		{
			get
			{
				return rtr<byte>((uint)DataOffsets.CaptureOptionD);
			}
			set
			{
				rt((uint)DataOffsets.CaptureOptionD, rllllrl.FromByte(value));
			}
		}

		private byte captureOptionE
		{
			get
			{
				return rtr<byte>((uint)DataOffsets.CaptureOptionE);
			}
			set
			{
				rt((uint)DataOffsets.CaptureOptionE, rllllrl.FromByte(value));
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
		/// With async true, the base runs first. Then options A, C and B get 0, 2 and 0, and
		/// options E and D get 2 and 0; hg_ and hf_ are not written.
		/// </summary>
		public override void rrlll(bool async)
		{
			if (async)
			{
				base.rrlll(async);
				captureOptionA = 0;
				captureOptionC = 2;
				captureOptionB = 0;
				captureOptionE = 2;
				captureOptionD = 0;
			}
			else
			{
				base.rrlll(async);
			}
		}

		/// <summary>
		/// Writes one dash-prefixed line per set bit, lowest first, and adds cases for bits 4 and
		/// 12. For example, 0x1010 gives the button line and then the SDRAM line.
		/// </summary>
		protected override string ttrll(uint bitMask)
		{
			StringBuilder sb = new StringBuilder();
			// Bits 0 to 30 only, so bit 31 is never reported.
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
						case 4:
							{
								sb.AppendLine("- Fully pressed button error");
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
						case 12:
							{
								sb.AppendLine("- There is an image whose recording destination is SDRAM.");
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

        /// <summary>
        /// Last 7 characters of lt, or null when lt is null. An lt shorter than 7 makes Substring
        /// throw ArgumentOutOfRangeException.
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
			set
			{
                ((rllllrl)this).llrll = 0x8012;
				// Rounds down to a multiple of 10 and then clamps: 6789 gives 6780, 1234 gives
				// 2500, and 20000 gives 10000.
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

		/// <summary>
		/// Zoom5x and Zoom10x map to 2 and 3, which ttrrl reads back as the same zooms. Anything
		/// else, including Fit, maps to 0.
		/// </summary>
		protected override byte ttrlt(tltllr.EVFZoomValue x)
		{
			switch (x)
			{

				case tltllr.EVFZoomValue.Zoom5x:
				{
					return 2;
				}
				case tltllr.EVFZoomValue.Zoom10x:
				{
					return 3;
				}
				default:
				{
					return 0;
				}
			}
		}

		/// <summary>
		/// 0 gives 3, up to 1500 gives 2, up to 2500 gives 1, and longer gives 0. Negative values
		/// give 2.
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
		/// Each zoom step has two codes: 1 or 2 is Zoom5x, and 3 or 4 is Zoom10x. Both 0 and
		/// anything above 4 read as Fit.
		/// </summary>
		protected override tltllr.EVFZoomValue ttrrl()
		{
			switch (base.t_)
			{
				case 0:
				{
					return tltllr.EVFZoomValue.Fit;
				}
				case 1:
				case 2:
				{
					return tltllr.EVFZoomValue.Zoom5x;
				}
				case 3:
				case 4:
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
		/// Explicit interface member, visible only through tltlrl; returns tt.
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
