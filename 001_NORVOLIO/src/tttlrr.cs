/*
 * Declares one part of an internal class, derived from ttrtll, that holds 217 private static
 * tables mapping object keys to strings, plus one table mapping uint keys to ttrrtt values. Every
 * field is static and readonly. The tables therefore belong to the type rather than to any
 * instance, and they can be assigned only while the type is being initialized. Creating an
 * instance does no work of its own: the parameterless constructor passes the uint-keyed table and
 * a fixed string to the ttrtll constructor. The type initializer finishes before the first
 * instance constructor runs, so the table handed to the base has already been through any
 * initializer of this class.
 */
using System.Collections.Generic;
internal partial class tttlrr : ttrtll
{
    /// <summary>
    /// Each object-keyed table compares keys through object.Equals and GetHashCode via the default
    /// comparer, so the runtime type of a key matters. A boxed int 5 and a boxed long 5 are
    /// different keys. Two equal strings with the same text are the same key. Instances of a class
    /// that does not override Equals match only when they are the same reference.
    /// </summary>
    private static readonly System.Collections.Generic.Dictionary<object, string> l;
    private static readonly System.Collections.Generic.Dictionary<object, string> r;
    private static readonly System.Collections.Generic.Dictionary<object, string> trtll;
    private static readonly System.Collections.Generic.Dictionary<object, string> t;
    private static readonly System.Collections.Generic.Dictionary<object, string> ll;
    private static readonly System.Collections.Generic.Dictionary<object, string> lr;
    private static readonly System.Collections.Generic.Dictionary<object, string> lt;
    private static readonly System.Collections.Generic.Dictionary<object, string> rl;
    private static readonly System.Collections.Generic.Dictionary<object, string> ltltt;
    private static readonly System.Collections.Generic.Dictionary<object, string> rrlrr;
    private static readonly System.Collections.Generic.Dictionary<object, string> rr;
    private static readonly System.Collections.Generic.Dictionary<object, string> tl;
    private static readonly System.Collections.Generic.Dictionary<object, string> tt;
    private static readonly System.Collections.Generic.Dictionary<object, string> llr;
    private static readonly System.Collections.Generic.Dictionary<object, string> llt;
    private static readonly System.Collections.Generic.Dictionary<object, string> tltlr;
    private static readonly System.Collections.Generic.Dictionary<object, string> tltll;
    private static readonly System.Collections.Generic.Dictionary<object, string> lrt;
    private static readonly System.Collections.Generic.Dictionary<object, string> ltrll;
    private static readonly System.Collections.Generic.Dictionary<object, string> ttt;
    private static readonly System.Collections.Generic.Dictionary<object, string> llll;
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
    /// The same lookup rules hold for every table of this shape. Any read, write or Remove with a
    /// null key throws ArgumentNullException before the table is searched. A null string value, by
    /// contrast, may be stored and returned.
    /// </summary>
    private static readonly System.Collections.Generic.Dictionary<object, string> norvolio;
    private static readonly System.Collections.Generic.Dictionary<object, string> rtt;
    private static readonly System.Collections.Generic.Dictionary<object, string> tll;
    private static readonly System.Collections.Generic.Dictionary<object, string> ttl;
    private static readonly System.Collections.Generic.Dictionary<object, string> trtlr;
    private static readonly System.Collections.Generic.Dictionary<object, string> ttr;
    private static readonly System.Collections.Generic.Dictionary<object, string> trr;
    private static readonly System.Collections.Generic.Dictionary<object, string> ltrlr;
    private static readonly System.Collections.Generic.Dictionary<object, string> trt;
    private static readonly System.Collections.Generic.Dictionary<object, string> llrll;
    private static readonly System.Collections.Generic.Dictionary<object, string> rtltr;
    private static readonly System.Collections.Generic.Dictionary<object, string> rltrt;
    private static readonly System.Collections.Generic.Dictionary<object, string> rlttr;
    private static readonly System.Collections.Generic.Dictionary<object, string> rtrrl;
    private static readonly System.Collections.Generic.Dictionary<object, string> rtrrr;
    private static readonly System.Collections.Generic.Dictionary<object, string> rtrll;
    private static readonly System.Collections.Generic.Dictionary<object, string> rllrr;
    private static readonly System.Collections.Generic.Dictionary<object, string> rlrl;
    private static readonly System.Collections.Generic.Dictionary<object, string> tlr;
    private static readonly System.Collections.Generic.Dictionary<object, string> rtrlr;
    private static readonly System.Collections.Generic.Dictionary<object, string> ltrlt;
    private static readonly System.Collections.Generic.Dictionary<object, string> lrlr;
    private static readonly System.Collections.Generic.Dictionary<object, string> ltrrr;
    private static readonly System.Collections.Generic.Dictionary<object, string> rtrrt;
    private static readonly System.Collections.Generic.Dictionary<object, string> tltrl;
    private static readonly System.Collections.Generic.Dictionary<object, string> trlrt;
    private static readonly System.Collections.Generic.Dictionary<object, string> trltl;
    private static readonly System.Collections.Generic.Dictionary<object, string> trltr;
    private static readonly System.Collections.Generic.Dictionary<object, string> llrlt;
    private static readonly System.Collections.Generic.Dictionary<object, string> trrtr;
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
    private static readonly System.Collections.Generic.Dictionary<object, string> rtrtt;
    private static readonly System.Collections.Generic.Dictionary<object, string> lrrrt;
    private static readonly System.Collections.Generic.Dictionary<object, string> rlttl;
    private static readonly System.Collections.Generic.Dictionary<object, string> rlttt;
    private static readonly System.Collections.Generic.Dictionary<object, string> rtrtl;
    private static readonly System.Collections.Generic.Dictionary<object, string> rtrtr;
    private static readonly System.Collections.Generic.Dictionary<object, string> rttll;
    private static readonly System.Collections.Generic.Dictionary<object, string> rttrl;
    private static readonly System.Collections.Generic.Dictionary<object, string> rtllt;
    private static readonly System.Collections.Generic.Dictionary<object, string> llttl;
    private static readonly System.Collections.Generic.Dictionary<object, string> llrt;
    private static readonly System.Collections.Generic.Dictionary<object, string> ltrtt;
    private static readonly System.Collections.Generic.Dictionary<object, string> lltl;
    private static readonly System.Collections.Generic.Dictionary<object, string> lltr;
    private static readonly System.Collections.Generic.Dictionary<object, string> lttll;
    private static readonly System.Collections.Generic.Dictionary<object, string> lttlr;
    /// <summary>
    /// Reading a key that is not present through the indexer throws KeyNotFoundException, while
    /// TryGetValue returns false and sets the out string to null. Adding a key that is already
    /// present with Add throws ArgumentException, but assigning through the indexer silently
    /// replaces the old string. For example, assigning "b" to key 1 after "a" leaves only "b" under
    /// key 1.
    /// </summary>
    private static readonly System.Collections.Generic.Dictionary<object, string> lttlt;
    private static readonly System.Collections.Generic.Dictionary<object, string> rlrlr;
    private static readonly System.Collections.Generic.Dictionary<object, string> rttrt;
    private static readonly System.Collections.Generic.Dictionary<object, string> lrlt;
    private static readonly System.Collections.Generic.Dictionary<object, string> lrrr;
    private static readonly System.Collections.Generic.Dictionary<object, string> lrrt;
    private static readonly System.Collections.Generic.Dictionary<object, string> lrtt;
    private static readonly System.Collections.Generic.Dictionary<object, string> trrtt;
    private static readonly System.Collections.Generic.Dictionary<object, string> lrtr;
    private static readonly System.Collections.Generic.Dictionary<object, string> ltlr;
    private static readonly System.Collections.Generic.Dictionary<object, string> ltlt;
    private static readonly System.Collections.Generic.Dictionary<object, string> lrlll;
    private static readonly System.Collections.Generic.Dictionary<object, string> ltrr;
    private static readonly System.Collections.Generic.Dictionary<object, string> trrlr;
    private static readonly System.Collections.Generic.Dictionary<object, string> ltrt;
    private static readonly System.Collections.Generic.Dictionary<object, string> rtttl;
    private static readonly System.Collections.Generic.Dictionary<object, string> rtttr;
    private static readonly System.Collections.Generic.Dictionary<object, string> rtttt;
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
    private static readonly System.Collections.Generic.Dictionary<object, string> tlttr;
    private static readonly System.Collections.Generic.Dictionary<object, string> tlrtl;
    /// <summary>
    /// The readonly modifier fixes only which dictionary each field refers to, not what the
    /// dictionary holds. Entries can still be added, changed or removed through the field at any
    /// time after initialization. Dictionary itself takes no locks, so any writes made while other
    /// code reads the same table must be coordinated by the caller.
    /// </summary>
    private static readonly System.Collections.Generic.Dictionary<object, string> rltr;
    private static readonly System.Collections.Generic.Dictionary<object, string> rtll;
    private static readonly System.Collections.Generic.Dictionary<object, string> rlrlt;
    private static readonly System.Collections.Generic.Dictionary<object, string> rtlr;
    private static readonly System.Collections.Generic.Dictionary<object, string> rtlt;
    private static readonly System.Collections.Generic.Dictionary<object, string> rtrl;
    private static readonly System.Collections.Generic.Dictionary<object, string> tlrtr;
    private static readonly System.Collections.Generic.Dictionary<object, string> trtlt;
    private static readonly System.Collections.Generic.Dictionary<object, string> rrrr;
    private static readonly System.Collections.Generic.Dictionary<object, string> rtrr;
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
    private static readonly System.Collections.Generic.Dictionary<object, string> trlr;
    private static readonly System.Collections.Generic.Dictionary<object, string> trlt;
    private static readonly System.Collections.Generic.Dictionary<object, string> trrl;
    private static readonly System.Collections.Generic.Dictionary<object, string> trrr;
    private static readonly System.Collections.Generic.Dictionary<object, string> lrlrr;
    private static readonly System.Collections.Generic.Dictionary<object, string> lrlrt;
    private static readonly System.Collections.Generic.Dictionary<object, string> lrltl;
    private static readonly System.Collections.Generic.Dictionary<object, string> lrltr;
    private static readonly System.Collections.Generic.Dictionary<object, string> lrltt;
    private static readonly System.Collections.Generic.Dictionary<object, string> lrrll;
    private static readonly System.Collections.Generic.Dictionary<object, string> lrrlr;
    private static readonly System.Collections.Generic.Dictionary<object, string> lrrlt;
    private static readonly System.Collections.Generic.Dictionary<object, string> lrrrl;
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
    /// <summary>
    /// Static field initializers within one declaration run in textual order, before any static
    /// constructor body. If one initializer reads another field declared further down, it sees
    /// null. The relative order of initializers placed in different partial declarations is not
    /// defined by the language, so an initializer should not depend on a field set in another part.
    /// </summary>
    private static readonly System.Collections.Generic.Dictionary<object, string> ttlr;
    private static readonly System.Collections.Generic.Dictionary<object, string> rrlrt;
    private static readonly System.Collections.Generic.Dictionary<object, string> ttrr;
    private static readonly System.Collections.Generic.Dictionary<object, string> lrrtl;
    private static readonly System.Collections.Generic.Dictionary<object, string> tttr;
    private static readonly System.Collections.Generic.Dictionary<object, string> tttt;
    private static readonly System.Collections.Generic.Dictionary<object, string> lllll;
    private static readonly System.Collections.Generic.Dictionary<object, string> llllr;
    private static readonly System.Collections.Generic.Dictionary<object, string> llllt;
    private static readonly System.Collections.Generic.Dictionary<object, string> lllrl;
    private static readonly System.Collections.Generic.Dictionary<object, string> lllrr;
    private static readonly System.Collections.Generic.Dictionary<object, string> lllrt;
    private static readonly System.Collections.Generic.Dictionary<object, string> llltl;
    private static readonly System.Collections.Generic.Dictionary<object, string> rrlll;
    private static readonly System.Collections.Generic.Dictionary<object, string> lrrtr;
    private static readonly System.Collections.Generic.Dictionary<object, string> trtrl;
    private static readonly System.Collections.Generic.Dictionary<object, string> trtrr;
    private static readonly System.Collections.Generic.Dictionary<object, string> trtrt;
    private static readonly System.Collections.Generic.Dictionary<object, string> trttl;
    private static readonly System.Collections.Generic.Dictionary<object, string> trttr;
    private static readonly System.Collections.Generic.Dictionary<object, string> trttt;
    /// <summary>
    /// This is the last of the 217 object-keyed string tables. All of them share the lookup,
    /// mutation and initialization rules described above. From here on only the uint-keyed table
    /// and the constructor remain.
    /// </summary>
    private static readonly System.Collections.Generic.Dictionary<object, string> ttlll;
    /// <summary>
    /// Keyed by uint, so lookups use plain numeric equality with no boxing-type concerns: 7u is one
    /// key no matter how it was computed. This is the only field the shown code reads, as the first
    /// argument to the base constructor. Because it is static, every tttlrr instance passes the
    /// same dictionary reference.
    /// </summary>
    private static readonly System.Collections.Generic.Dictionary<uint, ttrrtt> llltt;
    /// <summary>
    /// The base call supplies the shared llltt reference and the literal "01/26314", and the empty
    /// body adds nothing after ttrtll's constructor returns. Since the type initializer has already
    /// run, llltt holds whatever its initializer or the static constructor assigned. Any exception
    /// thrown during that initialization surfaces here as TypeInitializationException on every
    /// later attempt to construct the type.
    /// </summary>
    public tttlrr() : base(llltt, "01/26314")
    {
    }
}
