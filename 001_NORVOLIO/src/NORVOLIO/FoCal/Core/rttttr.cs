/*
 * Saves and loads a record through rltrrrt/rltrrrl. rtt always writes format 15, while tll also
 * accepts 5, 7, 8 and 14, reading only the fields each of those carried. Fields an older format
 * lacks keep the values they held before the call, which for a new instance are the initialisers.
 * l loads the record and then links the loaded items to a parent.
 */
using System;
using System.Collections.Generic;

namespace NORVOLIO.FoCal.Core;

class rttttr : rltrrtl {

	public tlltlr hen;

	/// <summary>
	/// Falls back to 1 when hen is null, which is the case after loading version 5 or 7 into a new
	/// instance.
	/// </summary>
	public int tr {
		get {
			return this.hen?.ltlr ?? 1;
		}
	}
    public List<rrtrll> r = new List<rrtrll>();
	public double? lt;
    public List<tllrrl> t = new List<tllrrl>();
    public List<tllrrl> ll = new List<tllrrl>();
    public List<tllrrl> lr = new List<tllrrl>();
    public List<tlrlll> rl = new List<tlrlll>();
    public bool rr;
    public bool rt = true;

    const int FormatVersion = 15;

    /// <summary>
    /// The write order must stay identical to the version 15 branch of tll.
    /// </summary>
    public byte[] rtt() {
        rltrrrt writer = new rltrrrl((byte)rttttr.FormatVersion);
		writer.lrrrll(this.hen);
        writer.lrrrlr(this.r);
        writer.lrrltl(this.lt);
        writer.lrrrlr(this.t);
        writer.lrrrlr(this.ll);
        writer.lrrrlr(this.lr);
		writer.lrrrlr(this.rl);
		writer.lrrltl(this.rr);
        writer.lrrltl(this.rt);
        return writer.lrrlrt(true);
    }

	/// <summary>
	/// r is assigned before the items in t, ll and lr are passed r(r, this.r), so they receive the
	/// freshly loaded list. Items in rl get neither call.
	/// </summary>
	public void l(byte[] l, rrrltt r) {
		this.tll(l);
		if (this.r != null) {
			foreach (var item in this.r) {
				if (item != null) {
					item.SetParent(r);
				}
			}
		}
        if (this.t != null) {
            foreach (var item in this.t) {
                item.r(r,this.r);
            }
        }
        if (this.ll != null) {
            foreach (var item in this.ll) {
                item.r(r,this.r);
            }
        }
        if (this.lr != null) {
            foreach (var item in this.lr) {
                item.r(r,this.r);
            }
        }
	}

    public void tll(byte[] l) {
		rltrrrl reader = new rltrrrl(l, out byte version);
        switch (version) {
            case 5:
				this.r = reader.lrtttl<rrtrll>();
				break;
            case 7:
                this.r = reader.lrtttl<rrtrll>();
                this.lt = reader.lrrtlt();
                // Versions 7 and 8 store a second nullable value after lt, which is read and
                // discarded so the reader stays aligned.
                reader.lrrtlt();
				break;
			case 8:
				this.hen = reader.lrttrt<tlltlr>();
				this.r = reader.lrtttl<rrtrll>();
				this.lt = reader.lrrtlt();
				reader.lrrtlt();
				break;
			case 14:
                this.hen = reader.lrttrt<tlltlr>();
                this.r = reader.lrtttl<rrtrll>();
                this.lt = reader.lrrtlt();

                this.t = reader.lrtttl<tllrrl>();
                this.ll = reader.lrtttl<tllrrl>();
                this.lr = reader.lrtttl<tllrrl>();

                break;
            case 15:
                this.hen = reader.lrttrt<tlltlr>();
                this.r = reader.lrtttl<rrtrll>();
                this.lt = reader.lrrtlt();

                this.t = reader.lrtttl<tllrrl>();
                this.ll = reader.lrtttl<tllrrl>();
                this.lr = reader.lrtttl<tllrrl>();

                // A null rl becomes an empty list, keeping the initialiser's promise that rl is
                // never null.
                this.rl = reader.lrtttl<tlrlll>() ?? new List<tlrlll>();
                this.rr = reader.lrrtrt();
                this.rt = reader.lrrtrt();
                
                break;
            default:
                // Any other version byte throws, leaving the fields assigned before this switch
                // unchanged.
                throw new Exception($"Invalid Version {version}");
        }
        reader.Dispose();
    }

}
