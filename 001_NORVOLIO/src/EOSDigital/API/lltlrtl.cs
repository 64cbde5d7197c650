/*
 * Stores raw property data in two tables keyed by 32-bit code and converts them to and from bytes.
 * Entries with code 0xd1e0 and more than eight bytes go to the extended table, keyed by the
 * message id parsed from the data; all other entries go to the main table. One Mutex guards both
 * tables, so it must be released on the same thread that acquired it. r and t hand out copies
 * rather than the live tables.
 */
namespace EOSDigital.API
{
    using NORVOLIO;
    using NORVOLIO.Debugging;

    using System.Collections.Generic;
    using System.Text.Json;
    using System.Threading;
	internal class lltlrtl : rltrrtl
	{
		private Mutex mutex = new Mutex(false);
        private Dictionary<uint, byte[]> mainProperties = new Dictionary<uint, byte[]>();
        private Dictionary<uint, byte[]> extendedProperties = new Dictionary<uint, byte[]>();

		private const int FormatVersion = (int)(2);
		public void l(uint code, byte[] data)
		{
			this.mutex.WaitOne();
			// A later write for the same key replaces the earlier data; a 0xd1e0 entry of eight
			// bytes or fewer lands in the main table under 0xd1e0.
			if (code == (uint)(0xd1e0) && data.Length > 8)
			{
				llrttrr.CustomFunctionBlock entry = new llrttrr.CustomFunctionBlock(data);
				if (entry != null)
				{
                    if (!extendedProperties.ContainsKey(entry.MessageId))
                    {
                        extendedProperties.Add(entry.MessageId, data);
                    }
                    else
                    {
                        extendedProperties[entry.MessageId] = data;
                    }
                }
			}
			else
			{
				if (!mainProperties.ContainsKey(code))
                {
                    mainProperties.Add(code, data);
                }
                else
				{
					mainProperties[code] = data;
				}
			}
			this.mutex.ReleaseMutex();
		
		}
		public Dictionary<uint, byte[]> r()
		{
            this.mutex.WaitOne();
            // Only the dictionary is copied; the byte arrays are still shared with the store.
            var copy = new Dictionary<uint, byte[]>(this.mainProperties);
            this.mutex.ReleaseMutex();
			return copy;
		
		}
		public Dictionary<uint, byte[]> t()
		{
			this.mutex.WaitOne();
            var copy = new Dictionary<uint, byte[]>(this.extendedProperties);
            this.mutex.ReleaseMutex();
			return copy;
		
		}
		public byte[] rtt()
		{
            // The layout is version 2, the main count, then key/value pairs, then the extended
            // count and its pairs; tll reads the same sequence.
            rltrrrt writer = new rltrrrl(2);    // Version
            this.mutex.WaitOne();
            writer.lrrltl(this.mainProperties.Keys.Count);
            foreach (var entry in this.mainProperties)	// Main table
            {
                writer.lrrltl(entry.Key);
                writer.lrrltl(entry.Value);
            }
            writer.lrrltl(this.extendedProperties.Keys.Count);
            foreach (var entry in this.extendedProperties)
            {
                writer.lrrltl(entry.Key);
                writer.lrrltl(entry.Value);
            }
            this.mutex.ReleaseMutex();
            return writer.lrrlrt(true);
		}
		public void tll(byte[] data)
		{
			byte version;
            rltrrrr reader = new rltrrrl(data, out version);
            // Only version 2, the one rtt writes, is accepted.
            if (version != 2) throw new System.Exception("Invalid version");	// Currently just versions we have written
            this.mutex.WaitOne();
            try
            {
            this.mainProperties = new Dictionary<uint, byte[]>();
            int count, i;
            uint code;
            byte[] value;
            count = reader.lrrttr();
            for (i = 0; i < count; i++)
            {
                code = reader.lrtltr();
                value = reader.lrtltl();
                // Add throws ArgumentException on a repeated key; the finally block still releases
                // the mutex, but the tables keep whatever was read before the throw.
                this.mainProperties.Add (code, value);
            }
            this.extendedProperties = new Dictionary<uint, byte[]>();
            count = reader.lrrttr();
            for (i = 0; i < count; i++)
            {
                code = reader.lrtltr();
                value = reader.lrtltl();
                this.extendedProperties.Add(code, value);
            }
            }
            finally
            {
                this.mutex.ReleaseMutex();
            }
            reader.Dispose();
		}
	
	}
}
