global using rtttrl = NORVOLIO.FoCal.Core.DustTest;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using NORVOLIO.Debugging;
using NORVOLIO.FoCal.Common.Resources;
using NORVOLIO.FoCal.Core.FDB;
using NORVOLIO.FoCalDB;
using FDBAttributes = NORVOLIO.FoCalDB.FDBAttributes;

namespace NORVOLIO.FoCal.Core;

/// <summary>
/// Test instance for dust test
/// </summary>
internal class DustTest : rrrrlr
{
    /// <summary>
    /// Spot count up to which the result is rated as a warning
    /// </summary>
    private const int WarningSpotCount = 10;

    /// <summary>
    /// Spot count up to which the result is rated as an error
    /// </summary>
    private const int ErrorSpotCount = 20;

    /// <summary>
    /// logger
    /// </summary>
    private static Logger logger = LogManager.GetCurrentClassLogger();

    /// <summary>
    /// Cached list of dust clumps
    /// </summary>
    private List<rttttl> dustClumps;

    /// <summary>
    /// Cached dust with the largest area
    /// </summary>
    private DustExtreme largestAreaDust;

    /// <summary>
    /// Cached dust with the highest value
    /// </summary>
    private DustExtreme highestValueDust;

    /// <summary>
    /// test-suite for this test-instance
    /// </summary>
    public rtttlt TestSuite => l<rtttlt>();

    /// <inheritdoc />
    public override rrrltr<string> ltttl()
    {
        if (TestSuite == null)
        {
            return Strings.lrlrtl;
        }

        if (TestSuite.ll == null)
        {
            return Strings.lrlrtl;
        }

        // Only clumps of kind rttttl.avf.ll are counted, and a null clump list counts as zero,
        // which reports "No dust spots".
        var count = GetDustClumps()?.Count(x => x.lr == rttttl.avf.ll) ?? 0;
        if (count == 0)
        {
            return new rrrltr<string>("No dust spots", FDBAttributes.Good);
        }

        // With WarningSpotCount 10 and ErrorSpotCount 20, counts 1 to 10 rate as Warning, 11 to 20
        // as Error, and 21 or more as Cancel, so Cancel ranks above Error here.
        FDBAttributes attribute = count <= WarningSpotCount ? FDBAttributes.Warning : count <= ErrorSpotCount ? FDBAttributes.Error : FDBAttributes.Cancel;
        return new rrrltr<string>(count == 1 ? "1 dust spot" : $"{count} dust spots", attribute);
    }

    /// <summary>
    /// Initializes a new instance of the see <see cref="DustTest"/> class.
    /// </summary>
    /// <param name="image"> test-suite for this test-instance </param>
    public DustTest(rtttlt image) : base(image)
    {
    }

    /// <summary>
    /// Get object at special position
    /// </summary>
    /// <param name="index"> index of the item </param>
    /// <returns> tllltr image at special position </returns>
    public tllltr GetItem(int index) => TestSuite.trl(index) as tllltr;

    /// <inheritdoc />
    protected override void ltttr()
    {
        if (TestSuite == null)
        {
            return;
        }

        // A SortedDictionary keeps the radii in ascending order, so gii lists item indexes grouped
        // by radius from smallest to largest, whatever order the items have in the suite.
        var indexesByRadius = new SortedDictionary<double, List<int>>();
        var items = TestSuite.ll;
        foreach (var item in items)
        {
            // Items with no result have no radius to group by and are left out of gii.
            if (item == null || item.Detection == null)
            {
                continue;
            }

            var radius = item.Detection.Threshold;
            if (!indexesByRadius.ContainsKey(radius))
            {
                indexesByRadius.Add(radius, []);
            }

            indexesByRadius[radius].Add(item.rlrr);
        }

        // The field is replaced with a new list rather than cleared, so a list taken from it
        // earlier does not change.
        gii = [];
        foreach (var entry in indexesByRadius)
        {
            var indexes = indexesByRadius[entry.Key];
            foreach (var index in indexes)
            {
                gii.Add(index);
            }
        }
    }

    /// <summary>
    /// Get the image size of the first item
    /// </summary>
    /// <returns> the image size </returns>
    public rlrrtr? GetImageSize()
    {
        if (TestSuite?.ll == null)
        {
            return null;
        }

        if (!TestSuite.ll.Any())
        {
            return null;
        }

        // Only the first item with a result is read, so all items are assumed to share its image
        // size; null when no item has a result.
        return TestSuite.ll.FirstOrDefault(item => item?.Detection != null)?.Detection.Frame;
    }

