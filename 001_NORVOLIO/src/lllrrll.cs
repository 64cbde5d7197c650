using System;
using Tmds.MDns;

/// <summary>
/// Watches the network over mDNS for PTP/IP cameras and hands each announcement and removal to the
/// subclass. Browsing starts on construction and stops on Dispose.
/// </summary>
internal abstract class lllrrll : IDisposable
{
	private const string ServiceType = "_ptp._tcp";

	private static readonly NORVOLIO.Debugging.Logger Log = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger();

	private IServiceBrowser browser;

	protected lllrrll()
	{
		// A platform may bring its own browser (the Mac's Bonjour); otherwise plain mDNS is used.
		browser = NORVOLIO.FoCal.Core.PlatformUtilities.Instance?.CreateServiceBrowser() ?? new ServiceBrowser();
		browser.ServiceAdded += (sender, args) => Handle(ttllr, args, "added");
		browser.ServiceRemoved += (sender, args) => Handle(ttllt, args, "removed");
		browser.StartBrowse(ServiceType);
		Log.Info("mDNS browse started for " + ServiceType);
	}

	protected abstract void ttllr(ServiceAnnouncementEventArgs args);

	protected abstract void ttllt(ServiceAnnouncementEventArgs args);

	private static void Handle(Action<ServiceAnnouncementEventArgs> handler, ServiceAnnouncementEventArgs args, string what)
	{
		// Handlers run on the browser's thread, so a failure is logged instead of ending it.
		try
		{
			handler(args);
		}
		catch (Exception ex)
		{
			Log.Exception(ex, "mDNS service " + what + " handler failed");
		}
	}

	public void Dispose()
	{
		browser?.StopBrowse();
		browser = null;
		Log.Info("mDNS browse stopped");
	}
}
