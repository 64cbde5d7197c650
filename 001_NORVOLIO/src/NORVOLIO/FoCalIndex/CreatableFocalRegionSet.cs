/*
 * Builds the value for a focal length region on first use, calling T's parameterless constructor
 * only when that region's slot is empty. EnsureCreated fills an empty slot without returning
 * anything. GetOrCreate returns the stored value or builds, stores and returns a new one. Both
 * throw for any region other than Combined, Wide, Mid and Tele.
 */
using NORVOLIO.FoCalDB;
using System;

namespace NORVOLIO.FoCalIndex
{
    internal class CreatableFocalRegionSet<T> : FocalRegionSet<T> where T : class, new()
    {
        public void EnsureCreated(FocalLengthRegion region)
        {
            switch (region)
            {
                case FocalLengthRegion.Combined:
                    if (Combined is null)
                        Combined = new T();
                    break;
                case FocalLengthRegion.Wide:
                    if (Wide is null)
                        Wide = new T();
                    break;
                case FocalLengthRegion.Mid:
                    if (Mid is null)
                        Mid = new T();
                    break;
                case FocalLengthRegion.Tele:
                    if (Tele is null)
                        Tele = new T();
                    break;
                default: throw new InvalidOperationException("Cannot create this type: " + region.ToString());
            }
        }

        public T GetOrCreate(FocalLengthRegion region)
        {
            // GetExact gives default when only Combined is set. For example, a Wide request with
            // Combined present but Wide null still creates a separate Wide object, so it never
            // shares the Combined one.
            var result = GetExact(region);

            if (result is not null)
                return result;

            // Else create object and return it
            switch (region)
            {
                case FocalLengthRegion.Combined: return Combined = new T();
                case FocalLengthRegion.Wide: return Wide = new T();
                case FocalLengthRegion.Mid: return Mid = new T();
                case FocalLengthRegion.Tele: return Tele = new T();
                default: throw new InvalidOperationException("Cannot create this type: " + region.ToString());
            }
        }
    }
}
