/*
 * Groups unnamed numeric constants and an enum of consecutive values 0x0 through 0xe. Several
 * constants share a value (r and lt are both 1, iji and rr are both 0), so a comparison against
 * one of them also matches the other.
 */
namespace EOSDigital.API
{
    internal class lltllrt
    {
        public const uint iji = (uint)(0x0);
        public const uint r = (uint)(0x1);
        public const int t = (int)(1);
        public const int ll = (int)(5);
        public const int lr = (int)(10);
        public const uint lt = (uint)(0x1);
        public const uint rl = (uint)(0x2);
        public const uint rr = (uint)(0x0);
        public const uint rt = (uint)(0x3);

        internal enum l : uint
        {
            l = (uint)(0x0),
            r = (uint)(0x1),
            t = (uint)(0x2),
            ll = (uint)(0x3),
            lr = (uint)(0x4),
            lt = (uint)(0x5),
            rl = (uint)(0x6),
            rr = (uint)(0x7),
            rt = (uint)(0x8),
            tl = (uint)(0x9),
            tr = (uint)(0xa),
            tt = (uint)(0xb),
            lll = (uint)(0xc),
            llr = (uint)(0xd),
            llt = (uint)(0xe),
        }
    }
}
