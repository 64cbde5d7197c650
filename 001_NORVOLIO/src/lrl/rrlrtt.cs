using lrr;
using llr;
using NORVOLIO.Debugging;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;

namespace lrl;

internal static class rrlrtt
{
	/// <summary>
	/// One cache line: key, write time, a tag field and optional encrypted data.
	/// </summary>
	private class CacheEntry
	{
		public string gex;

		public DateTime r;

		public string t;

		public byte[] ll;

		public CacheEntry(string l, DateTime r, string t, byte[] ll)
		{
			gex = l;
			this.r = r;
			this.t = t;
			this.ll = ll;
		}

		/// <summary>
		/// Parses "key,time,tag,base64~checksum". Exactly one '~' with text after it is required,
		/// and any checksum mismatch, wrong field count, bad time or bad base64 gives null.
		/// </summary>
		public static CacheEntry l(string l)
		{
			var num = -1;
			for (var i = 0; i < l.Length; i++)
			{
				if (l[i] == '~')
				{
					if (num != -1)
					{
						return null;
					}
					num = i;
				}
			}
			if (num == -1)
			{
				return null;
			}
			if (num >= l.Length - 1)
			{
				return null;
			}
			var text = l.Substring(0, num);
			var text2 = l.Substring(num + 1);
			if (rrlrtt.ComputeChecksum(text) != text2)
			{
				return null;
			}
			// Fields must not contain commas, since no escaping is done.
			var array = text.Split(',');
			if (array.Length != 4)
			{
				rrlrtt.logger.WriteText2("Cache::FS", "Invalid Length");
				return null;
			}
			if (!rrlrtt.rl(array[1], DateTime.UtcNow, out var result))
			{
				rrlrtt.logger.WriteText2("Cache::FS", "Invalid DT");
				return null;
			}
			byte[] array2 = null;
			if (array[3] != null && array[3].Length > 0)
			{
				try
				{
					array2 = Convert.FromBase64String(array[3]);
				}
				catch
				{
					rrlrtt.logger.WriteText2("Cache::FS", "Invalid Data");
					return null;
				}
			}
			// An empty data field yields null data, not an empty array.
			return new CacheEntry(array[0], result, array[2], array2);
		}

		public override string ToString()
		{
			var stringBuilder = new StringBuilder();
			stringBuilder.Append(gex);
			stringBuilder.Append(",");
			var value = rrlrtt.lt(r);
			stringBuilder.Append(value);
			stringBuilder.Append(",");
			stringBuilder.Append(t);
			stringBuilder.Append(",");
			if (ll != null)
			{
				stringBuilder.Append(Convert.ToBase64String(ll));
			}
			var value2 = rrlrtt.ComputeChecksum(stringBuilder.ToString());
			stringBuilder.Append('~');
			stringBuilder.Append(value2);
			return stringBuilder.ToString();
		}
	}

	public enum anz
	{
		l,
		r,
		t
	}

	private static Logger logger = LogManager.GetCurrentClassLogger();

	private const string AppName = "Brinorex FoCal";

	public const int gel = 6;

	private const string CacheFileName = "ads6.cache";

	/// <summary>
	/// This Mutex is unnamed, so it only orders threads of this process. It is reentrant, which
	/// lets lrt hold it while EnsureLoaded and Flush take it again.
	/// </summary>
	private static Mutex cacheMutex = new Mutex();

	private const string DateFormat = "yyMMddHHmmss";

	private const char Separator = '~';

	private const string ChecksumAlphabet = "Z012BLMNOPVWXCDEFGHIQRS789TUJK345AY6";

	private static Dictionary<string, CacheEntry> entries = null;

	private volatile static Dictionary<string, byte[]> fixedEntries = null;

	public const uint geu = 1513953249u;

	private const double MaxAgeHours = 24.0;

	private const double EmptyMaxAgeHours = 6.0;

	private static void Lock()
	{
		cacheMutex.WaitOne();
	}

	private static void Unlock()
	{
		cacheMutex.ReleaseMutex();
	}

	private static string GetCacheFilePath()
	{
		var text = rrlrtl.l.ltt;
		var text2 = Path.Combine(text, "ads6.cache");
		if (!Directory.Exists(text))
		{
			logger.Info("Creating DBDIR: " + text);
			Directory.CreateDirectory(text);
		}
		logger.Info("ADS Cache Filename is: " + text2);
		return text2;
	}

	public static bool ll()
	{
		var text = GetCacheFilePath();
		if (!File.Exists(text))
		{
			return true;
		}
		Lock();
		try
		{
			entries = null;
			File.Delete(text);
		}
		catch
		{
			return false;
		}
		finally
		{
			Unlock();
		}
		return true;
	}

