/*
 * Collects values by focal-length region and creates each region's list on first use. Append
 * always adds the value to the Combined list and also to the named region's list when that region
 * is not Combined, so Combined holds every value exactly once.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using NORVOLIO.FoCalDB;

namespace NORVOLIO.FoCal.Core._3._0
{
    class V3Type<t> : NORVOLIO.FoCalIndex.CreatableFocalRegionSet<List<t>>
    {
        private static readonly Debugging.Logger logger = Debugging.LogManager.GetCurrentClassLogger();

        public void PreAppend(NORVOLIO.FoCalDB.FocalLengthRegion fl,t val)
        {
            this.GetOrCreate(fl).Add(val);
        }
        public void Append(NORVOLIO.FoCalDB.FocalLengthRegion fl, t val)
        {
            PreAppend(FocalLengthRegion.Combined, val); // Always
            if (fl != FocalLengthRegion.Combined)
                PreAppend(fl, val); // and only if not combined
        }
    }
}
