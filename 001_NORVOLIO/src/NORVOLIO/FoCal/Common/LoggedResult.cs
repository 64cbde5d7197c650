/*
 * Parses one stored result line into a result object. The constructor keeps the instrument and the
 * line reader, then picks a version-specific routine. Both routines read fields in a fixed order:
 * a leading field up to '|', an rrtltt built from the same reader, then Result and R2. After that
 * they read point entries P0, P1, P2 and so on until little text remains or a read throws. The two
 * routines differ only in how each point's text is split.
 */
namespace NORVOLIO.FoCal.Common
{
    using System;
    using System.Collections.Generic;

    using NORVOLIO.Drawing;
    using NORVOLIO.FoCal.Common.Resources;

    /// <summary>
    /// Final Results object, read from a stored result line.
    /// </summary>
    internal class LoggedResult : rrrltt
    {
        public override bool ltrr
        {
            get
            {
                throw new NotImplementedException();
            }
        }

        public override System.Collections.Generic.IEnumerable<rrrrtr> lttl
        {
            get
            {
                return null;
            }
        }

        protected override System.Collections.Generic.IEnumerable<rrtrll> lttr
        {
            get
            {
                return null;
            }
        }

        public override rltrrtl ltrt
        {
            get
            {
                return null;
            }
        }

        public override bool ltrtr(rrrltt.aos l)
        {
            return true;
        }

        /// <summary>
        /// Stays null, and Points stays null too, when the line is empty or the version is not 1, 2
        /// or 20.
        /// </summary>
        public double? Result;
        private double? r2;
        public List<Point> Points;
        private rrttlt line;

        internal class Point
        {
            public int Position;
            public double Value;
            public Point(int position, double value)
            {
                this.Position = position;
                this.Value = value;
            }
        }

        /// <summary>
        /// The reader is shared with the read routines, which take fields from it in order. It must
        /// therefore be positioned at the start of the record.
        /// </summary>
        public LoggedResult(rrrrll instr, int vers, rrttlt line)
        {
            this.ghd = instr;
            this.line = line;
            // An empty line leaves the object unparsed rather than throwing.
            if (this.line.RemainingLength == 0)
            {
                return;
            }
            switch (vers)
            {
                case 1:
                    {
                        this.ReadVersion1();
                        break;
                    }
                case 2:
                    {
                        this.ReadVersion2();
                        break;
                    }
                // Version 20 is parsed exactly like version 2.
                case 20:
                    {
                        this.ReadVersion2();
                        break;
                    }
                // Any other version leaves the object unparsed, with Points null.
                default:
                    {
                        return;
                    }
            }
        }

        private void ReadVersion1()
        {
            this.line.rr('|');
            // The rrtltt receives the reader between the leading field and Result, so this order
            // must match the stored layout.
            this.ghc = new rrtltt(this.line);
            this.Result = this.line.ltr("Result", '|');
            this.r2 = this.line.ltr("R2", '|');
            this.Points = new List<Point>();
            int i = 0;
            while (true)
            {
                string text;
                try
                {
                    // Fewer than 7 remaining characters ends the loop. An exception while reading
                    // the next P entry also ends it, and any points after a bad entry are then
                    // dropped.
                    if (this.line.RemainingLength < 7)
                    {
                        break;
                    }
                    // The key is built before i is incremented, so successive passes ask for P0,
                    // P1, P2 in turn.
                    text = this.line.rl("P" + i++, '|');
                }
                catch
                {
                    break;
                }
                var pointLine = new rrttlt(text);
                // Version 1 point text has a leading field before the position. This reads it up
                // to the first ',' and discards it.
                pointLine.rr(',');
                int position = pointLine.rr('=');
                double value = pointLine.lrl(',');
                this.Points.Add(new Point(position, value));
            }
        }

        private void ReadVersion2()
        {
            this.line.rr('|');
            this.ghc = new rrtltt(this.line);
            this.Result = this.line.ltr("Result", '|');
            this.r2 = this.line.ltr("R2", '|');
            this.Points = new List<Point>();
            int i = 0;
            while (true)
            {
                string text;
                try
                {
                    if (this.line.RemainingLength < 7)
                    {
                        break;
                    }
                    text = this.line.rl("P" + i++, '|');
                }
                catch
                {
                    break;
                }
                var pointLine = new rrttlt(text);
                // Version 2 point text has no leading field, so the position is read up to '=' and
                // the value up to ','.
                int position = pointLine.rr('=');
                double value = pointLine.lrl(',');
                this.Points.Add(new Point(position, value));
            }
        }
    }
}
