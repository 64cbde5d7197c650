/*
 * Tracks the current image format and the list of formats on offer. A format is a counted list of
 * entries, each giving an image type, size and compression. tttrr reads the offered list and tttrl
 * reads the current format. Each ImageFormat keeps the exact bytes it was read from in Raw, so
 * GetRawData and IsAvailable can map between parsed formats and their bytes. The two comparer
 * classes rank sizes and compressions by fixed order tables instead of by their numeric values.
 */
global using llrtttl = NORVOLIO.ImageFormatProperty;
using NORVOLIO;
using NORVOLIO.Debugging;
using System;
using System.Collections.Generic;
using System.Text;

namespace NORVOLIO
{
	internal class ImageFormatProperty : llrttlt
	{
		public ImageFormatProperty(lltlltt ttl) : base(ttl)
		{
		}

		/// <summary>
		/// A candidate matches only if it has the same entry count and equal type, size and
		/// compression at every position, so the same entries in another order do not match.
		/// Returns the stored Raw of the first match, or null if none matches; availableFormats
		/// must already be set by tttrr.
		/// </summary>
		public byte[] GetRawData(ImageFormatProperty.ImageFormat format)
		{
			if (format == null || format.Entries == null)
			{
				throw new ArgumentException();
			}
			foreach (ImageFormatProperty.ImageFormat candidate in this.availableFormats)
			{
				if (candidate.Entries.Length == format.Entries.Length)
				{
					int matches = 0;
					for (int i = 0; i < candidate.Entries.Length; i++)
					{
						ImageFormatProperty.ImageFormatEntry left = candidate.Entries[i];
						ImageFormatProperty.ImageFormatEntry right = format.Entries[i];
						if (left.Compression == right.Compression && left.ImageSize == right.ImageSize && left.ImageType == right.ImageType)
						{
							matches++;
						}
					}
					if (matches == candidate.Entries.Length)
					{
						return candidate.Raw;
					}
				}
			}
			return null;
		}

		public bool IsAvailable(byte[] data)
		{
			foreach (ImageFormatProperty.ImageFormat format in this.availableFormats)
			{
				// Byte-for-byte comparison with each available format's Raw; there is no parsing
				// of data.
				if (format.Raw.AsSpan().SequenceEqual(data))
				{
					return true;
				}
			}
			return false;
		}

		public ImageFormatProperty.ImageFormat CurrentFormat
		{
			get
			{
				return this.currentFormat;
			}
		}

		public List<ImageFormatProperty.ImageFormat> AvailableFormats
		{
			get
			{
				return this.availableFormats;
			}
		}

		public override object tttlr()
		{
			return this;
		}

		public override object tttlt()
		{
			throw new NotSupportedException();
		}

		public override void tttrl(byte[] data)
		{
			rlllllr reader = new rlllllr(data);
			// Changes only currentFormat; availableFormats is left as tttrr set it.
			this.currentFormat = ImageFormatProperty.ImageFormat.Read(reader);
			ImageFormatProperty.log.Info("ImageFormat updated to: " + this.currentFormat.ToString());
			if (lltlrtr.rlt(lltlrtr.DebugLevels.ImageFormats))
			{
				ImageFormatProperty.log.Debug("Raw IFO Bytes: " + rrllltl.l(this.currentFormat.Raw, 0));
			}
			base.l(true);
		}

		public override void tttrr(byte[] data)
		{
			rlllllr reader = new rlllllr(data);
			uint num = reader.ReadUInt32();
			this.rl = ((num & 2U) == 0U);
			// Only a first word of 3 is accepted, and rl has already been set from it (3 & 2 = 2,
			// so rl is false).
			if (num != 3U)
			{
				throw new Exception("Incorrect description for property type (" + lltlltl.l(base.tl) + ")");
			}
			uint num2 = reader.ReadUInt32();
			// A new list replaces the old one, so lists obtained earlier through AvailableFormats
			// keep the previous contents.
			this.availableFormats = new List<ImageFormatProperty.ImageFormat>();
			for (int i = 0; i < num2; i++)
			{
				ImageFormatProperty.ImageFormat format = ImageFormatProperty.ImageFormat.Read(reader);
				if (lltlrtr.rlt(lltlrtr.DebugLevels.ImageFormats))
				{
					ImageFormatProperty.log.Debug(format.ToString());
				}
				this.availableFormats.Add(format);
			}
			base.r();
		}

		public override string tttrt()
		{
			return this.CurrentFormat.ToString();
		}

