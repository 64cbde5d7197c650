using System.Net;
using NORVOLIO.FoCal.Core;
using NORVOLIO.MTP;

/// <summary>
/// The camera platform of this build, set at start-up (AppUtilities): USB cameras through the
/// platform's MTP host, network cameras through its service browser, and the saved camera
/// identity data in the GCI property set.
/// </summary>
internal class ttt : CameraPlatform
{
	/// <summary>
	/// Made on first use and then kept, so every caller talks to the one MTP host.
	/// </summary>
	private IMTP mtp;

	public override IMTP Mtp => mtp ??= PlatformUtilities.Instance.MTPFactory();

	/// <summary>
	/// A new image metadata reader for each caller: a reader keeps its parse state while it reads,
	/// so one must not read two files at once.
	/// </summary>
	public override tltttl PlatformServices => new MetadataReader();

	public override Tmds.MDns.IServiceBrowser CreateServiceBrowser() => PlatformUtilities.Instance.CreateServiceBrowser();

	/// <summary>
	/// Sounds the platform's tone: code is the frequency and value the duration.
	/// </summary>
	public override void Notify(int code, int value) => PlatformUtilities.Instance.Beep(code, value);

	public override byte[] ConnectionGuid
	{
		get => PlatformUtilities.Instance.LoadData(PlatformUtilities.PropertySets.GCI);
		set => PlatformUtilities.Instance.SaveData(PlatformUtilities.PropertySets.GCI, value);
	}

	public override string HostName => Dns.GetHostName();
}
