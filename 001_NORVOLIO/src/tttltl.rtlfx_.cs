/*
 * Declares part of the partial class tttltl, a subclass of ttrtll whose state is a long run of
 * static lookup tables. Most tables map object keys to strings, and one maps uint keys to ttrrtt
 * values. Being static, every table is shared by all instances of tttltl rather than held per
 * object. The only behaviour here is the parameterless constructor, which passes the uint-keyed
 * table and a fixed string to the ttrtll constructor, where their use is decided. The fields are
 * static readonly, so they get their values once during type initialization, which the runtime
 * completes before the first instance is built.
 */
using System.Collections.Generic;

partial class tttltl : ttrtll
{
    /// <summary>
    /// Each of these maps accepts any object as a key, and Dictionary matches keys through that
    /// key's own Equals and GetHashCode. A boxed value therefore matches only the same type and
    /// value: a stored key of boxed int 5 is found by int 5, but not by boxed long 5L, because
    /// Int32.Equals(object) rejects a long. String keys compare by content, and other reference
    /// types compare by identity unless they override equality.
    /// </summary>
    static readonly Dictionary<object, string> l; 
    static readonly Dictionary<object, string> r; 
    static readonly Dictionary<object, string> t; 
    static readonly Dictionary<object, string> ll; 
    static readonly Dictionary<object, string> lr; 
    static readonly Dictionary<object, string> lt; 
    static readonly Dictionary<object, string> rl; 
    static readonly Dictionary<object, string> ltltt; 
    static readonly Dictionary<object, string> rrlrr; 
    static readonly Dictionary<object, string> rr; 
    static readonly Dictionary<object, string> lll; 
    static readonly Dictionary<object, string> llr; 
    static readonly Dictionary<object, string> llt; 
    static readonly Dictionary<object, string> tltlr; 
    static readonly Dictionary<object, string> tltll; 
    static readonly Dictionary<object, string> lrt; 
    static readonly Dictionary<object, string> ltrll; 
    static readonly Dictionary<object, string> ttt; 
    static readonly Dictionary<object, string> llll; 
    static readonly Dictionary<object, string> lllr; 
    static readonly Dictionary<object, string> ltr; 
    static readonly Dictionary<object, string> ltt; 
    static readonly Dictionary<object, string> rll; 
    static readonly Dictionary<object, string> rlr; 
    static readonly Dictionary<object, string> rlt; 
    static readonly Dictionary<object, string> rrl; 
    static readonly Dictionary<object, string> rrr; 
    static readonly Dictionary<object, string> rrt; 
    static readonly Dictionary<object, string> norvolio; 
    static readonly Dictionary<object, string> ltlll; 
    static readonly Dictionary<object, string> rtt; 
    static readonly Dictionary<object, string> tll; 
    static readonly Dictionary<object, string> ttl; 
    static readonly Dictionary<object, string> ttr; 
    static readonly Dictionary<object, string> trr; 
    static readonly Dictionary<object, string> ltrlr; 
    static readonly Dictionary<object, string> trt; 
    static readonly Dictionary<object, string> llrll; 
    static readonly Dictionary<object, string> rltrt; 
    static readonly Dictionary<object, string> rlttr; 
    static readonly Dictionary<object, string> rtltt; 
    static readonly Dictionary<object, string> rtrll; 
    static readonly Dictionary<object, string> rllrr; 
    static readonly Dictionary<object, string> tltlt; 
    static readonly Dictionary<object, string> tltrt; 
    static readonly Dictionary<object, string> trrlt; 
    static readonly Dictionary<object, string> trrrl; 
    static readonly Dictionary<object, string> rlrl; 
    static readonly Dictionary<object, string> tlr; 
    static readonly Dictionary<object, string> rtrlr; 
    static readonly Dictionary<object, string> ltrlt; 
    static readonly Dictionary<object, string> rtrlt; 
    static readonly Dictionary<object, string> rtrrl; 
    static readonly Dictionary<object, string> rtrrr; 
    /// <summary>
    /// Reading with the indexer throws KeyNotFoundException when the key is absent. TryGetValue
    /// instead returns false and sets its out string to null. A null key throws
    /// ArgumentNullException on either path, so callers have to screen out null keys before looking
    /// them up.
    /// </summary>
    static readonly Dictionary<object, string> lrlr; 
    static readonly Dictionary<object, string> ltrrr; 
    static readonly Dictionary<object, string> rtrrt; 
    static readonly Dictionary<object, string> llrlt; 
    static readonly Dictionary<object, string> lrll; 
    static readonly Dictionary<object, string> lltt; 
    static readonly Dictionary<object, string> ltrrt; 
    static readonly Dictionary<object, string> llrrl; 
    static readonly Dictionary<object, string> llrrr; 
    static readonly Dictionary<object, string> llrrt; 
    static readonly Dictionary<object, string> llrtl; 
    static readonly Dictionary<object, string> llrtr; 
    static readonly Dictionary<object, string> llrtt; 
    static readonly Dictionary<object, string> lltll; 
    static readonly Dictionary<object, string> lltlr; 
    static readonly Dictionary<object, string> lltlt; 
    static readonly Dictionary<object, string> lltrl; 
    static readonly Dictionary<object, string> ltrtl; 
    static readonly Dictionary<object, string> lltrt; 
    static readonly Dictionary<object, string> rrttr; 
    static readonly Dictionary<object, string> ltrtr; 
    static readonly Dictionary<object, string> rrttt; 
    static readonly Dictionary<object, string> rrrl; 
    static readonly Dictionary<object, string> rtrtl; 
    static readonly Dictionary<object, string> rtrtr; 
    static readonly Dictionary<object, string> lrrrt; 
    static readonly Dictionary<object, string> rlttl; 
    static readonly Dictionary<object, string> rlttt; 
    static readonly Dictionary<object, string> rttll; 
    static readonly Dictionary<object, string> rttlr; 
    static readonly Dictionary<object, string> rttrl; 
    static readonly Dictionary<object, string> rtllt; 
    static readonly Dictionary<object, string> llttl; 
    static readonly Dictionary<object, string> llrt; 
    static readonly Dictionary<object, string> ltrtt; 
    static readonly Dictionary<object, string> lltl; 
    static readonly Dictionary<object, string> lltr; 
    static readonly Dictionary<object, string> lttll; 
    static readonly Dictionary<object, string> lttlr; 
    static readonly Dictionary<object, string> lttlt; 
    static readonly Dictionary<object, string> rlrlr; 
    static readonly Dictionary<object, string> rttrt; 
    static readonly Dictionary<object, string> lrrr; 
    static readonly Dictionary<object, string> lrrt; 
    static readonly Dictionary<object, string> lrtt; 
    static readonly Dictionary<object, string> lrtr; 
    static readonly Dictionary<object, string> ltlr; 
    static readonly Dictionary<object, string> lrlll; 
    static readonly Dictionary<object, string> ltrr; 
    static readonly Dictionary<object, string> rtttl; 
    static readonly Dictionary<object, string> rtttr; 
    static readonly Dictionary<object, string> rtttt; 
    static readonly Dictionary<object, string> lttr; 
    static readonly Dictionary<object, string> tllll; 
    static readonly Dictionary<object, string> rlllt; 
    static readonly Dictionary<object, string> lttt; 
    static readonly Dictionary<object, string> tlllr; 
    static readonly Dictionary<object, string> tlllt; 
    static readonly Dictionary<object, string> tllrl; 
    static readonly Dictionary<object, string> tllrr; 
    static readonly Dictionary<object, string> tllrt; 
    static readonly Dictionary<object, string> tlltl; 
    static readonly Dictionary<object, string> tlltr; 
    static readonly Dictionary<object, string> rlll; 
    static readonly Dictionary<object, string> rllr; 
    static readonly Dictionary<object, string> rllt; 
    static readonly Dictionary<object, string> rlltl; 
    static readonly Dictionary<object, string> rlrr; 
    static readonly Dictionary<object, string> rlrt; 
    static readonly Dictionary<object, string> tlltt; 
    static readonly Dictionary<object, string> tlrll; 
    static readonly Dictionary<object, string> tlrrl; 
    static readonly Dictionary<object, string> rrrll; 
    static readonly Dictionary<object, string> tlrrr; 
    static readonly Dictionary<object, string> tlrrt; 
    static readonly Dictionary<object, string> ttllr; 
    /// <summary>
    /// readonly only stops the field reference from being reassigned after type initialization.
    /// Add, Remove and the indexer setter can still change what each map holds. Because the fields
    /// are static, any such change is seen by every tttltl instance at once.
    /// </summary>
    static readonly Dictionary<object, string> rtlrr;
    static readonly Dictionary<object, string> rrlt;
    static readonly Dictionary<object, string> rrrt;
    static readonly Dictionary<object, string> rrtl;
    static readonly Dictionary<object, string> lrllt;
    static readonly Dictionary<object, string> tlttr;
    static readonly Dictionary<object, string> tlrtl;
    static readonly Dictionary<object, string> rltr;
    static readonly Dictionary<object, string> rtll;
    static readonly Dictionary<object, string> rrrr;
    static readonly Dictionary<object, string> rtlr;
    static readonly Dictionary<object, string> rtlt;
    static readonly Dictionary<object, string> rtrl;
    static readonly Dictionary<object, string> tlrtr;
    static readonly Dictionary<object, string> ttllt;
    static readonly Dictionary<object, string> tlttl;
    static readonly Dictionary<object, string> rtrr;
    static readonly Dictionary<object, string> rtrt;
    static readonly Dictionary<object, string> rttl;
    static readonly Dictionary<object, string> rlrrl;
    static readonly Dictionary<object, string> rrrrt;
    static readonly Dictionary<object, string> rtlrt;
    static readonly Dictionary<object, string> rttr;
    static readonly Dictionary<object, string> rlrrt;
    static readonly Dictionary<object, string> rttt;
    static readonly Dictionary<object, string> rrrrr;
    static readonly Dictionary<object, string> tlrl;
    static readonly Dictionary<object, string> tlrr;
    static readonly Dictionary<object, string> tlrt;
    static readonly Dictionary<object, string> tltl;
    static readonly Dictionary<object, string> tltr;
    static readonly Dictionary<object, string> tltt;
    static readonly Dictionary<object, string> trll;
    static readonly Dictionary<object, string> trlr;
    static readonly Dictionary<object, string> trlt;
    static readonly Dictionary<object, string> trrl;
    static readonly Dictionary<object, string> trrr;
    static readonly Dictionary<object, string> lrlrr;
    static readonly Dictionary<object, string> lrrrr;
    static readonly Dictionary<object, string> trrt;
    static readonly Dictionary<object, string> trtl;
    static readonly Dictionary<object, string> rlrtr;
    static readonly Dictionary<object, string> rlrtt;
    static readonly Dictionary<object, string> rltll;
    static readonly Dictionary<object, string> rltlr;
    static readonly Dictionary<object, string> rltlt;
    static readonly Dictionary<object, string> ttrl;
    static readonly Dictionary<object, string> rltrl;
    static readonly Dictionary<object, string> rltrr;
    static readonly Dictionary<object, string> ttlr;
    static readonly Dictionary<object, string> rrlrt;
    static readonly Dictionary<object, string> ttrr;
    static readonly Dictionary<object, string> lrrtl;
    static readonly Dictionary<object, string> tlrtt;
    static readonly Dictionary<object, string> tttr;
    static readonly Dictionary<object, string> tttt;
    /// <summary>
    /// Each key maps to exactly one string. Calling Add with a key already present throws
    /// ArgumentException, while assigning through the indexer silently replaces the earlier string.
    /// </summary>
    static readonly Dictionary<object, string> lllll;
    static readonly Dictionary<object, string> llllr;
    static readonly Dictionary<object, string> llllt;
    static readonly Dictionary<object, string> lllrl;
    static readonly Dictionary<object, string> lllrr;
    static readonly Dictionary<object, string> lllrt;
    static readonly Dictionary<object, string> llltl;
    static readonly Dictionary<object, string> rrlll;
    static readonly Dictionary<object, string> lrrtr;
    /// <summary>
    /// Unlike the object-keyed maps, this table uses uint keys. Keys therefore run from 0 to
    /// 4294967295, never go negative, and compare by numeric value. It is the only field this part
    /// hands on, as the first argument of the ttrtll constructor.
    /// </summary>
    static readonly Dictionary<uint, ttrrtt> llltt;

    /// <summary>
    /// The constructor adds no logic of its own. Its base initializer reads the static llltt, which
    /// forces type initialization to finish first, so ttrtll receives the map as static
    /// initialization left it, together with the fixed string. Every instance passes the same map
    /// reference, so all instances work on one shared table rather than on copies.
    /// </summary>
    public tttltl()
        : base(llltt, "01/26314")
    {
    }
}
