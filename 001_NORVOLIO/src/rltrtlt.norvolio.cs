/// <summary>
/// Base for tag-driven formats: t writes a ushort tag and a nested object only when the object is
/// non-null. ll reads tags until endTag, passing each to trrll, which must consume that tag's
/// payload.
/// </summary>
abstract class rltrtlt : rltrrtt
{
	private readonly ushort endTag;

	public rltrtlt(byte version, ushort endTag): base(version, true)
	{
		this.endTag = endTag;
	}

	protected void l(rltrrrt writer, ushort tag)
	{
		writer.lrrltl(tag);
	}

	protected ushort r(rltrrrr reader)
	{
		return reader.lrrttt();
	}

	protected void t<T>(rltrrrt writer, ushort tag, T value) where T : class, rltrrtl
	{
		bool flag = value != null;
		if (flag)
		{
			this.l(writer, tag);
			writer.lrrrll(value);
		}
	}

	protected void ll(rltrrrr reader)
	{

		for (ushort tag = this.r(reader);;tag = this.r(reader) )
		{
			bool flag = tag == this.endTag;
			if (flag)
			{
				break;
			}
			this.trrll(reader, tag);
		}
	}

	protected abstract void trrll(rltrrrr reader, ushort tag);
}
