/*
 * Holds up to four values, one per focal length region, where a null slot means that region has no
 * value of its own. GetBest falls back to the Combined value when the requested region's slot is
 * empty. GetExact drops that fallback, so callers can tell a region-specific value from a shared
 * one. From and Map build new sets by converting only the slots that are present. ForEach visits
 * the present slots in a fixed order.
 */
using NORVOLIO.FoCalDB;
using System;
using NORVOLIO.Debugging;

namespace NORVOLIO.FoCalIndex
{
    internal class FocalRegionSet<T>
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// True only when all four slots are null. A set built by the single-value constructor with
        /// a null value therefore counts as empty.
        /// </summary>
        public bool IsEmpty
        {
            get
            {
                return (Combined is null)
                    && (Wide is null)
                    && (Mid is null)
                    && (Tele is null);
            }
        }

        /// <summary>
        /// These are public fields that callers may write directly. The null checks throughout this
        /// class give null the meaning of "no value for this region".
        /// </summary>
        public T Combined, Wide, Mid, Tele;

        public FocalRegionSet() { }

        /// <summary>
        /// All four slots get the same value, so for a reference type T every region refers to one
        /// shared object.
        /// </summary>
        public FocalRegionSet(T value) => Combined = Wide = Mid = Tele = value;

        /// <summary>
        /// convert is never called for a null slot; that slot stays default in the result. The
        /// result is always a plain FocalRegionSet, even when the source is a derived type.
        /// </summary>
        public static FocalRegionSet<T> From<TSource>(FocalRegionSet<TSource> source, Func<TSource, T> convert)
        {
            return new FocalRegionSet<T>()
            {
                Combined = source.Combined is null ? default : convert(source.Combined),
                Wide = source.Wide is null ? default : convert(source.Wide),
                Mid = source.Mid is null ? default : convert(source.Mid),
                Tele = source.Tele is null ? default : convert(source.Tele),
            };
        }

        /// <summary>
        /// Visits slots in the order Combined, Wide, Mid, Tele and skips null slots.
        /// </summary>
        public void ForEach(Action<FocalLengthRegion, T> action)
        {
            if (Combined is not null)
                action(FocalLengthRegion.Combined, Combined);
            if (Wide is not null)
                action(FocalLengthRegion.Wide, Wide);
            if (Mid is not null)
                action(FocalLengthRegion.Mid, Mid);
            if (Tele is not null)
                action(FocalLengthRegion.Tele, Tele);
        }

        public void Set(FocalLengthRegion region, T value)
        {
            switch (region)
            {
                case FocalLengthRegion.Combined:
                    Combined = value;
                    break;
                case FocalLengthRegion.Wide:
                    Wide = value;
                    break;
                case FocalLengthRegion.Mid:
                    Mid = value;
                    break;
                case FocalLengthRegion.Tele:
                    Tele = value;
                    break;
                default:
                    // Any region outside the four slots, Unknown included, is logged and not
                    // stored.
                    logger.Critical("Ignoring set for " + region.ToString() + ".");
                    return;
            }
        }

        public T GetExact(FocalLengthRegion region)
        {
            // For example, asking for Tele when only Combined is set gives actual Combined, which
            // differs from the request, so default is returned. Asking for Unknown gives actual
            // Unknown, which matches, so the Combined value comes back.
            var value = GetBest(region, out FocalLengthRegion actual);

            if (region == actual)
                return value;

            return default;
        }

        /// <summary>
        /// Gets the most applicable value based on the supplied focal length region
        /// If the focal length region is Wide and there is no Wide specific value, but there is Combined, it will return the Combined value, output into out as combined.
        /// </summary>
        /// <param name="region">The wanted focal length region</param>
        /// <param name="actual">The actual focal length region returned</param>
        public T GetBest(FocalLengthRegion region, out FocalLengthRegion actual)
        {
            // Combined is the starting result for every request. Unknown and any unlisted region
            // therefore still return the Combined value, while actual reports Unknown.
            T result = Combined;
            actual = FocalLengthRegion.Combined;

            switch (region)
            {
                case FocalLengthRegion.Wide:
                    if (Wide is not null)
                    {
                        result = Wide;
                        actual = FocalLengthRegion.Wide;
                    }
                    break;
                case FocalLengthRegion.Mid:
                    if (Mid is not null)
                    {
                        result = Mid;
                        actual = FocalLengthRegion.Mid;
                    }
                    break;
                case FocalLengthRegion.Tele:
                    if (Tele is not null)
                    {
                        result = Tele;
                        actual = FocalLengthRegion.Tele;
                    }
                    break;

                case FocalLengthRegion.Unknown:
                    actual = FocalLengthRegion.Unknown;
                    break;

                case FocalLengthRegion.Combined:
                    break;

                default:
                    actual = FocalLengthRegion.Unknown;
                    break;
            }

            return result;
        }

        /// <summary>
        /// Unlike From, the transform keeps the same element type. It is applied only to non-null
        /// slots.
        /// </summary>
        public FocalRegionSet<T> Map(Func<T, T> transform)
        {
            return new FocalRegionSet<T>()
            {
                Combined = Combined is null ? default : transform(Combined),
                Wide = Wide is null ? default : transform(Wide),
                Mid = Mid is null ? default : transform(Mid),
                Tele = Tele is null ? default : transform(Tele)
            };
        }
    }
}
