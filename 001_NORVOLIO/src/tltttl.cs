global using IMetadataReader = tltttl;
using System;
using System.IO;

/// <summary>
/// The services a platform offers the camera code through CameraPlatform.PlatformServices: reading
/// an image's metadata from its bytes, from a file or from many files (reporting file, number and
/// total as it goes), and taking a preview image of a given size from an image stream.
/// </summary>
internal interface tltttl
{
	trlllr trlrl(byte[] l);

	trlllr trlrl(string l);

	trlllr[] trlrl(string[] l, Action<string, int, int> r);

	byte[] trlrr(Stream l, int r);
}
