namespace EOSDigital.API
{
    /// <summary>
    /// Canon EOS device property codes. The members are named in code order from 0xD101 (l =
    /// Aperture, r = Shutter Speed, ...; 0xD117 and 0xD118 have no member), which pins the codes
    /// up to 0xD146; lltrt is the custom-function property that lltlrtl and lltlrlt handle as 0xd1e0.
    /// </summary>
    internal enum lltlltt : uint
    {
        l = 0xD101,
        r = 0xD102,
        t = 0xD103,
        ll = 0xD104,
        lr = 0xD105,
        lt = 0xD106,
        rl = 0xD107,
        rr = 0xD108,
        rt = 0xD109,
        tl = 0xD10A,
        lrl = 0xD110,
        lrr = 0xD111,
        ltl = 0xD113,
        ltr = 0xD114,
        rll = 0xD116,
        rrl = 0xD11B,
        rrr = 0xD11C,
        rrt = 0xD11D,
        rtt = 0xD120,
        ttt = 0xD129,
        lrrl = 0xD136,
        lrrt = 0xD138,
        lltrt = 0xD1E0,
        // Nothing in the files gives the codes of the members below, so they take the
        // numbers from 0 up, which no camera sends as a property code: a camera's update for one
        // of them is dropped as unknown.
        tlrl = 0,
        trrl,
        trrt,
        trtr,
        trtt,
        ttll,
        lltll,
        lrltt,
        lrrlt,
        lrrrl,
        lrrrr,
        lrrrt,
        lrtrl,
        ltrll,
        lttll,
        lttrt,
        rlllr,
        rlrrr,
        rlrrt,
        rltrt,
        rlttt,
    }
}
