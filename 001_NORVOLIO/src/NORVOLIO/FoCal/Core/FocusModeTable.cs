global using tltrtl = NORVOLIO.FoCal.Core.FocusModeTable;
using NORVOLIO;
using NORVOLIO.FoCal;

namespace NORVOLIO.FoCal.Core
{
    /// <summary>
    /// Canon focus modes (property 0xD108): 0 One-Shot, 1 AI Servo, 2 AI Focus, 3 manual, as the
    /// single, continuous, automatic and manual members of rll; any other code makes ToValues throw.
    /// </summary>
    class FocusModeTable : CameraValueTable<tltllr.rll>
    {
        public FocusModeTable()
            : base(new ValueMapping<tltllr.rll>[]
            {
                new ValueMapping<tltllr.rll>(0, tltllr.rll.l),
                new ValueMapping<tltllr.rll>(1, tltllr.rll.r),
                new ValueMapping<tltllr.rll>(2, tltllr.rll.t),
                new ValueMapping<tltllr.rll>(3, tltllr.rll.ll)
            })
        {

        }

        public static string GetDisplayName(tltllr.rll? value)
        {
            if (value == null) return "No Value";
            switch (value)
            {
                case tltllr.rll.l: return "One-Shot AF";
                case tltllr.rll.r: return "AI Servo AF";
                case tltllr.rll.t: return "AI Focus AF";
                case tltllr.rll.ll: return "Manual Focus";
            }
            return "Unknown (FoCal internal value is " + (int)value.Value + ")";
        }
    }
}