	public static bool lr(out long l)
	{
		l = 0L;
		try
		{
			var text = GetCacheFilePath();
			if (!File.Exists(text))
			{
				return false;
			}
			Lock();
			FileInfo fileInfo;
			try
			{
				fileInfo = new FileInfo(text);
			}
			finally
			{
				Unlock();
			}
			if (fileInfo == null)
			{
				return false;
			}
			l = fileInfo.Length;
			return true;
		}
		catch (Exception ex)
		{
			logger.WriteText2("ADSC::GCS", "Failed to get size, ex=" + ex.Message);
			return false;
		}
	}

	internal static string lt(DateTime l)
	{
		return l.ToString("yyMMddHHmmss", CultureInfo.InvariantCulture);
	}

	/// <summary>
	/// A parsed time over a day after r is replaced by DateTime.MinValue, which makes the entry
	/// count as expired rather than fresh forever.
	/// </summary>
	internal static bool rl(string l, DateTime r, out DateTime t)
	{
		if (!DateTime.TryParseExact(l, "yyMMddHHmmss", CultureInfo.InvariantCulture, DateTimeStyles.None, out t))
		{
			return false;
		}
		if (t > r.AddDays(1.0))
		{
			t = DateTime.MinValue;
		}
		return true;
	}

	/// <summary>
	/// Folds each character, xored with a rolling byte, into 12 slots, and maps each slot to the
	/// 36-letter alphabet, so the result is always 12 characters.
	/// </summary>
	private static string ComputeChecksum(string l)
	{
		var b = (byte)(l.Length & 0xFF);
		var b2 = (byte)(l.Length % 37);
		var b3 = (byte)((l.Length % 197) >> 3);
		var b4 = (byte)((byte)(b ^ b2) ^ b3);
		var array = new byte[12];
		var num = array.Length;
		for (var i = 0; i < l.Length; i++)
		{
			var num2 = i % num;
			array[num2] ^= (byte)((byte)l[i] ^ b4);
			b = b4;
			b4 = (byte)((b << 5) ^ b);
		}
		var stringBuilder = new StringBuilder();
		var array2 = array;
		foreach (var b5 in array2)
		{
			stringBuilder.Append("Z012BLMNOPVWXCDEFGHIQRS789TUJK345AY6"[b5 % "Z012BLMNOPVWXCDEFGHIQRS789TUJK345AY6".Length]);
		}
		return stringBuilder.ToString();
	}

	public static bool HasFixedEntries => fixedEntries != null;

	/// <summary>
	/// The key and iv come only from the number, written three times as 8 hex digits.
	/// </summary>
	internal static void rt(uint l, out byte[] r, out byte[] t)
	{
		rllrlr.l(l.ToString("X8") + l.ToString("X8") + l.ToString("X8"), out r, out t, true);
	}

	public static byte[] tl(string l, uint r)
	{
		var lSSESEntry = CacheEntry.l(l);
		if (lSSESEntry?.ll == null || lSSESEntry.ll.Length == 0)
		{
			return null;
		}
		try
		{
			rt(r, out var key, out var iv);
			return rllrlr.tt(lSSESEntry.ll, key, iv);
		}
		catch
		{
			return null;
		}
	}

	public static string tr(rrltrl l, rrrrll.TestTypes r, uint t, byte[] ll)
	{
		rt(t, out var key, out var iv);
		return new CacheEntry(llt(l, r), DateTime.UtcNow, "1", rllrlr.tl(ll, key, iv)).ToString();
	}

	public static string tt(string l, uint r, byte[] t)
	{
		var lSSESEntry = CacheEntry.l(l);
		if (lSSESEntry == null)
		{
			return null;
		}
		rt(r, out var key, out var iv);
		return new CacheEntry(lSSESEntry.gex, DateTime.UtcNow, lSSESEntry.t, rllrlr.tl(t, key, iv)).ToString();
	}

	/// <summary>
	/// Re-encrypts data from key r to key t and keeps the original write time so age checks are
	/// unchanged.
	/// </summary>
	public static string lll(string l, uint r, uint t)
	{
		var lSSESEntry = CacheEntry.l(l);
		if (lSSESEntry?.ll == null || lSSESEntry.ll.Length == 0)
		{
			return null;
		}
		try
		{
			rt(r, out var key, out var iv);
			var l2 = rllrlr.tt(lSSESEntry.ll, key, iv);
			rt(t, out key, out iv);
			return new CacheEntry(lSSESEntry.gex, lSSESEntry.r, lSSESEntry.t, rllrlr.tl(l2, key, iv)).ToString();
		}
		catch
		{
			return null;
		}
	}

