/*
 * Decodes a storage-information record from bytes into read-only fields in one fixed sequence:
 * three 16-bit values, two 64-bit sizes, a 32-bit image count, then two strings read by
 * ReadString. Unlike MtpObjectInfo it catches no errors, so any exception from the reader during
 * construction reaches the caller and no instance is produced. ToString lists each field in
 * decimal, one per line.
 */
using System.Text;

namespace NORVOLIO.Cameras.MTP;

class MtpStorageInfo
{
	private readonly ushort storageType;

	private readonly ushort filesystemType;

	private readonly ushort accessCapability;

	private readonly ulong maxCapacity;

	private readonly ulong freeSpaceInBytes;

	private readonly uint freeSpaceInImages;

	private readonly string storageDescription;

	private readonly string volumeLabel;

	public ushort StorageType => storageType;

	public ushort FilesystemType => filesystemType;

	public ushort AccessCapability => accessCapability;

	public ulong MaxCapacity => maxCapacity;

	public ulong FreeSpaceInBytes => freeSpaceInBytes;

	public uint FreeSpaceInImages => freeSpaceInImages;

	public string StorageDescription => storageDescription;

	public string VolumeLabel => volumeLabel;

	/// <summary>
	/// Each read advances the reader, so the assignments must stay in this order to match the
	/// record layout.
	/// </summary>
	public MtpStorageInfo(byte[] data)
	{
		rlllllr reader = new rlllllr(data);
		storageType = reader.ReadUInt16();
		filesystemType = reader.ReadUInt16();
		accessCapability = reader.ReadUInt16();
		maxCapacity = reader.ReadUInt64();
		freeSpaceInBytes = reader.ReadUInt64();
		freeSpaceInImages = reader.ReadUInt32();
		storageDescription = reader.ReadString();
		volumeLabel = reader.ReadString();
	}

	public override string ToString()
	{
		StringBuilder stringBuilder = new StringBuilder();
		stringBuilder.AppendLine($"StorageType: {StorageType}");
		stringBuilder.AppendLine($"FilesystemType: {FilesystemType}");
		stringBuilder.AppendLine($"AccessCapability: {AccessCapability}");
		stringBuilder.AppendLine($"MaxCapacity: {MaxCapacity}");
		stringBuilder.AppendLine($"FreeSpaceInBytes: {FreeSpaceInBytes}");
		stringBuilder.AppendLine($"FreeSpaceInImages: {FreeSpaceInImages}");
		stringBuilder.AppendLine($"StorageDescription: {StorageDescription}");
		stringBuilder.AppendLine($"VolumeLabel: {VolumeLabel}");
		return stringBuilder.ToString();
	}
}