    /// <inheritdoc />
    protected override void lttrr()
    {
        // Clearing the caches makes the next getter rebuild clumps and extremes from the current
        // suite data.
        dustClumps = null;
        largestAreaDust = null;
        highestValueDust = null;
    }

    /// <summary>
    /// Gets the size of the smallest dust
    /// </summary>
    /// <returns> a <see cref="T:System.Nullable{System.Double}" /> </returns>
    public double? SmallestDustSize
    {
        get
        {
            if (TestSuite.ll == null || TestSuite.ll.Count == 0)
            {
                return null;
            }

            List<rttttl> clumps = GetDustClumps();
            if (clumps == null)
            {
                // A null clump list returns 0 while an empty one returns null, so callers see
                // different values for those two cases.
                return 0;
            }

            double? smallest;
            smallest = null;
            foreach (var clump in clumps)
            {
                if (clump.lr != rttttl.avf.ll)
                {
                    continue;
                }

                // A clump's size is the smallest radius at which it was found, and the result is
                // the smallest of these over all ll-kind clumps.
                var size = clump.ll.Min();
                if (!smallest.HasValue || size < smallest)
                {
                    smallest = size;
                }
            }

            return smallest;
        }
    }

    /// <summary>
    /// Get the size range in which no dust was found
    /// </summary>
    /// <param name="low"> small value</param>
    /// <param name="high"> large value</param>
    public void GetCleanSizeRange(out double? low, out double? high)
    {
        high = low = null;
        double? smallest = SmallestDustSize;
        if (smallest == null)
        {
            return;
        }

        TestSuite.rll(out var testedLow, out _);
        low = testedLow;
        var radii = TestSuite.t;
        // This sorts the list returned by TestSuite.t in place.
        radii.Sort();
        foreach (var radius in radii)
        {
            // The clean range stops below the smallest dust size; with radii 2, 4, 8 and smallest
            // dust 8, high becomes 4.
            if (radius >= smallest)
            {
                return;
            }

            high = radius;
        }
    }

    /// <summary>
    /// Get the size range in which dust was found
    /// </summary>
    /// <param name="low"> small value</param>
    /// <param name="high"> large value</param>
    public void GetDustSizeRange(out double? low, out double? high)
    {
        low = high = null;
        low = SmallestDustSize;
        TestSuite.rll(out _, out var testedHigh);
        high = testedHigh;
    }

    /// <summary>
    /// Gets the number of Da dust clumps
    /// </summary>
    public int DaCount
    {
        get
        {
            List<rttttl> clumps = GetDustClumps();
            if (clumps == null)
            {
                return 0;
            }

            var count = 0;
            foreach (var clump in clumps)
            {
                if (clump.lr == rttttl.avf.ll)
                {
                    count++;
                }
            }

            return count;
        }
    }

    /// <summary>
    /// Gets the number of Db dust clumps
    /// </summary>
    public int DbCount
    {
        get
        {
            var clumps = GetDustClumps();
            if (clumps == null)
            {
                return 0;
            }

            var count = 0;
            foreach (var clump in clumps)
            {
                if (clump.lr == rttttl.avf.t)
                {
                    count++;
                }
            }

            return count;
        }
    }

    /// <summary>
    /// Gets the sum of Dust area
    /// </summary>
    /// <returns> a <see cref="T:System.Nullable{System.Double}" /> </returns>
    public double? TotalDustArea
    {
        get
        {
            if (TestSuite == null)
            {
                return null;
            }

            TestSuite.rll(out var low, out var high);
            if (high == null)
            {
                return null;
            }

            // The total area is taken only at the highest tested radius, not summed over radii.
            // GetDaData returns null when no item has a result, which gives no total.
            return GetDaData(high.Value)?.TotalArea;
        }
    }

    /// <summary>
    /// Gets the dust area relative to the image area
    /// </summary>
    /// <returns> a <see cref="T:System.Nullable{System.Double}" /> </returns>
    public double? DustAreaRatio
    {
        get
        {
            var area = TotalDustArea;
            if (area == null)
            {
                return null;
            }

            var size = GetImageSize();
            if (size == null)
            {
                return null;
            }

            var imageArea = size.Value.gbp * size.Value.r;
            // A zero width or height gives a zero image area, and the division then yields
            // infinity or NaN rather than throwing.
            return area.Value / imageArea;
        }
    }

