/*
 * Holds a lazily created, process-wide catalogue of the camera bodies and lens names from the
 * history store, keyed by each one's position in the arrays the store returns. LoadAsync checks
 * two flags, then runs Load on the thread pool. Load fills both dictionaries only when rrllt.t.ltl
 * is positive, and records the outcome in status. The filter builders, id lookups and saved
 * selections all read those dictionaries, so an id holds only until the next Reset or reload.
 */
using System.Text.Json;
using NORVOLIO.Debugging;
using NORVOLIO.Miscellaneous;
using System.Collections.Generic;
using System.Linq;
using System;
using System.Threading.Tasks;
using NORVOLIO.GUI;
using Strings = NORVOLIO.FoCal.Common.Resources.Strings;
using NORVOLIO.FoCal.Core;

internal class HistoryManager
{
	private rltr status;
	public const int AnyId = -1;
	private const string AnyName = "*";
	
	public static HistoryManager Instance => lazyInstance.Value;
	
	private readonly Dictionary<int, rrlrr> cameras = new();
	private readonly Dictionary<int, string> lenses = new();
	
	private readonly static Logger Log = LogManager.GetCurrentClassLogger();
	
	private static Lazy<HistoryManager> lazyInstance = new(() => new());
	
	private HistoryManager()
	{
		// Reset returns to this same state; IsReady turns true only once Load fills the lists.
		this.status = rltr.r;
	}
	
	public bool IsReady => this.status == rltr.t;
	
	public void Reset()
	{
		this.status = rltr.r;
		this.cameras.Clear();
		this.lenses.Clear();
	}
	
	public async Task ReloadAsync()
	{
		this.Reset();
		await Instance.LoadAsync();
	}
	
	private rltr Load()
	{
		switch (rrllt.t.ttl())
		{
			case rtt.l:
			{
				// An answer of rtt.l with no entries gets its own status, rltr.rt, and leaves both
				// dictionaries empty.
				if (rrllt.t.ltl > 0)
				{
					this.FillLists();
					this.status = rltr.t;
				}
				else
				{
					this.status = rltr.rt;
				}
				break;
			}
			case rtt.r:
			{
				this.status = rltr.ll;
				break;
			}
			case rtt.t:
			{
				this.status = rltr.lr;
				break;
			}
			// rtt.ll, rtt.lr and any unlisted state all end in rltr.lt.
			case rtt.ll:
			{
				this.status = rltr.lt;
				break;
			}
			case rtt.lr:
			{
				this.status = rltr.lt;
				break;
			}
			default:
			{
				this.status = rltr.lt;
				break;
			}
		}
		
		return this.status;
	}
	
	public async Task<rltr> LoadAsync()
	{
		// If both flags are false, rltr.rl comes back without running Load, and status keeps its
		// previous value.
		if (!ttl.r(rltrlr.rl) && !rrlrl.tl)
		{
			Log.Error($"History not licensed");
			return rltr.rl;
		}
		return await Task.Run(this.Load);
	}
	
	private void FillLists()
	{
		var historyOption = trt.rl.lrr;

		var bodies = rrllt.t.lltt(historyOption);
		this.cameras.Clear();
		for (int i = 0; i < bodies.Length; i++)
		{
			// Ids are array positions: the third body returned gets id 2, and a reload may
			// renumber the same body.
			this.cameras.Add(i, bodies[i]);
		}
		var lensNames = rrllt.t.lrll(historyOption);
		this.lenses.Clear();
		for (int i = 0; i < lensNames.Length; i++)
		{
			this.lenses.Add(i, lensNames[i]);
		}
	}
	
	public tll CameraFilter(int cameraId, tll filter = null)
	{
		// AnyId yields filter.l(), or a new tll, with only lll set to the history option; unknown
		// ids log an error and return null.
		if (cameraId == AnyId)
		{
			var anyFilter = filter == null ? new tll() : filter.l();
			anyFilter.lll = trt.rl.lrr;
			return anyFilter;
		}
		if (!this.cameras.TryGetValue(cameraId, out var camera))
		{
			Log.Error($"ID {cameraId} does not resolve to a camera.");
			return null;
		}
		var result = filter == null ? new tll() : filter.l();
		result.r = camera.l;
		result.t = camera.r;
		return result;
	}
	
	public tll LensFilter(int lensId, tll filter = null)
	{
		if (lensId == AnyId)
		{
			// A lens filter for AnyId is just the any-camera filter, with no lens set.
			return this.CameraFilter(AnyId, filter);
		}
		if (!this.lenses.TryGetValue(lensId, out var lens))
		{
			Log.Error($"ID {lensId} does not resolve to a lens.");
			return null;
		}
		var result = filter == null ? new tll() : filter.l();
		result.ll = lens;
		return result;
	}
	
	public static string MatchBodyName(string make, string name)
	{
		if (string.IsNullOrEmpty(make) || string.IsNullOrEmpty(name))
		{
			return name;
		}

		var bodies = rrllt.t?.lltt(true);
		if (bodies == null)
		{
			return name;
		}
		
		// There are two passes: an exact make-and-name match, then one that ignores leading zeros
		// on both names. For example, name "0450" and stored "450" both trim to "450", so the
		// stored "450" is returned; with no match, name comes back unchanged.
		var trimmed = name.TrimStart('0');
		var exact = bodies
			.FirstOrDefault(body => body.l == make && body.r == name)
			?.r;
		return exact ?? bodies
			.FirstOrDefault(body => body.l == make && body.r?.TrimStart('0') == trimmed)
			?.r ?? name;
	}
	
