namespace NORVOLIO.FoCal.Core
{
	/// <summary>
	/// A value the RDB writer and reader (rlttrr) store as a block of its own bytes: lrrrl gives
	/// the bytes and lrrrr fills the value back from them.
	/// </summary>
	internal interface rltttt
	{
		byte[] lrrrl();

		void lrrrr(byte[] data);
	}
}