    /// <summary>
    /// Return Da data object with given radius threshold
    /// </summary>
    /// <param name="radius"> radius </param>
    /// <returns> an Da object </returns>
    public DustAreaData GetDaData(double radius)
    {
        List<rttttl> clumps = GetDustClumps();
        if (clumps == null)
        {
            return null;
        }

        var size = GetImageSize();
        if (size == null)
        {
            return null;
        }

        var result = new DustAreaData(size.Value);
        foreach (var clump in clumps)
        {
            // Contains compares doubles exactly, so radius must be the same value that was stored
            // in the clump.
            if (clump.ll == null || !clump.ll.Contains(radius) || clump.lr != rttttl.avf.ll)
            {
                continue;
            }

            result.Add(clump.l(radius));
        }

        return result;
    }

    /// <summary>
    /// Return Db data object with given radius threshold
    /// </summary>
    /// <param name="radius"> radius </param>
    /// <returns> an Db object </returns>
    public DustAreaData GetDbData(double radius)
    {
        List<rttttl> clumps = GetDustClumps();
        if (clumps == null)
        {
            return null;
        }

        var size = GetImageSize();
        if (size == null)
        {
            return null;
        }

        var result = new DustAreaData(size.Value);
        foreach (var clump in clumps)
        {
            if (clump.ll == null || !clump.ll.Contains(radius) || clump.lr != rttttl.avf.t)
            {
                continue;
            }

            result.Add(clump.l(radius));
        }

        return result;
    }

    /// <summary>
    /// Get the Da dust with the largest area
    /// </summary>
    /// <returns> a <see cref="DustExtreme"/> object </returns>
    public DustExtreme GetLargestAreaDust()
    {
        if (largestAreaDust == null)
        {
            FindExtremeDusts();
        }

        return largestAreaDust;
    }

    /// <summary>
    /// Get the Da dust with the highest value
    /// </summary>
    /// <returns> a <see cref="DustExtreme"/> object </returns>
    public DustExtreme GetHighestValueDust()
    {
        if (highestValueDust == null)
        {
            FindExtremeDusts();
        }

        return highestValueDust;
    }

    /// <summary>
    /// Each extreme is compared across all radii, and the image where it was found is kept. Strict
    /// greater-than keeps the first item on ties.
    /// </summary>
    private void FindExtremeDusts()
    {
        // Both fields are set before any return, so the getters never call this again until lttrr
        // clears them, even if nothing was found.
        largestAreaDust = new DustExtreme();
        highestValueDust = new DustExtreme();

        if (TestSuite is not { ll: not null })
        {
            return;
        }

        foreach (var item in TestSuite.ll)
        {
            // Items with no result have no radius and are left out, as in ltttr and the clump build.
            if (item == null || item.Detection == null)
            {
                continue;
            }

            var radius = item.Detection.Threshold;
            // GetDaData returns null when there are no clumps or no image size, and data is not
            // checked before use.
            DustAreaData data = GetDaData(radius);
            var dust = data.HighestValue;
            if (dust != null && (highestValueDust.Dust == null || dust.Darkness > highestValueDust.Dust.Darkness))
            {
                highestValueDust.Dust = dust;
                highestValueDust.Image = item;
            }

            dust = data.LargestArea;
            if (dust == null)
            {
                continue;
            }

            if (largestAreaDust.Dust == null || dust.Coverage > largestAreaDust.Dust.Coverage)
            {
                largestAreaDust.Dust = dust;
                largestAreaDust.Image = item;
            }
        }
    }

    /// <summary>
    /// Gets the list of dust clumps
    /// </summary>
    /// <returns> a <see cref="List{rttttl}"/> </returns>
    public List<rttttl> GetDustClumps()
    {
        if (dustClumps == null)
        {
            dustClumps = BuildDustClumps();
        }

        return dustClumps;
    }

    private List<rttttl> BuildDustClumps()
    {
        if (TestSuite == null)
        {
            return null;
        }

        if (TestSuite.ll == null)
        {
            return null;
        }

        List<double> radii = TestSuite.t;
        if (radii == null)
        {
            return null;
        }

        // Max throws on an empty radius list, so an empty list ends the build with an exception
        // rather than an empty result.
        _ = radii.Max();
        var clumps = new List<rttttl>();
        for (var index = 0; index < TestSuite.ll.Count; index++)
        {
            tlllrt result = TestSuite.ll[index].Detection;
            if (result == null)
            {
                continue;
            }

            foreach (var dust in result.Pixels)
            {
                AddToNearestClump(result.Threshold, dust, ref clumps);
            }
        }

        return clumps;
    }