	/// <summary>
	/// Null switches back to the file cache; with a list, lookups are answered only from these
	/// entries and a later duplicate key wins.
	/// </summary>
	public static void llr(IEnumerable<string> l)
	{
		if (l == null)
		{
			fixedEntries = null;
			logger.Info("ADS cache: fixed entries cleared");
			return;
		}
		var dictionary = new Dictionary<string, byte[]>();
		foreach (var item in l)
		{
			var lSSESEntry = CacheEntry.l(item);
			if (lSSESEntry != null)
			{
				dictionary[lSSESEntry.gex] = lSSESEntry.ll;
			}
		}
		fixedEntries = dictionary;
		logger.Info($"ADS cache: answering from {dictionary.Count} fixed entries");
	}

	public static string llt(rrltrl l, rrrrll.TestTypes r)
	{
		var s = l.t() + ":" + rrrrll.lr(r);
		return rllrlr.t(s, s, false);
	}

	/// <summary>
	/// Checked once outside the lock and again inside, so only one thread reads the file.
	/// </summary>
	private static void EnsureLoaded()
	{
		if (entries != null)
		{
			return;
		}
		Lock();
		try
		{
			if (entries != null)
			{
				return;
			}
			logger.Info("Updating from file...");
			var dictionary = new Dictionary<string, CacheEntry>();
			var text = GetCacheFilePath();
			if (!File.Exists(text))
			{
				logger.Info("Cache file doesn't exist yet.  Empty in-memory cache created");
				entries = dictionary;
				return;
			}
			using (TextReader textReader = File.OpenText(text))
			{
				while (true)
				{
					var text2 = textReader.ReadLine();
					if (text2 == null)
					{
						break;
					}
					var lSSESEntry = CacheEntry.l(text2);
					if (lSSESEntry != null)
					{
						// Add throws on a repeated key in the file.
						dictionary.Add(lSSESEntry.gex, lSSESEntry);
					}
				}
			}
			entries = dictionary;
		}
		finally
		{
			Unlock();
		}
	}

	private static void Flush()
	{
		logger.Info("Flushing cache to file...");
		Lock();
		try
		{
			// Rewrites the whole file from memory on every change.
			using (TextWriter textWriter = File.CreateText(GetCacheFilePath()))
			{
				foreach (var item in entries)
				{
					textWriter.WriteLine(item.Value.ToString());
				}
			}
		}
		catch (Exception ex)
		{
			logger.Error("Failed to flush cache file!  Exception: " + ex.Message);
		}
		finally
		{
			Unlock();
		}
	}

	public static void lrt(string l, string r, byte[] t)
	{
		logger.Info("Updating cache...");
		var lSSESEntry = new CacheEntry(l, DateTime.UtcNow, r, t);
		Lock();
		try
		{
			EnsureLoaded();
			entries[l] = lSSESEntry;
			Flush();
		}
		finally
		{
			Unlock();
		}
	}

	/// <summary>
	/// l means a usable answer, r a stale one and t no entry. With fixed entries set the result is
	/// always l, even when the key is absent and t stays null.
	/// </summary>
	public static anz ltl(rrltrl l, rrrrll.TestTypes r, out byte[] t)
	{
		t = null;
		var lSSESEntry = llt(l, r);
		var dictionary = fixedEntries;
		if (dictionary != null)
		{
			dictionary.TryGetValue(lSSESEntry, out t);
			return anz.l;
		}
		Lock();
		try
		{
			EnsureLoaded();
			if (entries.TryGetValue(lSSESEntry, out var value))
			{
				t = value.ll;
				var timeSpan = DateTime.UtcNow - value.r;
				var num = 24.0;
				// Empty answers expire after 6 hours instead of 24, so they are retried sooner.
				if (value.ll == null || value.ll.Length == 0)
				{
					num = 6.0;
				}
				if (timeSpan.TotalHours > num)
				{
					return anz.r;
				}
				return anz.l;
			}
			return anz.t;
		}
		finally
		{
			Unlock();
		}
	}

	/// <summary>
	/// Key must be built the same way as in llt or removal misses the entry.
	/// </summary>
	public static void ltr(rrltrl l, rrrrll.TestTypes r)
	{
		var s = l.t() + ":" + rrrrll.lr(r);
		var lSSESEntry = rllrlr.t(s, s, false);
		Lock();
		try
		{
			EnsureLoaded();
			if (entries.Remove(lSSESEntry))
			{
				logger.WriteText2("ADSCache", "Entry removed from the cache");
				Flush();
			}
		}
		finally
		{
			Unlock();
		}
	}
}
