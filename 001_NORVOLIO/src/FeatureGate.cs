/*
 * Decides whether feature keys are enabled from option bits and an override value held by the
 * LicenceFlagStore singleton. Evaluate maps each key to a rule whose nullable answer IsEnabled,
 * IsKnown and GetSupportedKeys read. The other properties fold the same store reads into mode,
 * outcome and severity summaries, querying the store again on every access.
 */
using System;
using System.Collections.Generic;

using NORVOLIO.Debugging;

internal static partial class FeatureGate {

	private static readonly Logger logger = LogManager.GetCurrentClassLogger();

	/// <summary>
	/// Null when the override cannot be read; otherwise the stored value, true or false.
	/// </summary>
	private static bool? StoredState => LicenceFlagStore.Instance().TryGetOverride(out var l) == LicenceFlagStore.ResultCode.Success ? l : default;
	private static bool IsFlagSet(StateFlags l) => LicenceFlagStore.Instance().CheckFlag((uint) l) == LicenceFlagStore.ResultCode.Success;

	internal static bool IsEnabled(Key l) => Query(l).GetValueOrDefault();
	/// <summary>
	/// True for any key the switch in Evaluate handles, even while that key is disabled.
	/// </summary>
	internal static bool IsKnown(Key l) => Query(l).HasValue;

	private static bool? Query(Key l) => Evaluate(l);

	private static bool? Evaluate(Key l) {

		switch (l) {

			// An active override turns these three keys on; when the guard fails they fall through
			// to the Busy check below.
			case Key.Option0 when IsStateActive:
			case Key.Option1 when IsStateActive:
			case Key.Option4 when IsStateActive:
				return true;
			case Key.Option0:
			case Key.Option1:
			case Key.Option2:
			case Key.Option3:
			case Key.Option4:
			case Key.Option16:
				return IsFlagSet(StateFlags.Busy);
			case Key.Option5:
			case Key.Option6:
			case Key.Option7:
			case Key.Option8:
			case Key.Option9:
			case Key.Option10:
			case Key.Option11:
			case Key.Option12:
			case Key.Option13:
			case Key.Option14:
			case Key.Option15:
			case Key.Option17:
			case Key.Option18:
			case Key.Option19:
			case Key.Option20:
			case Key.Option21:
			case Key.Option22:
			case Key.Option23:
				return IsUnlocked || IsDebugMode;
			// A null return lets IsKnown and GetSupportedKeys tell an unhandled key apart from a
			// disabled one.
			default: logger.Critical(Messages.Get(11091)); return default;
		}
	}

	internal static IEnumerable<Key> GetSupportedKeys() {
		List<Key> l = [];
		// Unhandled keys are skipped, each logging a critical message during the scan.
		foreach (Key r in Enum.GetValues(typeof(Key))) if (IsKnown(r)) l.Add(r);
		return l;
	}

	/// <summary>
	/// Is the current backend requested supported by the compile-time environment? (e. g. LINUX or Windows, etc.)
	/// </summary>
	internal static bool IsReady => LicenceFlagStore.GetPlatform() == LicenceFlagStore.PlatformKind.Native;

	internal static bool IsReadyAndAvailable => IsUnlocked && IsReady;

	private static bool IsOptionSet(uint l) => LicenceFlagStore.Instance().CheckFlag(l) == LicenceFlagStore.ResultCode.Success;

	public static bool IsDebugMode => IsOptionSet(38);

	/// <summary>
	/// Needs option 6 set and option 32 clear; IsAvailable follows the same pattern with options 2
	/// and 4.
	/// </summary>
	public static bool IsUnlocked => IsOptionSet(6) && !IsOptionSet(32);

	public static bool IsAvailable => IsOptionSet(2) && !IsOptionSet(4);

	public static bool IsEditable => IsFlagSet(StateFlags.Ready) && !IsFlagSet(StateFlags.Busy);

	public static bool IsStateSet => StoredState == true;

	public static bool IsStateActive => IsStateSet;

	public static Mode CurrentMode {
		get {
			if (IsOptionSet(2)) return Mode.Primary;
			if (IsStateSet) return Mode.Secondary;
			return Mode.Unknown;
		}
	}

	public static Outcome LastOutcome {
		get {
			LicenceFlagStore.ResultCode l = LicenceFlagStore.Instance().TryGetLastResult(out uint _);
			if (l == LicenceFlagStore.ResultCode.None) return Outcome.Cancelled;
			// On success the mode decides: no mode yields Success, while either known mode yields
			// Failed.
			if (l == LicenceFlagStore.ResultCode.Success) {
				Mode r = CurrentMode;
				if (r == Mode.Unknown) return Outcome.Success;
				if (r == Mode.Primary || r == Mode.Secondary) return Outcome.Failed;
				return Outcome.Skipped;
			}
			if (l == LicenceFlagStore.ResultCode.Pending) return Outcome.Partial;
			// Any result code other than None, Success or Pending is logged and reported as
			// TimedOut.
			logger.Error(Messages.Get(10311));
			return Outcome.TimedOut;
		}
	}

	internal static Severity CurrentLevel {
		get {
			// The first true check wins, so an available gate reports Minor even when debug mode
			// is also on.
			if (IsAvailable) return Severity.Minor;
			if (IsUnlocked) return Severity.Moderate;
			if (IsDebugMode) return Severity.Major;
			if (IsStateActive) return Severity.Fatal;
			if (IsStateSet) return Severity.Severe;
			return Severity.None;
		}
	}

	private enum StateFlags : uint { None = 0, Ready = 1, Busy = 2, Paused = 4, Locked = 8, Hidden = 16, Frozen = 32, Muted = 64, Pinned = 128, DebugOnly = 1073741824, }

	[SourceMarker]
	internal enum Severity { None = 0, Minor = 1, Moderate = 2, Major = 3, Severe = 4, Fatal = 5, }
	[SourceMarker]
	internal enum Mode { Unknown = 0, Primary = 1, Secondary = 2, }
	[SourceMarker]
	internal enum Outcome { Success = 0, Partial = 1, Failed = 2, Cancelled = 3, Skipped = 4, TimedOut = 5, }
}
