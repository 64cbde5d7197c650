
partial class ttrtrr : ttrtll
{
	/// <summary>
	/// Every table in this list is static readonly, so the field itself can be assigned only by a
	/// static initializer or static constructor of this type. The Dictionary it points to still
	/// stays mutable after that, and one copy is shared by every ttrtrr instance and every thread.
	/// Dictionary is not safe for concurrent writes, so any code that adds to or removes from one
	/// of these tables while others read it needs its own locking.
	/// </summary>
	private static readonly System.Collections.Generic.Dictionary<object, string> l;
	/// <summary>
	/// Keys are typed as object, so the default comparer calls each key's own Equals and
	/// GetHashCode. A boxed int 5 and a boxed long 5 are therefore two different keys, because
	/// Int32.Equals(object) returns false for a boxed Int64. String keys compare by value with
	/// ordinal rules, so "A" and "a" are different keys.
	/// </summary>
	private static readonly System.Collections.Generic.Dictionary<object, string> tltll;
	/// <summary>
	/// A null key makes Add, the indexer and TryGetValue throw ArgumentNullException. A null value
	/// is allowed, so finding a key can still return a null string.
	/// </summary>
	private static readonly System.Collections.Generic.Dictionary<object, string> r;
	/// <summary>
	/// Reading a missing key through the indexer throws KeyNotFoundException, and TryGetValue
	/// returns false instead. Assigning through the indexer replaces an existing entry, while Add
	/// throws ArgumentException on a duplicate key.
	/// </summary>
	private static readonly System.Collections.Generic.Dictionary<object, string> t;
	private static readonly System.Collections.Generic.Dictionary<object, string> ll;
	private static readonly System.Collections.Generic.Dictionary<object, string> lr;
	private static readonly System.Collections.Generic.Dictionary<object, string> lt;
	private static readonly System.Collections.Generic.Dictionary<object, string> rl;
	private static readonly System.Collections.Generic.Dictionary<object, string> ltltt;
	private static readonly System.Collections.Generic.Dictionary<object, string> ltrll;
	private static readonly System.Collections.Generic.Dictionary<object, string> llll;
	private static readonly System.Collections.Generic.Dictionary<object, string> lrrtr;
	private static readonly System.Collections.Generic.Dictionary<object, string> rrlrr;
	private static readonly System.Collections.Generic.Dictionary<object, string> rr;
	private static readonly System.Collections.Generic.Dictionary<object, string> llr;
	private static readonly System.Collections.Generic.Dictionary<object, string> llt;
	private static readonly System.Collections.Generic.Dictionary<object, string> tltlr;
	private static readonly System.Collections.Generic.Dictionary<object, string> lrt;
	private static readonly System.Collections.Generic.Dictionary<object, string> ttt;
	private static readonly System.Collections.Generic.Dictionary<object, string> lllr;
	private static readonly System.Collections.Generic.Dictionary<object, string> ltr;
	private static readonly System.Collections.Generic.Dictionary<object, string> ltt;
	private static readonly System.Collections.Generic.Dictionary<object, string> rll;
	private static readonly System.Collections.Generic.Dictionary<object, string> rlr;
	private static readonly System.Collections.Generic.Dictionary<object, string> rlt;
	private static readonly System.Collections.Generic.Dictionary<object, string> rrl;
	private static readonly System.Collections.Generic.Dictionary<object, string> rrr;
	private static readonly System.Collections.Generic.Dictionary<object, string> rrt;
	/// <summary>
	/// This field is one more table of the same shape as its neighbours. It is object-keyed,
	/// string-valued and shared by the whole type.
	/// </summary>
	private static readonly System.Collections.Generic.Dictionary<object, string> norvolio;
	private static readonly System.Collections.Generic.Dictionary<object, string> rtt;
	private static readonly System.Collections.Generic.Dictionary<object, string> tll;
	private static readonly System.Collections.Generic.Dictionary<object, string> ttl;
	private static readonly System.Collections.Generic.Dictionary<object, string> ttr;
	private static readonly System.Collections.Generic.Dictionary<object, string> trr;
	private static readonly System.Collections.Generic.Dictionary<object, string> ltrlr;
	private static readonly System.Collections.Generic.Dictionary<object, string> trt;
	private static readonly System.Collections.Generic.Dictionary<object, string> llrll;
	private static readonly System.Collections.Generic.Dictionary<object, string> rtltr;
	private static readonly System.Collections.Generic.Dictionary<object, string> rltrt;
	private static readonly System.Collections.Generic.Dictionary<object, string> rlttr;
	private static readonly System.Collections.Generic.Dictionary<object, string> rtrll;
	private static readonly System.Collections.Generic.Dictionary<object, string> rllrr;
	private static readonly System.Collections.Generic.Dictionary<object, string> tltlt;
	private static readonly System.Collections.Generic.Dictionary<object, string> rlrl;
	private static readonly System.Collections.Generic.Dictionary<object, string> tlr;
	private static readonly System.Collections.Generic.Dictionary<object, string> rtrlr;
	private static readonly System.Collections.Generic.Dictionary<object, string> ltrlt;
	private static readonly System.Collections.Generic.Dictionary<object, string> rtrlt;
	private static readonly System.Collections.Generic.Dictionary<object, string> rtrrl;
	private static readonly System.Collections.Generic.Dictionary<object, string> rtrrr;
	private static readonly System.Collections.Generic.Dictionary<object, string> lrlr;
	private static readonly System.Collections.Generic.Dictionary<object, string> ltrrr;
	private static readonly System.Collections.Generic.Dictionary<object, string> rtrrt;
	private static readonly System.Collections.Generic.Dictionary<object, string> tltrl;
	private static readonly System.Collections.Generic.Dictionary<object, string> llrlt;
	private static readonly System.Collections.Generic.Dictionary<object, string> lrll;
	private static readonly System.Collections.Generic.Dictionary<object, string> lltt;
	private static readonly System.Collections.Generic.Dictionary<object, string> ltrrt;
	private static readonly System.Collections.Generic.Dictionary<object, string> llrrl;
	private static readonly System.Collections.Generic.Dictionary<object, string> llrrr;
	private static readonly System.Collections.Generic.Dictionary<object, string> llrrt;
	private static readonly System.Collections.Generic.Dictionary<object, string> llrtl;
	private static readonly System.Collections.Generic.Dictionary<object, string> llrtr;
	private static readonly System.Collections.Generic.Dictionary<object, string> llrtt;
	private static readonly System.Collections.Generic.Dictionary<object, string> lltll;
	private static readonly System.Collections.Generic.Dictionary<object, string> lltlr;
	private static readonly System.Collections.Generic.Dictionary<object, string> lltlt;
	private static readonly System.Collections.Generic.Dictionary<object, string> lltrl;
	private static readonly System.Collections.Generic.Dictionary<object, string> ltrtl;
	private static readonly System.Collections.Generic.Dictionary<object, string> lltrt;
	private static readonly System.Collections.Generic.Dictionary<object, string> rrttr;
	private static readonly System.Collections.Generic.Dictionary<object, string> ltrtr;
	private static readonly System.Collections.Generic.Dictionary<object, string> rrttt;
	private static readonly System.Collections.Generic.Dictionary<object, string> rrrl;
	private static readonly System.Collections.Generic.Dictionary<object, string> rtrtl;
	private static readonly System.Collections.Generic.Dictionary<object, string> rtrtr;
	private static readonly System.Collections.Generic.Dictionary<object, string> rtrtt;
	private static readonly System.Collections.Generic.Dictionary<object, string> lrrrt;
	private static readonly System.Collections.Generic.Dictionary<object, string> rlttl;
	private static readonly System.Collections.Generic.Dictionary<object, string> rlttt;
	private static readonly System.Collections.Generic.Dictionary<object, string> rttll;
	private static readonly System.Collections.Generic.Dictionary<object, string> rttrl;
	private static readonly System.Collections.Generic.Dictionary<object, string> rttrr;
	private static readonly System.Collections.Generic.Dictionary<object, string> tltrr;
	private static readonly System.Collections.Generic.Dictionary<object, string> rtllt;
	private static readonly System.Collections.Generic.Dictionary<object, string> llttl;
	private static readonly System.Collections.Generic.Dictionary<object, string> llrt;
	private static readonly System.Collections.Generic.Dictionary<object, string> ltrtt;
	private static readonly System.Collections.Generic.Dictionary<object, string> lltl;
	private static readonly System.Collections.Generic.Dictionary<object, string> lltr;
	private static readonly System.Collections.Generic.Dictionary<object, string> lttll;
	private static readonly System.Collections.Generic.Dictionary<object, string> lttlr;
	private static readonly System.Collections.Generic.Dictionary<object, string> lttlt;
	private static readonly System.Collections.Generic.Dictionary<object, string> rlrlr;
	private static readonly System.Collections.Generic.Dictionary<object, string> rttrt;
	/// <summary>
	/// Within one part of a partial class, static field initializers run in the order the fields
	/// are written. Across separate partial parts that order is not defined by the language. If an
	/// initializer reads another of these fields, moving declarations can change what it sees.
	/// </summary>
	private static readonly System.Collections.Generic.Dictionary<object, string> lrrr;
	private static readonly System.Collections.Generic.Dictionary<object, string> lrrt;
	private static readonly System.Collections.Generic.Dictionary<object, string> lrtt;
	private static readonly System.Collections.Generic.Dictionary<object, string> lrtr;
	private static readonly System.Collections.Generic.Dictionary<object, string> ltlr;
	private static readonly System.Collections.Generic.Dictionary<object, string> ltlt;
	private static readonly System.Collections.Generic.Dictionary<object, string> lrlll;
	private static readonly System.Collections.Generic.Dictionary<object, string> ltrr;
	private static readonly System.Collections.Generic.Dictionary<object, string> rtttl;
	private static readonly System.Collections.Generic.Dictionary<object, string> rtttr;
	private static readonly System.Collections.Generic.Dictionary<object, string> rtttt;
	private static readonly System.Collections.Generic.Dictionary<object, string> tllll;
	private static readonly System.Collections.Generic.Dictionary<object, string> rlllt;
	private static readonly System.Collections.Generic.Dictionary<object, string> lttt;
	private static readonly System.Collections.Generic.Dictionary<object, string> tlllr;
	private static readonly System.Collections.Generic.Dictionary<object, string> tlllt;
	private static readonly System.Collections.Generic.Dictionary<object, string> tllrl;
	private static readonly System.Collections.Generic.Dictionary<object, string> tllrr;
	private static readonly System.Collections.Generic.Dictionary<object, string> tllrt;
	private static readonly System.Collections.Generic.Dictionary<object, string> tlltl;
	private static readonly System.Collections.Generic.Dictionary<object, string> tlltr;
	private static readonly System.Collections.Generic.Dictionary<object, string> rlll;
	private static readonly System.Collections.Generic.Dictionary<object, string> rllr;
	private static readonly System.Collections.Generic.Dictionary<object, string> rllt;
	private static readonly System.Collections.Generic.Dictionary<object, string> rlltl;
	private static readonly System.Collections.Generic.Dictionary<object, string> rlrr;
	private static readonly System.Collections.Generic.Dictionary<object, string> rlrt;
	private static readonly System.Collections.Generic.Dictionary<object, string> tlltt;
	private static readonly System.Collections.Generic.Dictionary<object, string> rltt;
	private static readonly System.Collections.Generic.Dictionary<object, string> rrll;
	private static readonly System.Collections.Generic.Dictionary<object, string> tlrll;
	private static readonly System.Collections.Generic.Dictionary<object, string> tlrlr;
	private static readonly System.Collections.Generic.Dictionary<object, string> tlrlt;
	private static readonly System.Collections.Generic.Dictionary<object, string> tlrrl;
	private static readonly System.Collections.Generic.Dictionary<object, string> rrrll;
	private static readonly System.Collections.Generic.Dictionary<object, string> tlrrr;
	private static readonly System.Collections.Generic.Dictionary<object, string> tlrrt;
	private static readonly System.Collections.Generic.Dictionary<object, string> rtlrr;
	private static readonly System.Collections.Generic.Dictionary<object, string> rrlt;
	private static readonly System.Collections.Generic.Dictionary<object, string> rrrt;
	private static readonly System.Collections.Generic.Dictionary<object, string> rrtl;
	private static readonly System.Collections.Generic.Dictionary<object, string> lrllt;
	private static readonly System.Collections.Generic.Dictionary<object, string> tlrtl;
	private static readonly System.Collections.Generic.Dictionary<object, string> rltr;
	private static readonly System.Collections.Generic.Dictionary<object, string> rtll;
	private static readonly System.Collections.Generic.Dictionary<object, string> rtlr;
	private static readonly System.Collections.Generic.Dictionary<object, string> rtlt;
	private static readonly System.Collections.Generic.Dictionary<object, string> rtrl;
	private static readonly System.Collections.Generic.Dictionary<object, string> tlrtr;
	private static readonly System.Collections.Generic.Dictionary<object, string> rtrr;
	/// <summary>
	/// A readonly field cannot be reassigned outside type initialization, and such an assignment
	/// fails to compile. To replace the contents of a table at run time, call Clear and then Add on
	/// the existing instance.
	/// </summary>
	private static readonly System.Collections.Generic.Dictionary<object, string> rtrt;
	private static readonly System.Collections.Generic.Dictionary<object, string> rttl;
	private static readonly System.Collections.Generic.Dictionary<object, string> rlrrl;
	private static readonly System.Collections.Generic.Dictionary<object, string> rrrrt;
	private static readonly System.Collections.Generic.Dictionary<object, string> rtlrt;
	private static readonly System.Collections.Generic.Dictionary<object, string> rttr;
	private static readonly System.Collections.Generic.Dictionary<object, string> rlrrt;
	private static readonly System.Collections.Generic.Dictionary<object, string> rttt;
	private static readonly System.Collections.Generic.Dictionary<object, string> rrrrr;
	private static readonly System.Collections.Generic.Dictionary<object, string> tlrl;
	private static readonly System.Collections.Generic.Dictionary<object, string> tlrr;
	private static readonly System.Collections.Generic.Dictionary<object, string> tlrt;
	private static readonly System.Collections.Generic.Dictionary<object, string> tltl;
	private static readonly System.Collections.Generic.Dictionary<object, string> tltr;
	private static readonly System.Collections.Generic.Dictionary<object, string> tltt;
	private static readonly System.Collections.Generic.Dictionary<object, string> trll;
	private static readonly System.Collections.Generic.Dictionary<object, string> tltrt;
	private static readonly System.Collections.Generic.Dictionary<object, string> trlr;
	private static readonly System.Collections.Generic.Dictionary<object, string> trlt;
	private static readonly System.Collections.Generic.Dictionary<object, string> trrl;
	private static readonly System.Collections.Generic.Dictionary<object, string> trrr;
	private static readonly System.Collections.Generic.Dictionary<object, string> lrlrr;
	private static readonly System.Collections.Generic.Dictionary<object, string> lrrrr;
	private static readonly System.Collections.Generic.Dictionary<object, string> trrt;
	private static readonly System.Collections.Generic.Dictionary<object, string> trtl;
	private static readonly System.Collections.Generic.Dictionary<object, string> rlrtr;
	private static readonly System.Collections.Generic.Dictionary<object, string> rlrtt;
	private static readonly System.Collections.Generic.Dictionary<object, string> rltll;
	private static readonly System.Collections.Generic.Dictionary<object, string> rltlr;
	private static readonly System.Collections.Generic.Dictionary<object, string> rltlt;
	private static readonly System.Collections.Generic.Dictionary<object, string> ttrl;
	private static readonly System.Collections.Generic.Dictionary<object, string> rltrl;
	private static readonly System.Collections.Generic.Dictionary<object, string> rltrr;
	private static readonly System.Collections.Generic.Dictionary<object, string> ttlr;
	private static readonly System.Collections.Generic.Dictionary<object, string> rrlrt;
	private static readonly System.Collections.Generic.Dictionary<object, string> ttrr;
	private static readonly System.Collections.Generic.Dictionary<object, string> lrrtl;
	private static readonly System.Collections.Generic.Dictionary<object, string> tlrtt;
	private static readonly System.Collections.Generic.Dictionary<object, string> tttr;
	private static readonly System.Collections.Generic.Dictionary<object, string> tttt;
	private static readonly System.Collections.Generic.Dictionary<object, string> lllll;
	private static readonly System.Collections.Generic.Dictionary<object, string> llllr;
	private static readonly System.Collections.Generic.Dictionary<object, string> llllt;
	private static readonly System.Collections.Generic.Dictionary<object, string> lllrl;
	private static readonly System.Collections.Generic.Dictionary<object, string> lllrr;
	private static readonly System.Collections.Generic.Dictionary<object, string> lllrt;
	private static readonly System.Collections.Generic.Dictionary<object, string> llltl;
	private static readonly System.Collections.Generic.Dictionary<object, string> rrrrl;
	private static readonly System.Collections.Generic.Dictionary<object, string> ltlll;
	/// <summary>
	/// Enumerating one of these tables while it is being modified throws InvalidOperationException.
	/// Any loop that changes entries should first copy the keys out, for example into a list.
	/// </summary>
	private static readonly System.Collections.Generic.Dictionary<object, string> rrrr;
	/// <summary>
	/// Tables from the first one down to this one share the same rules: object keys, string values,
	/// and one static instance per table.
	/// </summary>
	private static readonly System.Collections.Generic.Dictionary<object, string> tlttl;
	/// <summary>
	/// Unlike the tables above, this one uses UInt32 keys, so lookups compare plain numbers from 0
	/// to 4294967295 with no boxed-type mismatches. Its values are ttrrtt objects rather than
	/// strings. It is the only one of these fields that the constructor below hands to the base
	/// class.
	/// </summary>
	private static readonly System.Collections.Generic.Dictionary<System.UInt32, ttrrtt> llltt;
	/// <summary>
	/// Each new ttrtrr passes the same dictionary reference to the ttrtll constructor, so a change
	/// made through one instance's base is seen by all of them. The type's static initialization
	/// completes before this constructor first runs. The string literal is interned, so every
	/// instance also receives the same string object.
	/// </summary>
	public ttrtrr() : base(llltt, "01/26314") { }
}
