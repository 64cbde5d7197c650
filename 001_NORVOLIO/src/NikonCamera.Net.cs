/*
 * Turns mDNS service announcements into camera added and removed callbacks, using the two
 * delegates given to the constructor. ParseAnnouncement pulls an IP address and a GUID out of each
 * announcement. ttllr reports an add only when it has a GUID and the same GUID wasn't accepted in
 * the last two seconds. ttllt forgets that GUID and reports the removal. Both handlers hold
 * syncRoot, so recentlyAdded is never changed by two announcements at once and the callbacks run
 * one at a time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;

internal class llrrtrl : lllrrll
{
	public delegate void bie(string l, IPAddress r);

	public delegate void bif(string l);

	private class CameraAnnouncement
	{
		public string Address;

		public string Guid;
	}

	private readonly bie cameraAdded;

	private readonly bif cameraRemoved;

	private object syncRoot = new object();

	/// <summary>
	/// Holds the time of the last accepted add for each GUID. An entry is dropped only when a
	/// removal for that GUID arrives.
	/// </summary>
	private readonly Dictionary<string, DateTime> recentlyAdded = new Dictionary<string, DateTime>();

	private static readonly NORVOLIO.Debugging.Logger Log = global::NORVOLIO.Debugging.LogManager.GetCurrentClassLogger();

	public llrrtrl(bie added, bif removed)
	{
		cameraAdded = added;
		cameraRemoved = removed;
	}

	/// <summary>
	/// Returns null for a null announcement, a null Txt list or any exception. Address is null when
	/// there are no addresses.
	/// </summary>
	private static CameraAnnouncement ParseAnnouncement(Tmds.MDns.ServiceAnnouncement announcement)
	{
		if (announcement == null)
		{
			return null;
		}
		try
		{
			IList<IPAddress> addresses = announcement.Addresses;
			// Prefers the first IPv4 address and otherwise takes the first address of any family,
			// so a list holding an IPv6 address and then an IPv4 address yields the IPv4 one.
			IPAddress address = addresses?.FirstOrDefault((IPAddress a) => a.AddressFamily == AddressFamily.InterNetwork) ?? addresses?.FirstOrDefault();
			string value = address?.ToString();
			IList<string> txt = announcement.Txt;
			if (txt != null)
			{
				string guid = null;
				foreach (string item in txt)
				{
					// The entry is lower-cased before matching, so "GUID=" also matches. The GUID
					// is everything after the entry's first '='. If several entries match, the
					// last one wins.
					string text = item.ToLower();
					if (text.Contains("guid="))
					{
						guid = text.Substring(text.IndexOf('=') + 1);
					}
				}
				string text2 = null;
				if (guid != null)
				{
					// A standard dashed GUID has 36 characters and four dashes, so it becomes 32
					// characters and is kept. Any other length leaves Guid null.
					string text3 = guid.Replace("-", "");
					if (text3.Length == 32)
					{
						text2 = text3;
					}
				}
				return new CameraAnnouncement
				{
					Address = value,
					Guid = text2
				};
			}
		}
		catch (Exception exception)
		{
			Log.Exception(exception, "Failed to process Nikon MDNS info");
		}
		return null;
	}

	protected sealed override void ttllr(Tmds.MDns.ServiceAnnouncementEventArgs args)
	{
		lock (syncRoot)
		{
			CameraAnnouncement camera = ParseAnnouncement(args?.Announcement);
			if (camera == null)
			{
				Log.Error("Failed to extract info from mDNS Service Announcement (Add)");
				return;
			}
			if (camera.Guid == null)
			{
				Log.Error("Received CamAdded, but GUID is null so ignoring");
				return;
			}
			DateTime now = DateTime.Now;
			// A second add 1.5 s after the first is ignored. One arriving 2.5 s later is accepted
			// and refreshes the timestamp.
			if (recentlyAdded.TryGetValue(camera.Guid, out var value) && (now - value).TotalSeconds < 2.0)
			{
				Log.Info("Ignoring camera with GUID " + camera.Guid + " as it's just been added (multiple interfaces?)");
				return;
			}
			// The time is recorded before the address is parsed, so an add with an unparsable
			// address still suppresses repeats for two seconds.
			recentlyAdded[camera.Guid] = now;
			if (IPAddress.TryParse(camera.Address, out var address))
			{
				cameraAdded(camera.Guid, address);
			}
			else
			{
				Log.Error("Failed to parse IP Address: " + camera.Address);
			}
		}
	}

	protected sealed override void ttllt(Tmds.MDns.ServiceAnnouncementEventArgs args)
	{
		lock (syncRoot)
		{
			CameraAnnouncement camera = ParseAnnouncement(args?.Announcement);
			if (camera == null)
			{
				Log.Error("Failed to extract info from mDNS Service Announcement (Remove)");
				return;
			}
			if (camera.Guid != null)
			{
				recentlyAdded.Remove(camera.Guid);
			}
			// The callback is invoked even when Guid is null.
			cameraRemoved(camera.Guid);
		}
	}
}
