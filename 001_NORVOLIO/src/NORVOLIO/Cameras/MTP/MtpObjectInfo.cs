/*
 * Decodes an object-information record from a byte buffer into read-only fields and formats them
 * for logging. The constructor reads each field in a fixed order through one rlllllr, so the order
 * of the reads is the record layout; inserting or reordering a read shifts every later field.
 * Parsing stops at the first exception, which is logged rather than thrown, leaving the remaining
 * fields at their defaults of 0 or null. ToString prints most numeric fields as fixed-width hex.
 */
using System;
using System.Text;
using NORVOLIO.Debugging;

namespace NORVOLIO.Cameras.MTP;

class MtpObjectInfo
{
	private static readonly Logger Log = LogManager.GetCurrentClassLogger();

	private readonly rlllllr reader;

	private readonly uint storageId;

	private readonly ushort objectFormat;

	private readonly ushort protectionStatus;

	private readonly uint objectCompressedSize;

	private readonly ushort thumbFormat;

	private readonly uint thumbCompressedSize;

	private readonly uint thumbPixWidth;

	private readonly uint thumbPixHeight;

	private readonly uint imagePixWidth;

	private readonly uint imagePixHeight;

	private readonly uint imageBitDepth;

	private readonly uint parentObject;

	private readonly ushort associationType;

	private readonly uint associationDesc;

	private readonly uint sequenceNumber;

	private readonly string filename;

	private readonly string captureDate;

	private readonly string modificationDate;

	/// <summary>
	/// A single byte, the last item read from the record.
	/// </summary>
	private readonly byte keywords;

	public uint StorageId => storageId;

	public ushort ObjectFormat => objectFormat;

	public ushort ProtectionStatus => protectionStatus;

	public uint ObjectCompressedSize => objectCompressedSize;

	public ushort ThumbFormat => thumbFormat;

	public uint ThumbCompressedSize => thumbCompressedSize;

	public uint ThumbPixWidth => thumbPixWidth;

	public uint ThumbPixHeight => thumbPixHeight;

	public uint ImagePixWidth => imagePixWidth;

	public uint ImagePixHeight => imagePixHeight;

	public uint ImageBitDepth => imageBitDepth;

	public uint ParentObject => parentObject;

	public ushort AssociationType => associationType;

	public uint AssociationDesc => associationDesc;

	public uint SequenceNumber => sequenceNumber;

	public string Filename => filename;

	public string CaptureDate => captureDate;

	public string ModificationDate => modificationDate;

	public byte Keywords => keywords;

	/// <summary>
	/// A truncated buffer still yields an object: if the data ends inside the filename, storageId
	/// through sequenceNumber are set while filename and both dates stay null and keywords stays 0.
	/// </summary>
	public MtpObjectInfo(byte[] data)
	{
		reader = new rlllllr(data);
		try
		{
			storageId = reader.ReadUInt32();
			objectFormat = reader.ReadUInt16();
			protectionStatus = reader.ReadUInt16();
			objectCompressedSize = reader.ReadUInt32();
			thumbFormat = reader.ReadUInt16();
			thumbCompressedSize = reader.ReadUInt32();
			thumbPixWidth = reader.ReadUInt32();
			thumbPixHeight = reader.ReadUInt32();
			imagePixWidth = reader.ReadUInt32();
			imagePixHeight = reader.ReadUInt32();
			imageBitDepth = reader.ReadUInt32();
			parentObject = reader.ReadUInt32();
			associationType = reader.ReadUInt16();
			associationDesc = reader.ReadUInt32();
			sequenceNumber = reader.ReadUInt32();
			// ReadData with type 65535 is cast to string; a non-string result throws
			// InvalidCastException, which the catch below logs.
			filename = (string)reader.ReadData(65535);
			captureDate = (string)reader.ReadData(65535);
			modificationDate = (string)reader.ReadData(65535);
			keywords = reader.ReadByte();
		}
		catch (Exception ex)
		{
			// The exception is not rethrown, so a partial parse can only be seen from the fields
			// left at their defaults.
			Log.Error("Exception thrown: " + ex.Message.ToString());
		}
	}

	/// <summary>
	/// Hex widths follow field sizes, X4 for 16-bit and X8 for 32-bit, so a StorageId of 65537
	/// prints 00010001; ObjectCompressedSize and Keywords print in decimal.
	/// </summary>
	public override string ToString()
	{
		StringBuilder stringBuilder = new StringBuilder();
		stringBuilder.AppendLine("StorageID: " + StorageId.ToString("X8"));
		stringBuilder.AppendLine("ObjectFormat: " + ObjectFormat.ToString("X4"));
		stringBuilder.AppendLine("ProtectionStatus: " + ProtectionStatus.ToString("X4"));
		stringBuilder.AppendLine("ObjectCompressedSize: " + ObjectCompressedSize);
		stringBuilder.AppendLine("ThumbFormat: " + ThumbFormat.ToString("X4"));
		stringBuilder.AppendLine("ThumbCompressedSize: " + ThumbCompressedSize.ToString("X8"));
		stringBuilder.AppendLine("ThumbPixWidth: " + ThumbPixWidth.ToString("X8"));
		stringBuilder.AppendLine("ThumbPixHeight: " + ThumbPixHeight.ToString("X8"));
		stringBuilder.AppendLine("ImagePixWidth: " + ImagePixWidth.ToString("X8"));
		stringBuilder.AppendLine("ImagePixHeight: " + ImagePixHeight.ToString("X8"));
		stringBuilder.AppendLine("ImageBitDepth: " + ImageBitDepth.ToString("X8"));
		stringBuilder.AppendLine("ParentObject: " + ParentObject.ToString("X8"));
		stringBuilder.AppendLine("AssociationType: " + AssociationType.ToString("X4"));
		stringBuilder.AppendLine("AssociationDesc: " + AssociationDesc.ToString("X8"));
		stringBuilder.AppendLine("SequenceNumber: " + SequenceNumber.ToString("X8"));
		stringBuilder.AppendLine("Filename: " + Filename);
		stringBuilder.AppendLine("CaptureDate: " + CaptureDate);
		stringBuilder.AppendLine("ModificationDate: " + ModificationDate);
		stringBuilder.AppendLine("Keywords: " + Keywords);
		return stringBuilder.ToString();
	}
}
