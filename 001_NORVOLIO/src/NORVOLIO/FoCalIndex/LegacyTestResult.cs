/*
 * Reads an older pipe-delimited test result from a reader, but only when the version is 2 or 3 and
 * the reader still has data; otherwise only the passed data is kept. Parse reads fields in a fixed
 * order from the shared reader. It takes the header first, then the result and R2 values, then two
 * counted lists of low and high values, each parsed from its own row text. Whether a Result was
 * read is exposed through ltrr.
 */
global using rrtllt = NORVOLIO.FoCalIndex.LegacyTestResult;
using NORVOLIO.FoCalDB;
using System.Collections.Generic;
using NORVOLIO.Debugging;

namespace NORVOLIO.FoCalIndex
{
    internal class LegacyTestResult : rrrltt
    {
        private readonly rrttlt reader;

        public override rltrrtl ltrt => null;
        public override bool ltrr => Result.HasValue;
        public override IEnumerable<rrrrtr> lttl => null;
        public double? Result;

        private double? cr2;
        private double lowR2;
        private double highR2;
        List<double> lowValues;
        List<double> highValues;

        protected override IEnumerable<rrtrll> lttr => null;

        /// <summary>
        /// Every check is accepted.
        /// </summary>
        public override bool ltrtr(rrrltt.aos check)
        {
            return true;
        }

        public LegacyTestResult(rrrrll data, int version, rrttlt reader)
        {
            ghd = data;
            this.reader = reader;
            // An empty reader leaves the header, Result and both value lists unset.
            if (this.reader.RemainingLength == 0)
                return;

            // Any other version is skipped without error, so ltrr then reports false.
            switch (version)
            {
                case 2:
                case 3:
                    this.Parse();
                    break;
            }
        }

        void Parse()
        {
            // Each call takes the next field from the same reader. Reordering these reads changes
            // which field each one receives.
            reader.rr('|');
            // The header is read from the same reader, so it takes up its own fields before Result
            // is read.
            ghc = new TestHeader(reader);
            Result = reader.ltr("Result", '|');
            cr2 = reader.ltr("CR2", '|');
            lowR2 = reader.lrr("LR2", '|');
            highR2 = reader.lrr("HR2", '|');

            lowValues = new List<double>();

            // The LDS count sets how many rows named L0 to L(count-1) are read. The first row read
            // that throws stops the loop and keeps the values read so far, so the list can be
            // shorter than the count.
            var count = reader.rt("LDS", '|');

            for (int i = 0; i < count; i++)
            {
                string row;
                try
                {
                    // Each row is parsed by its own reader over the row text. The ',' and '='
                    // calls come before the value is read.
                    row = reader.rl($"L{i}", '|');
                }
                catch { break; }
                var rowReader = new rrttlt(row);
                rowReader.rr(',');
                rowReader.rr('=');
                var value = rowReader.lrl(',');
                this.lowValues.Add(value);
            }

            this.highValues = new List<double>();
            // The high values follow the same scheme, with an HDS count and rows named H0, H1 and
            // so on.
            count = reader.rt("HDS", '|');
            for (int i = 0; i < count; i++)
            {
                string row;
                try
                {
                    row = reader.rl($"H{i}", '|');
                }
                catch { break; }
                var rowReader = new rrttlt(row);
                rowReader.rr(',');
                rowReader.rr('=');
                var value = rowReader.lrl(',');
                this.highValues.Add(value);
            }
        }
    }
}
