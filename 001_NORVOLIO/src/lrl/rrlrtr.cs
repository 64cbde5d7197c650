global using rrlrtr = lrl.rrlrtr;
using lrl;
using lrr;
using llr;
using NORVOLIO.Debugging;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace lrl;

internal class rrlrtr
{
	private static Logger logger = LogManager.GetCurrentClassLogger();

	private const string AppName = "Brinorex FoCal";

	private const string CacheFolderName = "adcache";

	private static string cacheFolder = null;

	/// <summary>
	/// Built once on first use and never refreshed, so files added later by rt or tl paths are not
	/// seen until restart.
	/// </summary>
	private readonly static Lazy<HashSet<string>> knownFiles = new Lazy<HashSet<string>>(() =>
	{
		var list = Directory.GetFiles(l());
		var hashSet = new HashSet<string>();
		foreach (var item in list)
		{
			var fileNameWithoutExtension = Path.GetFileNameWithoutExtension(item);
			// Names like "T" plus 8 hex digits key by the id; names longer than 15 holding "UID"
			// key by their first 12 characters, the yyMMddHHmmss stamp.
			if (fileNameWithoutExtension.Length == 9 && fileNameWithoutExtension[0] == 'T')
			{
				hashSet.Add(fileNameWithoutExtension.Substring(1));
			}
			else if (fileNameWithoutExtension.Length > 15 && fileNameWithoutExtension.Contains("UID"))
			{
				hashSet.Add(fileNameWithoutExtension.Substring(0, 12));
			}
			else
			{
				logger.Warning("Unknown additional data file: " + item);
			}
		}
		return hashSet;
	});

	private volatile static string readOnlyFolder;

	private volatile static HashSet<string> readOnlyFiles = new HashSet<string>();

	/// <summary>
	/// Creates the base and adcache folders on first call and caches the path with a trailing
	/// separator, so callers append file names directly.
	/// </summary>
	public static string l()
	{
		if (cacheFolder == null)
		{
			var text = rrlrtl.l.ltt;
			if (!Directory.Exists(text))
			{
				Directory.CreateDirectory(text);
			}
			var text2 = text + Path.DirectorySeparatorChar + "adcache";
			if (!Directory.Exists(text2))
			{
				Directory.CreateDirectory(text2);
			}
			cacheFolder = text2 + Path.DirectorySeparatorChar;
		}
		return cacheFolder;
	}

	private static long GetDirectorySize(DirectoryInfo l)
	{
		var num = 0L;
		var files = l.GetFiles();
		foreach (var fileInfo in files)
		{
			num += fileInfo.Length;
		}
		var directories = l.GetDirectories();
		foreach (var directoryInfo in directories)
		{
			num += GetDirectorySize(directoryInfo);
		}
		return num;
	}

	/// <summary>
	/// Total bytes under the store, counting subfolders; null only when no folder path is
	/// available.
	/// </summary>
	public static long? t()
	{
		var text = l();
		if (string.IsNullOrEmpty(text))
		{
			return null;
		}
		var directoryInfo = new DirectoryInfo(text);
		if (directoryInfo == null)
		{
			return null;
		}
		return GetDirectorySize(directoryInfo);
	}

	/// <summary>
	/// Passing null clears the read-only folder; otherwise only names of form "T" plus 8 characters
	/// are indexed. The set is swapped in whole so readers never see a half-built one.
	/// </summary>
	public static void ll(string l)
	{
		var hashSet = new HashSet<string>();
		if (l != null && Directory.Exists(l))
		{
			var files = Directory.GetFiles(l, "T*.dat");
			foreach (var path in files)
			{
				var fileNameWithoutExtension = Path.GetFileNameWithoutExtension(path);
				if (fileNameWithoutExtension.Length == 9)
				{
					hashSet.Add(fileNameWithoutExtension.Substring(1));
				}
			}
		}
		readOnlyFiles = hashSet;
		readOnlyFolder = l;
		logger.Info((l == null) ? "Read-only additional data cleared" : $"Read-only additional data: {l} ({hashSet.Count} files)");
	}

	private static bool IsInReadOnlyFolder(int l)
	{
		// Ids are matched as 8 uppercase hex digits, e.g. 255 becomes "000000FF".
		return readOnlyFolder != null && readOnlyFiles.Contains(l.ToString("X8"));
	}

	/// <summary>
	/// Returns null for a null argument, otherwise a possibly empty list of paths, id files first,
	/// then stamped files when the date stamp file is known.
	/// </summary>
	public static IEnumerable<string> lt(rrrltt l)
	{
		if (l == null)
		{
			return null;
		}
		var list = new List<string>();
		var hashSet = knownFiles.Value;
		if (l.lttl != null)
		{
			foreach (var item in l.lttl)
			{
				if (item != null && (hashSet.Contains(item.rlrr.ToString("X8")) || IsInReadOnlyFolder(item.rlrr)))
				{
					list.Add(tl(item.rlrr));
				}
			}
		}
		
		// A file for the date stamp means every id gets a stamped path, whether or not that id has
		// its own file.
		var date = l?.ghd?.ghz?.ggi;
		if (date.HasValue)
		{
			var upperBoundDate = date.Value.ToString("yyMMddHHmmss");
			if (hashSet.Contains(upperBoundDate) && l.lttl != null)
			{
				foreach (var bipl in l.lttl)
				{
					if (bipl == null)
					{
						continue;
					}
					var bipf = rt(l, bipl.rlrr);
					list.Add(bipf);
				}
			}
		}
		return list;
	}

