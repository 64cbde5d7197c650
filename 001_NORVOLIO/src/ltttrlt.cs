using System.Collections;
using System.Collections.Generic;

/// <summary>
/// The last t values added (l), oldest first: adding to a full window drops its oldest value.
/// </summary>
internal class ltttrlt<T> : IEnumerable<T>
{
	private readonly Queue<T> values = new Queue<T>();

	public readonly int t;

	public ltttrlt(int l)
	{
		t = l;
	}

	public int Count => values.Count;

	public void l(T l)
	{
		values.Enqueue(l);
		while (values.Count > t)
			values.Dequeue();
	}

	public IEnumerator<T> GetEnumerator() => values.GetEnumerator();

	IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
}