	public int? FindCameraId(string make, string name)
	{
		return this.cameras
			.Where(i => i.Value.l == make && i.Value.r == name)
			.Select(i => (int?)i.Key)
			.FirstOrDefault();
	}
	
	public int? FindLensId(string lens)
	{
		return this.lenses
			.Where(i => i.Value == lens)
			.Select(i => (int?)i.Key)
			.FirstOrDefault();
	}
	
	public HistoryManager.CameraItem[] GetCameras()
	{
		var items = this.cameras;
		return items?.Select(i => new HistoryManager.CameraItem(i.Key, i.Value.ToString()!))
			.ToArray();
	}
	
	public rrtt[] GetLenses(tll filter = null)
	{
		// Keeps only lenses named in the set returned for this filter, each with its current id.
		var available = rrllt.t.lrlr(filter, true);
		return this.lenses
			.Where(i => available.Contains(i.Value))
			.Select(i => new rrtt(i.Key, i.Value))
			.ToArray();
	}
	
	internal void SaveSelectedCamera(int cameraId)
	{
		if (this.cameras == null)
		{
			return;
		}
		
		// Saves the camera's text rather than its id, since ids are just list positions; an
		// unknown id clears the setting to null.
		if (cameraId == AnyId)
		{
			trt.rl.ttlt = "*";
		}
		else if (this.cameras.TryGetValue(cameraId, out var camera))
		{
			trt.rl.ttlt = camera.ToString();
		}
		else
		{
			trt.rl.ttlt = null;
		}
	}
	
	internal int? LoadSelectedCamera()
	{
		var saved = trt.rl.ttlt;
		if (saved == AnyName)
		{
			return (int?)AnyId;
		}
		// Returns an id only when exactly one camera's text equals the saved value; no match or
		// several matches yield null.
		return this.cameras
			?.Where(i => i.Value.ToString() == saved)
			.Select(i => i.Key)
			.ToArray() switch
		{
			[var id] => (int?)id,
			_ => null
		};
	}
	
	internal void SaveSelectedLens(int lensId)
	{
		if (this.lenses == null)
		{
			return;
		}
		
		if (lensId == AnyId)
		{
			trt.rl.ttrl = "*";
		}
		else if (this.lenses.TryGetValue(lensId, out var lens))
		{
			trt.rl.ttrl = lens;
		}
		else
		{
			trt.rl.ttrl = null;
		}
	}
	
	internal int? LoadSelectedLens()
	{
		var saved = trt.rl.ttrl;
		if (saved == AnyName)
		{
			return (int?)AnyId;
		}
		return this.lenses
			?.Where(i => i.Value == saved)
			.Select(i => i.Key)
			.ToArray() switch
		{
			[var id] => (int?)id,
			_ => null
		};
	}
	
	public rrrrll GetResult(uint resultId)
	{
		return rrllt.t.llrr(new tll
		{
			bzo = resultId,
		});
	}
	
	public IEnumerable<rrllr> GetEntries(int groupId)
	{
		return rrllt.t.lltr(new tll
		{
			tr = groupId
		});
	}
	
	/// <summary>
	/// rlll.l, rlll.rl and rlll.lt have no case here and become Unknown. FromTestType maps Unknown
	/// back to rlll.l, so rlll.lt round-trips to rlll.l.
	/// </summary>
	internal static rrrrll.TestTypes ToTestType(rlll testType)
	{
		return testType switch
		{
			rlll.t => rrrrll.TestTypes.AFConsistency,
			rlll.r => rrrrll.TestTypes.FullyAuto,
			rlll.ll => rrrrll.TestTypes.ApertureSharpness,
			rlll.lr => rrrrll.TestTypes.DustAnalysis,
			rlll.rr => rrrrll.TestTypes.MultiTest,
			rlll.rt => rrrrll.TestTypes.CalCheck,
			rlll.tl => rrrrll.TestTypes.MultiFile,
			rlll.tr => rrrrll.TestTypes.VRTest,
			rlll.llr => rrrrll.TestTypes.AFCheck,
			_ => rrrrll.TestTypes.Unknown
		};
	}
	
	internal static rlll FromTestType(rrrrll.TestTypes testType)
	{
		return testType switch
		{
			rrrrll.TestTypes.AFConsistency => rlll.t,
			rrrrll.TestTypes.FullyAuto => rlll.r,
			rrrrll.TestTypes.ApertureSharpness => rlll.ll,
			rrrrll.TestTypes.DustAnalysis => rlll.lr,
			rrrrll.TestTypes.MultiTest => rlll.rr,
			rrrrll.TestTypes.CalCheck => rlll.rt,
			rrrrll.TestTypes.MultiFile => rlll.tl,
			rrrrll.TestTypes.VRTest => rlll.tr,
			rrrrll.TestTypes.AFCheck => rlll.llr,
			_ => rlll.l
		};
	}
	
	/// <summary>
	/// Brand comes from the text before its last '(', minus one character and trimmed, so "Foo X1
	/// (42)" gives "Foo X1". Text without '(' at index 1 or later makes the constructor throw
	/// ArgumentOutOfRangeException.
	/// </summary>
	internal class CameraItem(int key, string text)
	{
		public string Name => this.name;
		public int Id => this.id;
		public trllrl Brand => this.brand;
		
		private readonly string name = text;
		private readonly int id = key;
		private readonly trllrl brand = trllrl.lr(text.Substring(0, text.LastIndexOf('(') - 1).Trim());
	}
}
