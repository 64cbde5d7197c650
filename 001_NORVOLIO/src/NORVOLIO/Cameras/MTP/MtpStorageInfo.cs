using System.Text;

namespace NORVOLIO.Cameras.MTP;

/// <summary>
/// Reads the storage info dataset in fixed field order; no error handling, so short data throws.
/// </summary>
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

	public MtpStorageInfo(byte[] data)
	{
		rlllllr reader = new rlllllr(data);
		storageType = reader.lr();
		filesystemType = reader.lr();
		accessCapability = reader.lr();
		// Capacity and free bytes are 64-bit, unlike the other counts.
		maxCapacity = reader.rt();
		freeSpaceInBytes = reader.rt();
		freeSpaceInImages = reader.rl();
		storageDescription = reader.ltr();
		volumeLabel = reader.ltr();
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
