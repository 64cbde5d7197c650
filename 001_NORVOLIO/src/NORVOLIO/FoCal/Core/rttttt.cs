/*
 * Saves heo and then r under format version 2, and loads only that version in the same order,
 * throwing on any other. l reads the bytes and then sets the given parent on each non-null item in
 * r.
 */
global using rttttt = NORVOLIO.FoCal.Core.rttttt;
using System;
using System.Collections.Generic;

namespace NORVOLIO.FoCal.Core;

class rttttt : rltrrtl {

    public List<rrtrll> r = new List<rrtrll>();
	public ushort heo;

	const int FormatVersion = 2;

    public byte[] rtt() {
        rltrrrt writer = new rltrrrl((byte)rttttt.FormatVersion);
		writer.lrrltl(this.heo);
        writer.lrrrlr(this.r);
        return writer.lrrlrt(true);
    }

    public void l(byte[] l, rrrltt r) {
		this.tll(l);
		if (this.r != null) {
			foreach (var item in this.r) {
				if (item != null) {
					item.SetParent(r);
				}
			}
		}
	}

    public void tll(byte[] l) {
		rltrrrl reader = new rltrrrl(l, out byte version);
        switch (version) {
            case 2:
				this.heo = reader.lrrttt();
				this.r = reader.lrtttl<rrtrll>();
				break;
            default:
                throw new Exception($"Invalid Version {version}");
        }
        reader.Dispose();
    }

}
