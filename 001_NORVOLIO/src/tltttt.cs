using System;
using System.Collections.Generic;

/// <summary>
/// Autofocus data stored with an image: focus mode, the AF point layout of the image and the
/// points the camera reported as selected and in focus.
/// </summary>
public static class tltttt
{
    /// <summary>Kind of AF information an image carried.</summary>
    public enum l
    {
        l,
    }

    /// <summary>Focus mode of the shot.</summary>
    public enum r
    {
        l,   // Unknown
        r,   // Single (AF-S)
        t,   // Continuous (AF-C)
        ll,  // Auto (AF-A)
        lr,  // Manual
        lt,  // AF + MF
        rl,  // Unhandled
    }

    /// <summary>One AF point: its id and its rectangle in image pixels.</summary>
    public class t : rltrrtl
    {
        public ushort l;

        public rlrrrr r;

        public byte[] rtt()
        {
            rltrrrl writer = new(1);
            writer.lrrltl(this.l);
            writer.lrrltr<rlrrrr>(this.r);
            return writer.lrrlrt(true);
        }

        public void tll(byte[] data)
        {
            rltrrrl reader = new(data, out byte version);
            if (version != 1)
                throw new Exception("Invalid version");
            this.l = reader.lrrttt();
            this.r = reader.lrttrl<rlrrrr>();
            reader.Dispose();
        }
    }

    /// <summary>AF point layout: image width (hql) and height (r) and the points in it.</summary>
    public class ll : rltrrtl
    {
        public int hql;

        public int r;

        public List<t> t;

        public byte[] rtt()
        {
            rltrrrl writer = new(1);
            writer.lrrltl(this.hql);
            writer.lrrltl(this.r);
            writer.lrrrlr(this.t);
            return writer.lrrlrt(true);
        }

        public void tll(byte[] data)
        {
            rltrrrl reader = new(data, out byte version);
            if (version != 1)
                throw new Exception("Invalid version");
            this.hql = reader.lrrttr();
            this.r = reader.lrrttr();
            this.t = reader.lrtttl<t>();
            reader.Dispose();
        }
    }

    /// <summary>AF point ids the camera reported: in focus (hqo) and selected (hqp).</summary>
    public class lr : rltrrtl
    {
        public ushort[] hqo;

        public ushort[] hqp;

        /// <summary>True when the camera reported any point in focus.</summary>
        public bool ll => this.hqo != null && this.hqo.Length > 0;

        public bool l(ushort id) => this.hqp != null && Array.IndexOf(this.hqp, id) >= 0;

        public bool r(ushort id) => this.hqo != null && Array.IndexOf(this.hqo, id) >= 0;

        public byte[] rtt()
        {
            rltrrrl writer = new(1);
            writer.lrrltl(this.hqo);
            writer.lrrltl(this.hqp);
            return writer.lrrlrt(true);
        }

        public void tll(byte[] data)
        {
            rltrrrl reader = new(data, out byte version);
            if (version != 1)
                throw new Exception("Invalid version");
            this.hqo = reader.lrtlrt();
            this.hqp = reader.lrtlrt();
            reader.Dispose();
        }
    }
}
