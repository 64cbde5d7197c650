/*
 * Disposable camera settings access with Open, Close and Reset, a busy flag, and typed lookup by
 * index.
 */
using NORVOLIO.Cameras.Settings;
using System;

namespace NORVOLIO;

internal interface ICmsTestCameraProperties : System.IDisposable
{
	int Count { get; }
	bool IsOpen { get; }
	void Open();
	void Close();
	void Reset();
	bool IsBusy { get; }
	T Get<T>(rlrtrrr setting, int index) where T : rlrtrrr;
}
