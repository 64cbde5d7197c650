/*
 * Tracks open devices process-wide in a thread-safe dictionary from device path to handle. Add
 * keeps the first handle for a path and logs a duplicate instead of replacing it; Remove searches
 * by handle value and deletes only when exactly one path holds that handle, logging otherwise.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using NORVOLIO.Debugging;

namespace NORVOLIO.Cameras.MTP;

static class OpenDeviceMap
{
	private static readonly Logger log = LogManager.GetCurrentClassLogger();

	private static readonly ConcurrentDictionary<string, int> openDevices = new ConcurrentDictionary<string, int>();

	public static void Add(string devicePath, int handle)
	{
		if (!openDevices.TryAdd(devicePath, handle))
		{
			log.Error("Failed to add device " + devicePath);
		}
		else
		{
			log.Success("Device " + devicePath + " added to open device map");
		}
	}

	public static void Remove(int handle)
	{
		IEnumerable<string> source = from entry in openDevices
			where entry.Value == handle
			select entry.Key;
		// Two paths sharing one handle count as no match, so neither is removed.
		if (source.Count() == 1)
		{
			string text = source.First();
			int value;
			if (!openDevices.TryRemove(text, out value))
			{
				log.Error($"Failed to remove device handle {handle}, path {text}");
			}
			else
			{
				log.Success("Device " + text + " removed from open device map");
			}
		}
		else
		{
			log.Error($"No matching open device for {handle}");
		}
	}

	public static bool Contains(string devicePath)
	{
		return openDevices.ContainsKey(devicePath);
	}

	public static int Count => openDevices.Count;
}
