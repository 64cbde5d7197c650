/// <summary>
/// A lens data record of the reference database: the key of the lens and kind of data (l, given
/// by t()), and where its data blob lies in the database stream (r: offset, ll: length in bytes).
/// </summary>
internal class rrltrl
{
	public string l;
	public long r;
	public int ll;

	public string t() => this.l;
}
