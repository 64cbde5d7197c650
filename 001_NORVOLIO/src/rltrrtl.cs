/// <summary>
/// A value that turns itself into one complete binary record and back. rtt returns the record;
/// tll fills this instance from a record that rtt produced (see rltrtll, rltrrrl).
/// </summary>
public interface rltrrtl
{
	byte[] rtt();

	void tll(byte[] data);
}
