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
		var files = Directory.GetFiles(l());
		var hashSet = new HashSet<string>();
		foreach (var item in files)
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
			var baseFolder = rrlrtl.l.ltt;
			if (!Directory.Exists(baseFolder))
			{
				Directory.CreateDirectory(baseFolder);
			}
			var folder = baseFolder + Path.DirectorySeparatorChar + CacheFolderName;
			if (!Directory.Exists(folder))
			{
				Directory.CreateDirectory(folder);
			}
			cacheFolder = folder + Path.DirectorySeparatorChar;
		}
		return cacheFolder;
	}

	private static long GetDirectorySize(DirectoryInfo directory)
	{
		var totalBytes = 0L;
		var files = directory.GetFiles();
		foreach (var fileInfo in files)
		{
			totalBytes += fileInfo.Length;
		}
		var directories = directory.GetDirectories();
		foreach (var directoryInfo in directories)
		{
			totalBytes += GetDirectorySize(directoryInfo);
		}
		return totalBytes;
	}

	/// <summary>
	/// Total bytes under the store, counting subfolders; null only when no folder path is
	/// available.
	/// </summary>
	public static long? t()
	{
		var folder = l();
		if (string.IsNullOrEmpty(folder))
		{
			return null;
		}
		var directoryInfo = new DirectoryInfo(folder);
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
		var paths = new List<string>();
		var hashSet = knownFiles.Value;
		if (l.lttl != null)
		{
			foreach (var item in l.lttl)
			{
				if (item != null && (hashSet.Contains(item.rlrr.ToString("X8")) || IsInReadOnlyFolder(item.rlrr)))
				{
					paths.Add(tl(item.rlrr));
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
				foreach (var item in l.lttl)
				{
					if (item == null)
					{
						continue;
					}
					paths.Add(rt(l, item.rlrr));
				}
			}
		}
		return paths;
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
		var stamp = date.ggi;
		var stringBuilder = new StringBuilder();
		stringBuilder.Append(rrlrtr.l());
		stringBuilder.Append(stamp.ToString("yyMMddHHmmss"));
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
		var newestFirst = directoryInfo.GetFiles().OrderByDescending((f) => f.CreationTimeUtc).ToArray();
		var allowedBytes = l * 1024L * 1024L;
		var cumulative = 0L;
		var firstToDelete = -1;
		for (var i = 0; i < newestFirst.Length; i++)
		{
			var fileInfo = newestFirst[i];
			cumulative += fileInfo.Length;
			if (cumulative > allowedBytes)
			{
				firstToDelete = i;
				break;
			}
		}
		if (firstToDelete == -1)
		{
			logger.Info("ADCache size is " + rlttrlt.r.r(cumulative) + ", limit is " + l + "MB.  Not clearing");
			return;
		}
		logger.Info("ADCache size is " + rlttrlt.r.r(cumulative) + ", limit is " + l + "MB.");
		logger.Info("Keeping " + firstToDelete + " of " + newestFirst.Length + " files...");
		for (var j = firstToDelete; j < newestFirst.Length; j++)
		{
			if (newestFirst[j] == null)
			{
				continue;
			}
			var fullName = newestFirst[j].FullName;
			try
			{
				File.Delete(newestFirst[j].FullName);
			}
			catch (Exception ex)
			{
				// A failed delete is logged and the rest are still tried.
				logger.Info("Error deleting files from cache: " + fullName + ", ex=" + ex.Message);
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
