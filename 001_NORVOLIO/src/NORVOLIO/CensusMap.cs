/*
 * Holds a census map record of values, points, scale and option settings, a level, user points and
 * two byte settings, written in its newest layout and read back from any layout from 1 upward.
 * Reading is cumulative: each newer version appends fields to the one before, and fields a buffer
 * lacks keep their current values. Load reads, fills unset goa values with FixUp, then links every
 * non-null point and user point to the given parent.
 */
using System;
using System.Collections.Generic;

namespace NORVOLIO
{
    class CensusMap : rltrrtl
    {
        public enum Scale : byte
        {
            Coarse = 0,
            Medium = 1,
            Fine = 2
        }
        public enum Option : byte
        {
            First = 0,
            Second = 1,
            Third = 2
        }
        const int version = 5;
        public List<float> Values;

        public List<rrtrll> Points = new List<rrtrll>();
        public Scale ScaleSetting = Scale.Coarse;
        public Option OptionSetting = Option.First;

        /// <summary>
        /// Kept as is for buffers older than version 3, since Level is only read from version 3.
        /// </summary>
        public byte Level = LevelMedium;

        public List<rrtrll> UserPoints = new List<rrtrll>();

        public const byte LevelLow = 0;
        public const byte LevelMedium = 1;
        public const byte LevelHigh = 2;
        public byte Base;
        public byte Precision;

        public CensusMap()
        {
        }

        /// <summary>
        /// Unlike the AF records, points here get a goa of 3 when none is set.
        /// </summary>
        public void FixUp()
        {
            if (this.Points == null)
            {
                return;
            }
            foreach (rrtrll census in this.Points)
            {
                if (census != null && !census.goa.HasValue)
                {
                    census.goa = 3;
                }
            }
        }

        public byte[] rtt()
        {
            rltrrrt l = new rltrrrl(version);
            l.lrrltl(this.Values);
            l.lrrrlr(this.Points);
            l.lrrrrt(this.ScaleSetting);
            l.lrrrrt(this.OptionSetting);
            l.lrrltl(this.Level);
            l.lrrrlr(this.UserPoints);
            l.lrrltl(this.Base);
            l.lrrltl(this.Precision);
            return l.lrrlrt(true);
        }

        public void Load(byte[] l, rrrltt p)
        {
            this.tll(l);

            this.FixUp();

            if (this.Points != null)
            {
                foreach (rrtrll point in this.Points)
                {
                    if (point != null)
                    {
                        point.SetParent(p);
                    }
                }
            }

            foreach (rrtrll obj in this.UserPoints)
            {
                if (obj != null)
                {
                    obj.SetParent(p);
                }
            }
        }

        public void tll(byte[] l)
        {
            byte version;

            rltrrrl j = new rltrrrl(l, out version);

            // Set only when version is at least 1; version 0 reads nothing and throws after the
            // reader is disposed. Example: a version 3 buffer reads Values, Points, both settings
            // and Level, leaving UserPoints empty and Base and Precision at 0 on a new object.
            bool s = false;

            // Each version extends the one before it.
            if (version >= 1)
            {
                this.Values = j.ltllrl();
                this.Points = j.lrtttl<rrtrll>();
                s = true;
            }
            if (version >= 2)
            {
                this.ScaleSetting = j.ltlltt<CensusMap.Scale>(CensusMap.Scale.Coarse);
                this.OptionSetting = j.ltlltt<CensusMap.Option>(CensusMap.Option.First);
                s = true;
            }
            if (version >= 3)
            {
                this.Level = j.lrrrtl();
            }
            if (version >= 4)
            {
                // A null list is replaced with an empty one, keeping UserPoints non-null for the
                // loop in Load, which has no null check.
                this.UserPoints = j.lrtttl<rrtrll>() ?? new List<rrtrll>();
            }
            if (version >= 5)
            {
                this.Base = j.lrrrtl();
                this.Precision = j.lrrrtl();
            }

            j.Dispose();

            if (!s)
            {
                throw new Exception("Invalid Version");
            }
        }
    }
}
