/*
 * Contract for a store of tests, results, cameras, sensors, history, minima, baselines, fleets,
 * kits, notes, groups, users and devices. InitializeAsync reports progress through a callback
 * taking a string and two integers, and completes with a success flag. GetState, IsAvailable and
 * IsEmpty report readiness. Most test queries take a tll filter, and many listings take
 * includeHidden so that hidden records can be left out. Tests are keyed by uint ids, and the same
 * ids also key notes and groups.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace NORVOLIO;

internal interface IRemoteStorage
{
	Task<bool> InitializeAsync(Action<string, int, int> progress);
	StorageState GetState();
	bool IsAvailable();
	/// <summary>
	/// GetUsage returns its figures as a pair of long values.
	/// </summary>
	System.ValueTuple<long, long> GetUsage();
	bool IsEmpty();
	IEnumerable<uint> GetIds(tll filter);
	IEnumerable<rrrrll> GetTests(tll filter);
	IReadOnlyList<rtrtr> GetSummaries(tll filter);
	rrrrll GetLatestTest(tll filter);
	rrrrll GetTest(uint id);
	bool DeleteTest(uint id);
	IEnumerable<rrllr> GetResults(tll filter);
	rrlrr[] GetCameras(bool includeHidden);
	string[] GetCameraNames(bool includeHidden);
	IEnumerable<string> GetLabels(tll filter, bool includeHidden);
	trllrl[] GetSensors(bool includeHidden, bool includeRetired);
	string[] GetSensorNames(bool includeHidden, bool includeRetired);
	/// <summary>
	/// Exists is keyed by the nested aox type of rrrrll rather than by a uint id.
	/// </summary>
	bool Exists(rrrrll.aox key);
	IEnumerable<string> GetOperators();
	IEnumerable<string> GetLocations();
	string GetPath(rrrrll test);
	bool Import(string path);
	/// <summary>
	/// Counts tests by attention value, returning a long total.
	/// </summary>
	long Count(CmsTestAttention attention);
	Dictionary<rrrrll.TestTypes, List<System.DateTime>> GetTestDates(bool includeHidden);
	/// <summary>
	/// History is limited to a date range and to the given test types, and can optionally include
	/// hidden records.
	/// </summary>
	IEnumerable<rlttl> GetHistory(System.DateTime from, System.DateTime to, rrrrll.TestTypes[] types,bool includeHidden);
	rlttl GetLatestHistory(bool includeHidden);
	IEnumerable<rlttt> GetMinima(bool includeHidden);
	IEnumerable<rrlll> GetBaselines(bool includeHidden);
	rltlt GetKit(string fleet, string name);
	rltrl GetFleet(string name);
	IEnumerable<rltlt> GetKits();
	IEnumerable<rltrl> GetFleets();
	void SetKitEnabled(string fleet, string kit, bool enabled);
	void RenameKit(string fleet, string kit, string newName);
	void MoveKit(string kit, string fromFleet, string toFleet);
	void SetFleetEnabled(string fleet, bool enabled);
	void RenameFleet(string fleet, string newName);
	void AddKit(string fleet, string kit);
	/// <summary>
	/// This is the batch form of SetKitEnabled; it takes string pairs and applies one enabled flag
	/// to all of them.
	/// </summary>
	void SetKitsEnabled(IEnumerable<System.ValueTuple<string, string>> kits, bool enabled);
	void SetFleetsEnabled(IEnumerable<string> fleets, bool enabled);
	IReadOnlyDictionary<uint, string> GetNotes(IEnumerable<uint> ids);
	void SetNotes(IEnumerable<uint> ids, string note);
	string GetSetting(string key, string defaultValue);
	IReadOnlyList<string> GetTags();
	System.Collections.Generic.HashSet<System.ValueTuple<string, string, string>> GetKitAliases();
	System.Collections.Generic.HashSet<System.ValueTuple<string, string>> GetFleetAliases();
	void SetAliases(IEnumerable<System.ValueTuple<string, string>> aliases, bool replace);
	IReadOnlyDictionary<uint, string> GetAllNotes();
	/// <summary>
	/// SetGroup places a test id in a named group with an integer order. The GetGroup lookup below
	/// returns either null or a name with a list of uint and int pairs.
	/// </summary>
	void SetGroup(uint id, string name, int order);
	(string,IReadOnlyList<(uint,int)>)? GetGroup(uint id);
	System.Collections.Generic.Dictionary<uint, string> GetGroups();
	IEnumerable<rltrr> GetUsers();
	IEnumerable<rltrt> GetDevices();
}
