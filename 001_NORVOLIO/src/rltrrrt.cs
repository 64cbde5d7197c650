/// <summary>
/// Writing side of the record serialiser (rltrrrl): typed values are appended in order and lrrlrt
/// returns the finished record.
/// </summary>
public interface rltrrrt
{
	void lrrltl(byte value);
	void lrrltl(byte? value);
	void lrrltl(sbyte value);
	void lrrltl(sbyte? value);
	void lrrltl(double value);
	void lrrltl(double? value);
	void lrrltl(float value);
	void lrrltl(float? value);
	void lrrltl(bool value);
	void lrrltl(bool? value);
	void lrrltl(string value);
	void lrrltl(int value);
	void lrrltl(short value);
	void lrrltl(short? value);
	void lrrltl(ushort? value);
	void lrrltl(uint value);
	void lrrltl(long value);
	void lrrltl(long[] value);
	void lrrltl(long? value);
	void lrrltl(ulong value);
	void lrrltl(ulong[] value);
	void lrrltl(ulong? value);
	void lrrltl(ushort value);
	void lrrltl(ushort[] value);
	void lrrltl(int[] value);
	void lrrltl(uint[] value);
	void lrrltl(byte[] value);
	void lrrltl(int? value);
	void lrrltl(uint? value);
	void lrrltl(DateTime value);
	void lrrltl(DateTime? value);
	void lrrltl(TimeSpan value);
	void lrrltl(TimeSpan? value);
	void lrrltr<T>(T value) where T : struct, rltrrtl;
	void lrrltt<T>(T? value) where T : struct, rltrrtl;
	void lrrrll(rltrrtl value);
	void lrrrlr<T>(List<T> value) where T : class, rltrrtl;
	void lrrrlt<T>(List<T> value) where T : struct, rltrrtl;
	void lrrrrl<T>(T[] value) where T : class, rltrrtl;
	void lrrrrr<T>(T[] value) where T : struct, rltrrtl;
	void lrrltl(List<DateTime> value);
	void lrrltl(List<double> value);
	void lrrltl(List<float> value);
	void lrrltl(float[] value);
	void lrrltl(double[] value);
	void lrrltl(double[,] value);
	void lrrltl(string[] value);
	void lrrrrt(Enum value);

	byte[] lrrlrt(bool dispose);
}
