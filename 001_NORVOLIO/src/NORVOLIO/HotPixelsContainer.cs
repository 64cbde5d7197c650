/*
 * Holds a list of hot pixel records with a list of values, stored as a version 1 binary record,
 * and builds a detection from a packet of type ltrrrr.aio. Load only reads the buffer and links
 * nothing to the parent.
 */
global using tllltl = NORVOLIO.HotPixelsContainer;
using System;
using System.Collections.Generic;

namespace NORVOLIO
{
    /// <summary>
    /// Container for a hot pixel record list.
    /// </summary>
    class HotPixelsContainer : rltrrtl
    {
        const int version = 1;
        public List<float> Values;
        public List<HotPixelRecord> Records = new List<HotPixelRecord>();

        public HotPixelsContainer()
        {
        }

        public byte[] rtt()
        {
            rltrrrt l = new rltrrrl(version);
            l.lrrltl(this.Values);
            l.lrrrlr(this.Records);
            return l.lrrlrt(true);
        }

        public void Load(byte[] buf, rrrltt p)
        {
            this.tll(buf);
        }

        public void tll(byte[] l)
        {
            byte version;

            rltrrrl j = new rltrrrl(l, out version);

            // Only version 1 sets this; any other version throws after the reader is disposed.
            bool s = false;

            // Try all versions!
            switch (version)
            {
                case 1:
                    this.Values = j.ltllrl();
                    this.Records = j.lrtttl<HotPixelRecord>();
                    s = true;
                    break;
            }
            j.Dispose();

            if (!s)
            {
                throw new Exception("Invalid Version");
            }
        }

        /// <summary>
        /// Copies the frame, threshold and flag, then adds one HotPixel per non-null packet entry.
        /// When the packet's t list is null, Pixels stays null rather than empty; null entries are
        /// skipped, so Pixels can be shorter than t.
        /// </summary>
        public static HotPixelDetection FromPacket(ltrrrr.aio s)
        {
            HotPixelDetection x = new();

            x.Frame = s.l;
            x.Threshold = s.r;
            x.Flag = s.ll;

            if (s.t == null)
            {
                return x;
            }

            x.Pixels = new List<HotPixel>();

            foreach (ltrrrr.aiq v in s.t)
            {
                if (v == null)
                {
                    continue;
                }

                HotPixel b = new();
                b.Position = v.l;
                b.Coverage = v.r;
                b.Darkness = v.t;
                b.PossibleHotPixel = v.ll;
                x.Pixels.Add(b);
            }

            return x;
        }
    }
}
