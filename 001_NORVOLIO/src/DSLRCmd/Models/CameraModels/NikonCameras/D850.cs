/*
 * Adapts the llrrllt camera base to one body, and differs from its neighbours mainly in its mode
 * values, sensor figures and two extra property interpreters. After the base setup, ttrtl installs
 * an exposure-mode interpreter and the nested VignetteControlProperty on ifx. The mode switches
 * write lrr, liveViewPrepare and a size string together, and rlttr recognises the rlttl mode
 * through LiveViewModeStill. Device properties are reached by passing DataOffsets values to rtr,
 * rt and tr, and ttltl assembles live-view frames from ttrrl, rrll and rrttl.
 */
global using llrrlll = DSLRCmd.Models.CameraModels.NikonCameras.D850;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace DSLRCmd.Models.CameraModels.NikonCameras
{
	class D850 : llrrllt, tltlrl
	{

        #region data offsets
        enum DataOffsets : uint
        {
			ColorTemperature			=	0xD01E,
			CaptureOptionA				=	0xD161,
			CaptureOptionB				=	0xD1A5,
			CaptureOptionC				=	0xD1AC,
			ImageSize					=	0xD0B6,
			LiveViewPrepare				=	0xD030,
		}
        #endregion

		/// <summary>
		/// The lrr value that rlttl writes and rlttr tests; keeping both on this constant keeps
		/// them in step.
		/// </summary>
		private const byte LiveViewModeStill = 7;

		public static float SenseW = 35.9f;
		/// <summary>
		/// Derived from SenseW at each read: 35.9 × 2 / 3 ≈ 23.93, the same 3:2 ratio as 8256 /
		/// 5504 = 1.5.
		/// </summary>
		public static float SenseH
		{
			get
			{
				return SenseW * 2f / 3f;
			}
		}
		/// <summary>
		/// Static initializers run in textual order, so SenseW is already 35.9 here. Moving this
		/// line above SenseW would build the size from 0.
		/// </summary>
		public static rlrrtt SensorSize = new rlrrtt(SenseW, SenseH);
		public static tltllr.SensorInfo SensorInfo = new tltllr.SensorInfo(0.032, new rlrrtr(8256, 5504));

		protected override bool lrrrr
		{
			get
			{
				return false;
			}
		}

		protected override bool lrrtl
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// The base setup runs first, so the two ifx slots hold these objects when this method
		/// returns.
		/// </summary>
		protected override void ttrtl()
		{
			base.ttrtl();
			ifx.lrlrt = new NORVOLIO.ExposureModeBasicInterpreter(new lllrlll(this));
			ifx.lrltr = new VignetteControlProperty(new lllrltr(this));
		}

		public D850(lllrtrt deviceDescriptor) : base(deviceDescriptor, 384, true, "D850")
		{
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
		/// Full-size mode: lrr 5, liveViewPrepare 0, and the 8256x5504 string, which matches the
		/// SensorInfo pixel size.
		/// </summary>
		public  void rltrr ( bool async)
		{
			base.lrr = 5;
			liveViewPrepare = 0;
			llt = "8256x5504";
		}

		/// <summary>
		/// Unlike the other modes, this writes 1 to liveViewPrepare, along with lrr 0 and a
		/// 2704x1800 size string.
		/// </summary>
		public void rltrt ()
		{
			base.lrr = 0;
			liveViewPrepare = 1;
			llt = "2704x1800";
		}

		/// <summary>
		/// Reads and writes a string at the ImageSize offset, using rtr&lt;string&gt; and tr
		/// instead of the byte helpers.
		/// </summary>
		public string lv_zoom_scale_string
		{
			get
			{
				return rtr<string>((uint)DataOffsets.ImageSize);
			}
			set
			{
				tr((uint)DataOffsets.ImageSize, value);
			}
		}

		/// <summary>
		/// Sets the still mode and writes the full size through lv_zoom_scale_string, so it goes to
		/// ImageSize instead of llt.
		/// </summary>
		public void rlttl(bool async)
		{
			base.lrr = LiveViewModeStill;
			liveViewPrepare = 0;
			lv_zoom_scale_string = "8256x5504";
		}

		public bool rlttr()
		{
			return base.lrr == LiveViewModeStill;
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

		protected override Dictionary<ushort, tltllr.rll> ttlrr()
		{
			return new Dictionary<ushort, tltllr.rll>
			{
				{0x0001, (tltllr.rll)3},
				{0x8010, (tltllr.rll)0},
				{0x8013, (tltllr.rll)1}
			};
		}

		public bool rrrrl()
		{
			return false;
		}

		public bool rrrrr()
		{
			return true;
		}

		public override bool ttrrt()
		{
			return false;
		}

		public tltllr.SensorInfo SensorData()
		{
			return SensorInfo;
		}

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
				// Rounds down to a multiple of 10 and then clamps to 2500 through 10000: 5437
				// gives 5430, 900 gives 2500, and 65535 gives 65530 and then 10000.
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

		protected override byte ttrlt( tltllr.EVFZoomValue x)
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

		/// <summary>
		/// With async true, after the base call it writes capture option C as 3 (the other bodies
		/// use 2), sets A and B to 0, hg_ to 2 and hf_ to 0. With async false, only the base runs.
		/// </summary>
		public override void rrlll (bool async)
		{
			if (async)
			{
                base.rrlll( async);
				captureOptionA = 0;
				captureOptionC = 3;
				captureOptionB = 0;
				hg_ = 2;
				hf_ = 0;
			}
			else
			{
                base.rrlll( async);
			}
		}

		/// <summary>
		/// Builds one dash-prefixed line per set bit, low bits first, with an Unknown error line
		/// for bits that have no case. For example, 0x80000004 gives Sequence Error and then the
		/// exposure program line.
		/// </summary>
		protected override string ttrll(uint bitMask)
		{
			StringBuilder sb = new StringBuilder();
			// All 32 bits are tested here, so bit 31 has its own case.
			for (int i = 0; i < 32; i++)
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
								sb.AppendLine("- Minimum Aperture Warning");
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
						case 11:
							{
								sb.AppendLine("- CPU lens not mounted warning");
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
						case 31:
							{
								sb.AppendLine("- Exposure Program Mode is set to something other than P, S, A or M.");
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
		/// Shorter times give higher codes: 0 gives 0, 150 gives 5, 400 gives 4, 800 gives 3, 1800
		/// gives 2 and 2500 gives 1. Negative input gives 5.
		/// </summary>
		protected override byte ttrlr ( int ms)
		{
			if (ms == 0)
			{
				return 0;
			}
			if (ms <= 200)
			{
				return 5;
			}
			else if (ms <= 500)
			{
				return 4;
			}
			else if (ms <= 1000)
			{
				return 3;
			}
			else if (ms <= 2000)
			{
				return 2;
			}
			else
			{
				return 1;
			}
		}

		/// <summary>
		/// Inverse of ttrlt: 0, 4 and 6 come back as Fit, Zoom5x and Zoom10x. The value 1 is not
		/// listed and falls to the default, Fit.
		/// </summary>
		protected override tltllr.EVFZoomValue ttrrl()
		{
			switch (base.t_)
			{
				case 0:
				{
					return tltllr.EVFZoomValue.Fit;
				}
				case 2:
				case 3:
				case 4:
				{
					return tltllr.EVFZoomValue.Zoom5x;
				}
				case 5:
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

        protected override tltllr.EvfData ttltl ( byte[] data)
        {
			tltllr.EvfData state = new tltllr.EvfData();
            state.Zoom = this.ttrrl();

			// Parsing of data begins at byte 8; rrll gets the position by reference so it can move
			// it.
			int dataposition = 8;

			this.rrll(data, ref dataposition, ref state);
			state.Focus = this.rrttl();

			return state;
        }

		/// <summary>
		/// Reachable only through a tltlrl reference; returns tt.
		/// </summary>
		bool tltlrl.llrlt
		{
			get
			{
				return this.tt;
			}
		}

		/// <summary>
		/// A byte-valued property whose options come from the static table below. The raw bytes run
		/// opposite to strength, from 0 for High to 3 for Off.
		/// </summary>
		private class VignetteControlProperty : trtttt<byte>
		{
			private static readonly ttllll<byte, trtttr.bbk>[] values = new ttllll<byte, trtttr.bbk>[]
			{
				new ttllll<byte, trtttr.bbk>(3, trtttr.bbk.l, "Off"),
				new ttllll<byte, trtttr.bbk>(2, trtttr.bbk.r, "Low"),
				new ttllll<byte, trtttr.bbk>(1, trtttr.bbk.t, "Normal"),
				new ttllll<byte, trtttr.bbk>(0, trtttr.bbk.ll, "High")
			};

			/// <summary>
			/// Every instance returns the same shared static array.
			/// </summary>
			protected override ttllll<byte, trtttr.bbk>[] lrrlr
			{
				get
				{
					return values;
				}
			}

			public VignetteControlProperty(trtrrr source) : base(source, "Vignette Control")
			{
			}

			public enum VignetteValues : byte
			{
				High = 0,
				Normal = 1,
				Low = 2,
				Off = 3,
			}
		}
	}
}