    private void AddToNearestClump(double radius, tllltt dust, ref List<rttttl> clumps)
    {
        rttttl nearest = null;
        var nearestDistance = double.MaxValue;
        foreach (rttttl clump in clumps)
        {
            // The distance is measured from the dust position to the clump, whose hel is its first
            // dust's position.
            var distance = clump.DistanceTo(dust.Position);
            if (nearest == null || distance < nearestDistance)
            {
                nearest = clump;
                nearestDistance = distance;
            }
        }

        // A dust farther than 50 from every clump, or the first dust when no clump exists yet,
        // starts a new clump. Otherwise it joins the nearest clump, which can merge spots found at
        // several radii.
        if (nearestDistance > 50)
        {
            var newClump = new rttttl
            {
                hel = dust.Position
            };

            newClump.t(radius, dust);
            clumps.Add(newClump);
            return;
        }

        nearest.t(radius, dust);
    }

    /// <summary>
    /// Get the dust image at special position
    /// </summary>
    /// <param name="dust"> the special value of source dust image  </param>
    /// <param name="size"> the dust size </param>
    /// <param name="path"> dust image path  </param>
    /// <returns> a <see cref="rlrlll"/> object </returns>
    public rlrlll GetDustImage(tllltt dust, rlrrtr size, string path)
    {
        if (string.IsNullOrEmpty(path))
        {
            return null;
        }

        if (!File.Exists(path))
        {
            return null;
        }

        // The crop is centred on the dust position; near the image edge its origin can be
        // negative.
        var crop = new lrrrll(new rlrrrr(dust.Position.gay - size.gbp / 2, dust.Position.gaz - size.r / 2, size.gbp, size.r));
        var source = rlrlll.tl(path);
        // The crop is copied into a new image before the source is disposed, so the result does
        // not depend on the loaded full image.
        var result = new rlrlll(crop.tltt(source.llt), false);
        source.Dispose();
        source = null;
        return result;
    }

    /// <summary>
    /// Get the dust images from the full images for each radius of a dust clump
    /// </summary>
    /// <returns> a dictionary of <see cref="DustImage"/> by radius </returns>
    public Dictionary<double, DustImage> GetDustImagesPerRadius(rttttl clump, rlrrtr size)
    {
        var result = new Dictionary<double, DustImage>();
        var radii = clump.ll;
        if (radii == null || radii.Length == 0)
        {
            return result;
        }

        var crop = new lrrrll(new rlrrrr(clump.hel.gay - size.gbp / 2, clump.hel.gaz - size.r / 2, size.gbp, size.r));
        foreach (var radius in radii)
        {
            foreach (var item in TestSuite.ll)
            {
                // Only the first item with a matching radius is used, and every later branch
                // breaks, so a missing or empty path leaves that radius out of the result.
                if (item?.Detection == null || item.Detection.Threshold != radius)
                {
                    continue;
                }

                if (string.IsNullOrEmpty(item.Reference))
                {
                    break;
                }

                if (!File.Exists(item.Reference))
                {
                    break;
                }

                logger.Trace("Loading full DA bitmap");
                var source = rlrlll.tl(item.Reference);
                var cropped = new rlrlll(crop.tltt(source.llt), false);
                // The caller owns the returned DustImage objects and must dispose them to free the
                // cropped bitmaps.
                result.Add(radius, new DustImage(cropped, clump));
                source.Dispose();
                source = null;
                break;
            }
        }

        return result;
    }