		/// <summary>
		/// One string per available format, in the order tttrr read them.
		/// </summary>
		public override string[] ttttl()
		{
			List<string> list = new List<string>();
			foreach (ImageFormatProperty.ImageFormat format in this.AvailableFormats)
			{
				list.Add(format.ToString());
			}
			return list.ToArray();
		}

		private ImageFormatProperty.ImageFormat currentFormat;

		private List<ImageFormatProperty.ImageFormat> availableFormats;

		private static readonly NORVOLIO.Debugging.Logger log = LogManager.GetCurrentClassLogger();

		public class ImageFormat
		{
			/// <summary>
			/// Parses the count and the entries, then rewinds to the start and re-reads the same
			/// span as Raw. Example: a count of 2 spans 4 + 2*16 = 36 bytes, so Raw holds those 36
			/// bytes, count word included.
			/// </summary>
			public static ImageFormatProperty.ImageFormat Read(rlllllr reader)
			{
				ImageFormatProperty.ImageFormat format = new ImageFormatProperty.ImageFormat();
				int start = reader.Position;
				uint num = reader.ReadUInt32();
				format.Entries = new ImageFormatProperty.ImageFormatEntry[num];
				for (int i = 0; i < num; i++)
				{
					format.Entries[i] = ImageFormatProperty.ImageFormatEntry.Read(reader);
				}
				int length = reader.Position - start;
				reader.Position = start;
				format.Raw = reader.ReadBytes(length);
				return format;
			}

			public override string ToString()
			{
				StringBuilder stringBuilder = new StringBuilder();
				stringBuilder.Append("[");
				foreach (ImageFormatProperty.ImageFormatEntry entry in this.Entries)
				{
					stringBuilder.Append(entry.ToString());
				}
				stringBuilder.Append("]");
				return stringBuilder.ToString();
			}

			public ImageFormatProperty.ImageFormatEntry[] Entries;

			public byte[] Raw;
		}

		public class ImageFormatEntry
		{
			/// <summary>
			/// Each entry is four uint32 words: a size that must be 16, then type, size and
			/// compression. A value not defined in its enum throws.
			/// </summary>
			public static ImageFormatProperty.ImageFormatEntry Read(rlllllr reader)
			{
				if (reader.ReadUInt32() != 16U)
				{
					throw new Exception("Unknown IFD");
				}
				ImageFormatProperty.ImageFormatEntry entry = new ImageFormatProperty.ImageFormatEntry();
				uint num = reader.ReadUInt32();
				// num is a uint, which matches the enums' underlying type as Enum.IsDefined
				// requires.
				if (!Enum.IsDefined(typeof(ImageFormatProperty.ImageFormatEntry.ImageTypes), num))
				{
					throw new ArgumentException("Unknown image type for IFD");
				}
				entry.ImageType = (ImageFormatProperty.ImageFormatEntry.ImageTypes)num;
				uint num2 = reader.ReadUInt32();
				if (!Enum.IsDefined(typeof(ImageFormatProperty.ImageFormatEntry.ImageSizes), num2))
				{
					throw new ArgumentException("Unknown image size for IFD");
				}
				entry.ImageSize = (ImageFormatProperty.ImageFormatEntry.ImageSizes)num2;
				uint num3 = reader.ReadUInt32();
				if (!Enum.IsDefined(typeof(ImageFormatProperty.ImageFormatEntry.ImageCompressions), num3))
				{
					throw new ArgumentException("Unknown image compression for IFD (" + num3.ToString() + ")");
				}
				entry.Compression = (ImageFormatProperty.ImageFormatEntry.ImageCompressions)num3;
				return entry;
			}

			public override string ToString()
			{
				StringBuilder stringBuilder = new StringBuilder();
				stringBuilder.Append("{");
				stringBuilder.Append(this.ImageType.ToString());
				stringBuilder.Append(",");
				stringBuilder.Append(this.ImageSize.ToString());
				stringBuilder.Append(",");
				stringBuilder.Append(this.Compression.ToString());
				stringBuilder.Append("}");
				return stringBuilder.ToString();
			}

			public ImageFormatProperty.ImageFormatEntry.ImageTypes ImageType;

			public ImageFormatProperty.ImageFormatEntry.ImageSizes ImageSize;

			public ImageFormatProperty.ImageFormatEntry.ImageCompressions Compression;

			public enum ImageTypes : uint
			{
				EOSM_Raw = 0U,
				JPEG = 1U,
				CRW = 2U,
				RAW = 4U,
				CR2OrCR3 = 6U,
				HEIF = 8U
			}

