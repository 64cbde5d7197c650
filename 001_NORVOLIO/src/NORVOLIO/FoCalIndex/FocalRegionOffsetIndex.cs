/*
 * Indexes values per focal length region by an integer key shifted down by an offset. Each shifted
 * key keeps a list of values, in key order. Every entry is also mirrored into Combined.
 */
using NORVOLIO.FoCalDB;
using System.Collections.Generic;
using NORVOLIO.Debugging;
using NORVOLIO.FoCalCore;

namespace NORVOLIO.FoCalIndex
{
    // Uses SortedDictionary
    internal class FocalRegionOffsetIndex<T> : CreatableFocalRegionSet<SortedDictionary<int, List<T>>>
    {
        public void AddToRegion(FocalLengthRegion region, int key, T value, int offset)
        {
            // For example, key 120 with offset 20 is stored under 100. Values that share a shifted
            // key are kept in insertion order in that key's list.
            int shiftedKey = key - offset;
            var index = this.GetOrCreate(region);
            if (!index.ContainsKey(shiftedKey))
                index.Add(shiftedKey, new List<T>());
            index[shiftedKey].Add(value);
        }

        public void Add(FocalLengthRegion region, int key, T value, int offset)
        {
            this.AddToRegion(FocalLengthRegion.Combined, key, value, offset);

            if (region != FocalLengthRegion.Combined)
                this.AddToRegion(region, key, value, offset);
        }

        public void AddRange(FocalLengthRegion region, SortedDictionary<int, T> values, int offset)
        {
            // Each entry goes through Add, so the whole range also lands in Combined, and all
            // entries share the same offset.
            foreach (var kvp in values)
                this.Add(region, kvp.Key, kvp.Value, offset);
        }
    }
}