	public static bool rl(IEnumerable<int> l)
	{
		if (l == null)
		{
			return false;
		}
		var hashSet = knownFiles.Value;
		foreach (var item in l)
		{
			if (hashSet.Contains(item.ToString("X8")) || IsInReadOnlyFolder(item))
			{
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// True if any id has a file in the store or read-only folder, or a file keyed by the date
	/// stamp exists.
	/// </summary>
	public static bool rr(rrrltt l)
	{
		if (l == null)
		{
			return false;
		}
		var hashSet = knownFiles.Value;
		if (l.lttl != null)
		{
			foreach (var item in l.lttl)
			{
				if (item != null && (hashSet.Contains(item.rlrr.ToString("X8")) || IsInReadOnlyFolder(item.rlrr)))
				{
					return true;
				}
			}
		}
		
		var date = l?.ghd?.ghz?.ggi;
		if (date.HasValue)
		{
			var upperBoundDate = date.Value.ToString("yyMMddHHmmss");
			if (hashSet.Contains(upperBoundDate))
			{
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Builds "&lt;store&gt;yyMMddHHmmssUID&lt;8 hex&gt;.dat"; null when there is no date to stamp
	/// with.
	/// </summary>
	public static string rt(rrrltt l, int r)
	{
		var date = l?.ghd?.ghz;
		if (date == null)
		{
			return null;
		}
		var toa = date.ggi;
		var stringBuilder = new StringBuilder();
		stringBuilder.Append(rrlrtr.l());
		stringBuilder.Append(toa.ToString("yyMMddHHmmss"));
		stringBuilder.Append("UID");
		stringBuilder.Append(r.ToString("X8"));
		stringBuilder.Append(".dat");
		return stringBuilder.ToString();
	}

	/// <summary>
	/// The read-only folder takes priority over the store for the same id.
	/// </summary>
	public static string tl(int l)
	{
		if (IsInReadOnlyFolder(l))
		{
			return Path.Combine(readOnlyFolder, "T" + l.ToString("X8") + ".dat");
		}
		var stringBuilder = new StringBuilder();
		stringBuilder.Append(rrlrtr.l());
		stringBuilder.Append('T');
		stringBuilder.Append(l.ToString("X8"));
		stringBuilder.Append(".dat");
		return stringBuilder.ToString();
	}

	/// <summary>
	/// Plans a trim with newest files kept first; limit is in megabytes.
	/// </summary>
	public static anx tr(long l)
	{
		var folder = rrlrtr.l();
		if (string.IsNullOrEmpty(folder) || !Directory.Exists(folder))
		{
			return default(anx);
		}
		var files = new DirectoryInfo(folder).GetFiles();
		var collection = files.OrderByDescending((f) => f.CreationTimeUtc).Select((f) => f.Length);
		return tt(collection.ToList(), l);
	}

	/// <summary>
	/// Sizes must be ordered newest first. With limit 1 MB and sizes 600 KB, 600 KB, 100 KB, the
	/// second file passes the limit, so the plan deletes 700 KB in 2 files.
	/// </summary>
	public static anx tt(IReadOnlyList<long> l, long r)
	{
		var allowedBytes = r * 1024 * 1024;
		var cumulative = 0L;
		var totalBytes = l.Sum();
		for (var i = 0; i < l.Count; i++)
		{
			cumulative += l[i];
			if (cumulative > allowedBytes)
			{
				// Bytes from the file that crossed the limit onward, and how many files that is.
				return new anx(totalBytes, totalBytes - cumulative + l[i], l.Count - i);
			}
		}
		return new anx(totalBytes, 0L, 0);
	}

	/// <summary>
	/// With no stored limit, trimming is advised only when it would remove over a quarter of the
	/// total; otherwise when the new limit is below the stored one.
	/// </summary>
	public static bool lll(anx l, long r, long? t)
	{
		if (l.lr > 0)
		{
			if (!t.HasValue)
			{
				return l.lr > l.ll / 4;
			}
			return r < t.Value;
		}
		return false;
	}

	public static long llr(long l)
	{
		// Rounds up to whole gigabytes, at least one, and returns megabytes: 1.5 GB of bytes gives
		// 2048.
		return Math.Max(1L, (long)Math.Ceiling(l / 1024.0 / 1024.0 / 1024.0)) * 1024;
	}

	private static string LimitMarkerPath
	{
		get
		{
			return Path.Combine(rrlrtl.l.ltt, "adcache-limit.txt");
		}
	}

	/// <summary>
	/// Null when the marker is missing, unreadable or not a whole number.
	/// </summary>
	public static long? llt()
	{
		try
		{
			if (!File.Exists(LimitMarkerPath) || !long.TryParse(File.ReadAllText(LimitMarkerPath).Trim(), out var result))
			{
				return null;
			}
			return result;
		}
		catch (Exception ex)
		{
			logger.Warning("Couldn't read the AD cache limit marker: " + ex.Message);
			return null;
		}
	}

	public static void lrl(long l)
	{
		try
		{
			File.WriteAllText(LimitMarkerPath, l.ToString(CultureInfo.InvariantCulture));
		}
		catch (Exception ex)
		{
			logger.Warning("Couldn't write the AD cache limit marker: " + ex.Message);
		}
	}

	/// <summary>
	/// Stores the limit before trimming so it is kept even if the trim fails partway. Files are
	/// kept newest first up to the limit in megabytes; the one that crosses it and all older are
	/// deleted.
	/// </summary>
	public static void lrr(long l)
	{
		lrl(l);
		logger.Info("Clearing old AD data");
		var folder = rrlrtr.l();
		if (string.IsNullOrEmpty(folder))
		{
			return;
		}
		var directoryInfo = new DirectoryInfo(folder);
		var array = directoryInfo.GetFiles().OrderByDescending((f) => f.CreationTimeUtc).ToArray();
		var num = l * 1024L * 1024L;
		var num2 = 0L;
		var num3 = -1;
		var array2 = array;
		for (var i = 0; i < array2.Length; i++)
		{
			var fileInfo = array2[i];
			num2 += fileInfo.Length;
			if (num2 > num)
			{
				num3 = i;
				break;
			}
		}
		if (num3 == -1)
		{
			logger.Info("ADCache size is " + rlttrlt.r.r(num2) + ", limit is " + l + "MB.  Not clearing");
			return;
		}
		logger.Info("ADCache size is " + rlttrlt.r.r(num2) + ", limit is " + l + "MB.");
		logger.Info("Keeping " + num3 + " of " + array.Length + " files...");
		for (var j = num3; j < array.Length; j++)
		{
			if (array[j] == null)
			{
				continue;
			}
			var fullName = array[j].FullName;
			try
			{
				File.Delete(array[j].FullName);
			}
			catch (Exception ex2)
			{
				// A failed delete is logged and the rest are still tried.
				logger.Info("Error deleting files from cache: " + fullName + ", ex=" + ex2.Message);
			}
		}
	}

	/// <summary>
	/// Trim plan: total bytes, bytes to delete and number of files to delete.
	/// </summary>
	public readonly struct anx : IEquatable<anx>
	{
		private readonly long totalBytes;

		private readonly long deleteBytes;

		private readonly int deleteFiles;

		public anx(long l, long r, int t)
		{
			totalBytes = l;
			deleteBytes = r;
			deleteFiles = t;
		}

		public long ll
		{
			get
			{
				return totalBytes;
			}
			init
			{
				totalBytes = value;
			}
		}

		public long lr
		{
			get
			{
				return deleteBytes;
			}
			init
			{
				deleteBytes = value;
			}
		}

		public int lt
		{
			get
			{
				return deleteFiles;
			}
			init
			{
				deleteFiles = value;
			}
		}
		public override string ToString()
		{
			var stringBuilder = new StringBuilder();
			stringBuilder.Append("TrimPlan");
			stringBuilder.Append(" { ");
			if (AppendMembers(stringBuilder))
			{
				stringBuilder.Append(' ');
			}
			stringBuilder.Append('}');
			return stringBuilder.ToString();
		}

		private bool AppendMembers(StringBuilder l)
		{
			l.Append("TotalBytes = ");
			l.Append(ll.ToString());
			l.Append(", DeleteBytes = ");
			l.Append(lr.ToString());
			l.Append(", DeleteFiles = ");
			l.Append(lt.ToString());
			return true;
		}
		public static bool operator !=(anx left, anx right)
		{
			return !left.Equals(right);
		}

		public static bool operator ==(anx left, anx right)
		{
			return left.Equals(right);
		}
		public override int GetHashCode()
		{
			return (EqualityComparer<long>.Default.GetHashCode(totalBytes) * -1521134295 + EqualityComparer<long>.Default.GetHashCode(deleteBytes)) * -1521134295 + EqualityComparer<int>.Default.GetHashCode(deleteFiles);
		}

		public override bool Equals(object? l)
		{
			return l is anx other && Equals(other);
		}

		public bool Equals(anx l)
		{
			return EqualityComparer<long>.Default.Equals(totalBytes, l.totalBytes) && EqualityComparer<long>.Default.Equals(deleteBytes, l.deleteBytes) && EqualityComparer<int>.Default.Equals(deleteFiles, l.deleteFiles);
		}

		public readonly void r(out long l, out long r, out int t)
		{
			l = ll;
			r = lr;
			t = lt;
		}
	}
}
