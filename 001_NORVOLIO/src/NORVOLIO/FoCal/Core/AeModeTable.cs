global using tltrrt = NORVOLIO.FoCal.Core.AeModeTable;
using NORVOLIO;
using NORVOLIO.FoCal;

namespace NORVOLIO.FoCal.Core
{
    /// <summary>
    /// Canon shooting modes that the mode limits name (ltr, see GetEnabledModes): raw codes 0 P,
    /// 1 Tv, 2 Av, 3 M, 4 Bulb; any other code makes ToValues throw.
    /// </summary>
    class AeModeTable : CameraValueTable<tltllr.ltr>
    {
        public AeModeTable()
            : base(new ValueMapping<tltllr.ltr>[]
            {
                new ValueMapping<tltllr.ltr>(0, tltllr.ltr.l),
                new ValueMapping<tltllr.ltr>(1, tltllr.ltr.r),
                new ValueMapping<tltllr.ltr>(2, tltllr.ltr.t),
                new ValueMapping<tltllr.ltr>(3, tltllr.ltr.ll),
                new ValueMapping<tltllr.ltr>(4, tltllr.ltr.lr)
            })
        {

        }

        public static string GetDisplayName(tltllr.ltr? value)
        {
            if (value == null) return "No Value";
            switch (value)
            {
                case tltllr.ltr.l: return "Program AE";
                case tltllr.ltr.r: return "Shutter Priority AE";
                case tltllr.ltr.t: return "Aperture Priority AE";
                case tltllr.ltr.ll: return "Manual";
                case tltllr.ltr.lr: return "Bulb";
            }
            return "Unknown (FoCal internal value is " + (int)value.Value + ")";
        }
    }
}