			public enum ImageSizes : uint
			{
				Large = 0U,
				Medium = 1U,
				Small = 2U,
				M1 = 5U,
				M2 = 6U,
				S1 = 14U,
				S2 = 15U,
				S3 = 16U
			}

			public enum ImageCompressions : uint
			{
				JPEG = 0U,
				Standard = 2U,
				Fine = 3U,
				Lossless = 4U,
				SuperFine = 5U
			}

			/// <summary>
			/// Ranks by position in Order rather than by numeric value. Example: Compare(M1, Small)
			/// finds indices 2 and 4 and returns a negative result, though M1 is 5 and Small is 2.
			/// </summary>
			public class ImageSizeComparer : IComparer<ImageFormatProperty.ImageFormatEntry.ImageSizes>
			{
				public int Compare(ImageFormatProperty.ImageFormatEntry.ImageSizes x, ImageFormatProperty.ImageFormatEntry.ImageSizes y)
				{
					int? num = default(int?);
					int? num2 = default(int?);
					for (int i = 0; i < ImageFormatProperty.ImageFormatEntry.ImageSizeComparer.Order.Length; i++)
					{
						if (ImageFormatProperty.ImageFormatEntry.ImageSizeComparer.Order[i] == x)
						{
							num = new int?(i);
						}
						if (ImageFormatProperty.ImageFormatEntry.ImageSizeComparer.Order[i] == y)
						{
							num2 = new int?(i);
						}
						// Stops scanning once both positions are known; x equal to y sets both at
						// the same index.
						if (num != null && num2 != null)
						{
							break;
						}
					}
					if (num != null && num2 != null)
					{
						return num.Value.CompareTo(num2.Value);
					}
					// Any size missing from Order throws instead of ranking.
					throw new ArgumentException("Unknown IS for comparison");
				}

				private static readonly ImageFormatProperty.ImageFormatEntry.ImageSizes[] Order = new ImageFormatProperty.ImageFormatEntry.ImageSizes[]
				{
					ImageFormatProperty.ImageFormatEntry.ImageSizes.Large,
					ImageFormatProperty.ImageFormatEntry.ImageSizes.Medium,
					ImageFormatProperty.ImageFormatEntry.ImageSizes.M1,
					ImageFormatProperty.ImageFormatEntry.ImageSizes.M2,
					ImageFormatProperty.ImageFormatEntry.ImageSizes.Small,
					ImageFormatProperty.ImageFormatEntry.ImageSizes.S1,
					ImageFormatProperty.ImageFormatEntry.ImageSizes.S2,
					ImageFormatProperty.ImageFormatEntry.ImageSizes.S3
				};
			}

			/// <summary>
			/// Ranks Lossless first, then JPEG, Fine and Standard. Example: Compare(Fine, Standard)
			/// compares indices 2 and 3 and returns a negative result. A value absent from Order
			/// throws ArgumentException.
			/// </summary>
			public class ImageCompressionComparer : IComparer<ImageFormatProperty.ImageFormatEntry.ImageCompressions>
			{
				public int Compare(ImageFormatProperty.ImageFormatEntry.ImageCompressions x, ImageFormatProperty.ImageFormatEntry.ImageCompressions y)
				{
					int? num = default(int?);
					int? num2 = default(int?);
					for (int i = 0; i < ImageFormatProperty.ImageFormatEntry.ImageCompressionComparer.Order.Length; i++)
					{
						if (ImageFormatProperty.ImageFormatEntry.ImageCompressionComparer.Order[i] == x)
						{
							num = new int?(i);
						}
						if (ImageFormatProperty.ImageFormatEntry.ImageCompressionComparer.Order[i] == y)
						{
							num2 = new int?(i);
						}
						if (num != null && num2 != null)
						{
							break;
						}
					}
					if (num != null && num2 != null)
					{
						return num.Value.CompareTo(num2.Value);
					}
					throw new ArgumentException("Unknown IC for comparison");
				}

				private static readonly ImageFormatProperty.ImageFormatEntry.ImageCompressions[] Order = new ImageFormatProperty.ImageFormatEntry.ImageCompressions[]
				{
					ImageFormatProperty.ImageFormatEntry.ImageCompressions.Lossless,
					ImageFormatProperty.ImageFormatEntry.ImageCompressions.JPEG,
					ImageFormatProperty.ImageFormatEntry.ImageCompressions.Fine,
					ImageFormatProperty.ImageFormatEntry.ImageCompressions.Standard
				};
			}
		}
	}
}
