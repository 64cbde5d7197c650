/*
 * Contract for an indexed collection of tltltr snapshots that tracks unsaved changes. The
 * collection can be loaded from a path and saved back to its file path.
 */
namespace NORVOLIO;

internal interface ICameraSnapshotCollection
{
	bool HasChanges { get; }
	int? Add(tltltr snapshot, bool overwrite);
	int Count { get; }
	long? TotalSize { get; }
	System.Collections.Generic.Dictionary<int, NORVOLIO.Cameras.Settings.CameraSnapshotSummary> GetSummaries();
	tltltr Get(int index);
	bool Remove(int index);
	bool Clear();
	bool Replace(int index, tltltr snapshot);
	bool Select(int index);
	string FilePath { get; }
	bool Load(string path);
	bool Save();
}