    /// <summary>
    /// Get information of report
    /// </summary>
    /// <returns> a <see cref="DustReportInfo"/> object </returns>
    public DustReportInfo GetReportInfo()
    {
        if (TestSuite == null)
        {
            return null;
        }

        var info = new DustReportInfo(TestSuite);
        GetDustSizeRange(out var low, out var high);
        info.DustRangeText = rlttllt.r.t(low, high);
        GetCleanSizeRange(out low, out high);
        info.CleanRangeText = rlttllt.r.t(low, high);
        info.LargestCleanSize = high.HasValue ? high.Value : null;
        TestSuite.rll(out low, out high);
        info.TestedRangeText = rlttllt.r.t(low, high);

        var largestArea = GetLargestAreaDust();
        var largestAreaText = new StringBuilder();
        largestAreaText.Append(tllltt.Describe(largestArea.Dust));
        // This checks the field and then reads through the local; both refer to the same object
        // that GetLargestAreaDust returned.
        if (largestAreaDust?.Image?.Detection != null)
        {
            largestAreaText.Append(", ");
            largestAreaText.Append(rlttllt.r.r(largestArea.Image.Detection.Threshold));
        }

        info.LargestAreaDustText = largestAreaText.ToString();

        var highestValue = GetHighestValueDust();
        var highestValueText = new StringBuilder();
        highestValueText.Append(tllltt.Describe(highestValue.Dust));
        if (highestValue?.Image?.Detection != null)
        {
            highestValueText.Append(", ");
            highestValueText.Append(rlttllt.r.r(highestValue.Image.Detection.Threshold));
        }

        info.HighestValueDustText = highestValueText.ToString();

        info.DaCount = DaCount;
        // The report flags a count above 10 as a warning, which is a different grading from the
        // Warning, Error and Cancel steps in ltttl.
        if (DaCount > WarningSpotCount)
        {
            info.DaCount.r = FDBAttributes.Warning;
        }

        info.DbCount = DbCount;
        if (DbCount > WarningSpotCount)
        {
            info.DbCount.r = FDBAttributes.Warning;
        }

        info.DustAreaRatioText = new rltttlr(4, false).r(DustAreaRatio);
        return info;
    }

    /// <summary>
    /// Dust data collected for one radius threshold
    /// </summary>
    public class DustAreaData
    {
        private readonly rlrrtr imageSize;

        /// <summary>
        /// collected dusts
        /// </summary>
        private List<tllltt> dusts = [];

        public DustAreaData(rlrrtr imageSize)
        {
            this.imageSize = imageSize;
        }

        /// <summary>
        /// Adds a dust
        /// </summary>
        /// <param name="dust"> dust to add </param>
        public void Add(tllltt dust)
        {
            dusts.Add(dust);
        }

        public int Count => dusts.Count;

        private double ImageArea => imageSize.gbp * imageSize.r;

        public double TotalArea
        {
            get
            {
                var area = 0d;
                foreach (var dust in dusts)
                {
                    area += dust.Coverage;
                }

                return area;
            }
        }

        public double AreaRatio => TotalArea / ImageArea;

        public double WeightedAreaPerMillion
        {
            get
            {
                var sum = 0d;
                foreach (var dust in dusts)
                {
                    sum += dust.Darkness * dust.Coverage;
                }

                // Each dust's value times its area is summed and scaled to the image; for example,
                // value 2 and area 50 on a 1000 by 1000 image gives 2 * 50 * 1000000 / 1000000 =
                // 100.
                return sum * 1000000 / ImageArea;
            }
        }

        public tllltt HighestValue
        {
            get
            {
                tllltt highest = null;
                foreach (var dust in dusts)
                {
                    if (highest == null || dust.Darkness > highest.Darkness)
                    {
                        highest = dust;
                    }
                }

                return highest;
            }
        }

        public tllltt LargestArea
        {
            get
            {
                tllltt largest = null;
                foreach (var dust in dusts)
                {
                    if (largest == null || dust.Coverage > largest.Coverage)
                    {
                        largest = dust;
                    }
                }

                return largest;
            }
        }
    }

    /// <summary>
    /// A dust together with the image it was found in
    /// </summary>
    public class DustExtreme
    {
        public tllltt Dust;

        public tllltr Image;
    }

    /// <summary>
    /// Cropped dust image of a dust clump
    /// </summary>
    public class DustImage : IDisposable
    {
        /// <summary>
        /// cropped image
        /// </summary>
        public rlrlll Bitmap;

        /// <summary>
        /// dust clump
        /// </summary>
        public rttttl Clump;

        public DustImage(rlrlll bitmap, rttttl clump)
        {
            this.Bitmap = bitmap;
            this.Clump = clump;
        }

        public void Dispose()
        {
            Bitmap.Dispose();
        }
    }

    /// <summary>
    /// Information of report
    /// </summary>
    public class DustReportInfo : aoz
    {
        public rrrltr<double> LargestCleanSize;
        public rrrltr<string> DustRangeText;
        public rrrltr<string> CleanRangeText;
        public rrrltr<string> TestedRangeText;
        public rrrltr<string> LargestAreaDustText;
        public rrrltr<string> HighestValueDustText;
        public rrrltr<int> DaCount;
        public rrrltr<int> DbCount;
        public rrrltr<string> DustAreaRatioText;

        public DustReportInfo(rrrltt testSuite) : base(testSuite)
        {
        }
    }
}
