namespace EOSDigital.API
{
    /// <summary>
    /// Canon EOS operation codes. The members are named in code order (norvolio stands where rtl
    /// would, as in llrttlr), which the uses pin: rl deletes (0x9105), rt reads part of an object
    /// (0x9107), rrt and norvolio are the 37147/37148 UI lock pair, llll and lllr the 37160/37161
    /// release pair, ltll the 37181 OLC request, rrtt and rtll zoom, rrrt drives the lens, rrtl is
    /// the depth-of-field preview, rrrl reads a live view frame.
    /// </summary>
    internal enum lltlltr : uint
    {
        // The host lock sent on open sorts before 0x9101; nothing in the files gives its code, so
        // it keeps 0, which no camera lists as supported.
        l = 0,
        rl = 0x9105,
        rt = 0x9107,
        lrr = 0x910F,
        ltr = 0x9114,
        ltt = 0x9115,
        rlr = 0x9117,
        rrr = 0x911A,
        rrt = 0x911B,
        norvolio = 0x911C,
        ttt = 0x9127,
        llll = 0x9128,
        lllr = 0x9129,
        ltll = 0x913D,
        rrrl = 0x9153,
        rrrt = 0x9155,
        rrtl = 0x9156,
        rrtt = 0x9158,
        rtll = 0x9159,
    }
}
