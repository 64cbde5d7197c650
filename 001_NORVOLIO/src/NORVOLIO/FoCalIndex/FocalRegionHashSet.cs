/*
 * Collects values per focal length region in hash sets. Each value is also added to the Combined
 * set, so Combined holds the union of all regions, and a value added twice to one region is kept
 * once.
 */
using NORVOLIO.FoCalDB;
using System.Collections.Generic;
using NORVOLIO.Debugging;

namespace NORVOLIO.FoCalIndex
{
    // Uses HashSet
    // This just adds to the associated values - it does not overwrite
    internal class FocalRegionHashSet<T> : CreatableFocalRegionSet<HashSet<T>>
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        public void AddToRegion(FocalLengthRegion region, T value)
        {
            this.GetOrCreate(region).Add(value);
        }

        public void Add(FocalLengthRegion region, T value)
        {
            this.AddToRegion(FocalLengthRegion.Combined, value);

            // A value for Combined itself is added only once.
            if (region != FocalLengthRegion.Combined)
                this.AddToRegion(region, value);
        }
    }
}
