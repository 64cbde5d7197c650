/*
 * Defines versioned messages about lenses that read and write their fields through track readers
 * and writers. Each message passes its current version to the base, and the version a reader gets
 * back decides which fields to read. Some public fields, such as the lens lists and filters, are
 * never serialised and exist only on the object.
 */
using System;
using System.Collections.Generic;

namespace NORVOLIO.FoCal.Core
{
    internal class BooleanReplyMsg : MsgBase
    {
        public bool Value;

        private const int Version = 1;

        public BooleanReplyMsg() : base(Version)
        {
        }

        protected override void OnReadComplete(int version, TrackReader reader)
        {
            this.Value = reader.ReadBoolean();
        }

        protected override void DoSerialisation(TrackWriter writer)
        {
            writer.Write(this.Value);
        }
    }

    internal class LensListRequestMsg : MsgBase
    {
        public IEnumerable<LensReport> Lenses;
        public LensFilter Filter;
        public bool Refresh;
        public int SelectedIndex;
        public const int DefaultIndex = 0;

        private const int Version = 2;

        public bool IncludeDatabase = true;
        public bool IncludeCamera = true;

        public LensListRequestMsg() : base(Version)
        {
        }

        protected override void OnReadComplete(int version, TrackReader reader)
        {
            this.Refresh = reader.ReadBoolean();
            this.SelectedIndex = reader.ReadInt32();
            // Version 1 data stops after the selected index, so both include flags keep their
            // default of true.
            if (version >= 2)
            {
                this.IncludeDatabase = reader.ReadBoolean();
                this.IncludeCamera = reader.ReadBoolean();
            }
        }

        /// <summary>
        /// Always writes the full current layout. Lenses and Filter are not written.
        /// </summary>
        protected override void DoSerialisation(TrackWriter writer)
        {
            writer.Write(this.Refresh);
            writer.Write(this.SelectedIndex);
            writer.Write(this.IncludeDatabase);
            writer.Write(this.IncludeCamera);
        }
    }

    internal class LensListReplyMsg : MsgBase
    {
        public IEnumerable<LensReport> Lenses;
        public LensFilter Filter;
        public string Message;

        private const int Version = 1;

        public LensListReplyMsg() : base(Version)
        {
        }

        /// <summary>
        /// Nothing is written or read, so Lenses, Filter and Message are not carried by
        /// serialisation.
        /// </summary>
        protected override void OnReadComplete(int version, TrackReader reader)
        {
        }

        protected override void DoSerialisation(TrackWriter writer)
        {
        }
    }
}
