/// <summary>
/// Reads a record written through rltrrrt; rltrrrl is the implementation. Disposing releases the
/// record.
/// </summary>
public interface rltrrrr : IDisposable
{
	byte lrrrtl();
	byte? lrrrtr();
	sbyte lrrrtt();
	sbyte? lrrtll();
	double lrrtlr();
	double? lrrtlt();
	float lrrtrl();
	bool lrrtrt();
	string lrrttl();
	int lrrttr();
	ushort lrrttt();
	short? lrtllr();
	uint[] lrtlrr();
	byte[] lrtltl();
	uint lrtltr();
	int? lrtltt();
	uint? lrtrll();
	bool? lrtrtr();
	DateTime lrtrtt();
	DateTime? lrttll();
	TimeSpan? lrttlt();
	T lrttrl<T>() where T : struct, rltrrtl;
	T? lrttrr<T>() where T : struct, rltrrtl;
	T lrttrt<T>() where T : class, rltrrtl, new();
	List<T> lrtttl<T>() where T : class, rltrrtl, new();
	List<T> lrtttr<T>() where T : struct, rltrrtl;
	T[] lrtttt<T>() where T : class, rltrrtl, new();
	T[] ltllll<T>() where T : struct, rltrrtl;
	string[] ltlltr();
	T ltlltt<T>(T defaultValue);
	T ltlltt<T>();
}
