/// <summary>
/// Base for versioned objects whose reading first checks the stored version, then calls
/// DoDeserialisation.
/// </summary>
public abstract class rltrrtt : rltrtll
{
	protected rltrrtt(byte version, bool forceImplementation = true) : base(version, forceImplementation)
	{
	}

	protected abstract void DoDeserialisation(rltrrrr reader);

	protected override void lrl(int version, rltrrrr reader)
	{
		this.l(version);
		this.DoDeserialisation(reader);
	}
}
