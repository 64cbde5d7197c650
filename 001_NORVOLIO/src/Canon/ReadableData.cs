/*
 * Reads little-endian primitives, length-prefixed arrays and length-prefixed UTF-16 strings from a
 * byte array through one cursor, offset, which each read checks against the array length and then
 * advances. Scalar reads throw rlllltt on null data or too few bytes. Array reads go through
 * ReadArrayCount, which consumes a 32-bit count and checks that the whole payload fits before
 * anything is allocated. ReadData and ReadRawData dispatch on a numeric type code: ReadData
 * returns typed values and ReadRawData returns the raw bytes. IsCompatibleType matches a code
 * against a CLR type, and Position, Reset and ReadRemainder move or consume the cursor directly.
 */
global using rlllllr = Canon.ReadableData;
using System;
using System.Collections.Generic;
using System.Text;

using BitConverter = System.BitConverter;

using NORVOLIO.Debugging;

namespace Canon
{
    /// <summary>
    /// Note: All reads assume little endian data
    /// </summary>
    class ReadableData
    {
        /// <summary>
        /// Shared by all instances and used only by ReadRawData and ReadData, to report type codes
        /// they do not handle.
        /// </summary>
        static Logger logger = LogManager.GetCurrentClassLogger();

        //
        // Private
        //

        private byte[] data;
        /// <summary>
        /// Index of the next unread byte in data, from which Remaining is derived; scalar reads
        /// check bounds before touching it, so a read that throws leaves it where it was.
        /// </summary>
        private int offset;

        //
        // Methods
        //

        /// <summary>
        /// Wrap a block of binary data for easy reading
        /// </summary>
        public ReadableData(byte[] bytes)
        {
            // The array is kept by reference, not copied, so later changes by the caller show up
            // in reads and Data returns this same array.
            data = bytes;
            offset = 0;
        }

        /// <summary>
        /// Reset data pointer to the start
        /// </summary>
        public void Reset()
        {
            // Only rewinds the cursor; the array is unchanged, so the same data can be parsed
            // again from the start.
            offset = 0;
        }

        /// <summary>
        /// Return a reference to the data associated with the ReadableData instance
        /// </summary>
        public byte[] Data
        {
            get
            {
                return data;
            }
        }

        /// <summary>
        /// Bytes remaining in block
        /// </summary>
        public Int32 Remaining
        {
            get
            {
                // Negative if Position was set past the end of data.
                return data.Length - offset;
            }
        }

        /// <summary>
        /// Current position in the block data.
        /// </summary>
        public int Position
        {
            get
            {
                return offset;
            }

            set
            {
                // No range check here: after a value past the end, Remaining is negative and the
                // next scalar read throws rlllltt instead of this setter throwing.
                offset = value;
            }
        }

        /// <summary>
        /// Return remainder of data.  Consumes data
        /// </summary>
        public byte[] ReadRemainder()
        {
            // Remaining is read before offset moves, so the copy length and the advance use the
            // same count and offset ends at data.Length; with nothing left this returns an empty
            // array.
            byte[] b = new byte[Remaining];

            Array.Copy(data, offset, b, 0, Remaining);

            offset = offset + Remaining;

            return b;
        }

        /// <summary>
        /// Read unsigned byte and move in the block, generates exceptions for reads past the end of the block.
        /// </summary>
        public byte ReadByte()
        {
            // Null data is reported through rlllltt instead of a NullReferenceException from
            // data.Length.
            if (data == null)
            {
                throw new rlllltt("Data is null");
            }

            // Compares the needed size with the bytes left instead of computing offset + 1, so the
            // check cannot overflow int; the wider reads below follow the same pattern.
            if (1 > data.Length - offset)
            {
                throw new rlllltt("Read past end of data");
            }

            // Post-increment returns the byte at the old offset and advances by one.
            return data[offset++];
        }

        public sbyte ReadSByte()
        {
            if (data == null)
            {
                throw new rlllltt("Data is null");
            }

            if (1 > data.Length - offset)
            {
                throw new rlllltt("Read past end of data");
            }

            // unchecked keeps bytes 0x80 to 0xFF from throwing in a checked build, so 0xFF becomes
            // -1.
            return unchecked((sbyte)data[offset++]);
        }

        public UInt16 ReadUInt16()
        {
            if (data == null)
            {
                throw new rlllltt("Data is null");
            }

            if (2 > data.Length - offset)
            {
                throw new rlllltt("Read past end of data");
            }

            // BitConverter reads in host byte order, so the little-endian assumption in the class
            // summary holds on little-endian hosts, where bytes 34 12 give 0x1234.
            var r = BitConverter.ToUInt16(data, offset);
            offset += 2;
            return r;
        }

        public Int16 ReadInt16()
        {
            if (data == null)
            {
                throw new rlllltt("Data is null");
            }

            if (2 > data.Length - offset)
            {
                throw new rlllltt("Read past end of data");
            }

            var r = BitConverter.ToInt16(data, offset);
            offset += 2;
            return r;
        }

        public UInt32 ReadUInt32()
        {
            if (data == null)
            {
                throw new rlllltt("Data is null");
            }

            if (4 > data.Length - offset)
            {
                throw new rlllltt("Read past end of data");
            }

            var r = BitConverter.ToUInt32(data, offset);
            offset = offset + 4;
            return r;
        }

        public Int32 ReadInt32()
        {
            if (data == null)
            {
                throw new rlllltt("Data is null");
            }

            if (4 > data.Length - offset)
            {
                throw new rlllltt("Read past end of data");
            }

            var r = BitConverter.ToInt32(data, offset);
            offset += 4;
            return r;
        }

        public UInt64 ReadUInt64()
        {
            if (data == null)
            {
                throw new rlllltt("Data is null");
            }

            if (8 > data.Length - offset)
            {
                throw new rlllltt("Read past end of data");
            }

            // Eight-byte reads use the same check-then-advance order, so a failed check never
            // moves offset.
            var r = BitConverter.ToUInt64(data, offset);
            offset += 8;
            return r;
        }

        public Int64 ReadInt64()
        {
            if (data == null)
            {
                throw new rlllltt("Data is null");
            }

            if (8 > data.Length - offset)
            {
                throw new rlllltt("Read past end of data");
            }

            var r = BitConverter.ToInt64(data, offset);
            offset += 8;
            return r;
        }

        /// <summary>
        /// Read four bytes as a 32 bit unsigned integer, then check that count * elementSize
        /// bytes are available in the block
        /// </summary>
        private uint ReadArrayCount(uint elementSize)
        {
            if (data == null)
            {
                throw new rlllltt("Data is null");
            }

            // The 4-byte count is consumed first, so the check below covers only the elements
            // after it; if that check throws, offset has already moved past the count.
            uint count = ReadUInt32();

            // Widening to ulong keeps the product from overflowing: a count of 0x40000000 with
            // 8-byte elements is 8 GiB, which wraps to 0 in 32 bits. Failing here, before the
            // caller allocates, stops a corrupt count from causing a huge allocation.
            if ((ulong)count * elementSize > (ulong)(data.Length - offset))
            {
                throw new rlllltt("Read past end of data");
            }

            return count;
        }


        public byte[] ReadByteArray()
        {
            // The count is already bounded by the bytes left, so each element read in the loop
            // succeeds; the other array readers differ only in element size and element reader.
            byte[] t = new byte[ReadArrayCount(1)];
            for (uint i = 0; i < t.Length; i++)
            {
                t[i] = this.ReadByte();
            }
            return t;
        }

        public sbyte[] ReadSByteArray()
        {
            sbyte[] t = new sbyte[ReadArrayCount(1)];
            for (uint i = 0; i < t.Length; i++)
            {
                t[i] = this.ReadSByte();
            }
            return t;
        }

        public UInt16[] ReadUInt16Array()
        {
            UInt16[] t = new UInt16[ReadArrayCount(2)];
            for (uint i = 0; i < t.Length; i++)
            {
                t[i] = this.ReadUInt16();
            }
            return t;
        }

        public Int16[] ReadInt16Array()
        {
            Int16[] t = new Int16[ReadArrayCount(2)];
            for (uint i = 0; i < t.Length; i++)
            {
                t[i] = this.ReadInt16();
            }
            return t;
        }

        public UInt32[] ReadUInt32Array()
        {
            UInt32[] t = new UInt32[ReadArrayCount(4)];
            for (uint i = 0; i < t.Length; i++)
            {
                t[i] = this.ReadUInt32();
            }
            return t;
        }

        public Int32[] ReadInt32Array()
        {
            Int32[] t = new Int32[ReadArrayCount(4)];
            for (uint i = 0; i < t.Length; i++)
            {
                t[i] = this.ReadInt32();
            }
            return t;
        }

        public UInt64[] ReadUInt64Array()
        {
            UInt64[] t = new UInt64[ReadArrayCount(8)];
            for (uint i = 0; i < t.Length; i++)
            {
                t[i] = this.ReadUInt64();
            }
            return t;
        }

        public Int64[] ReadInt64Array()
        {
            Int64[] t = new Int64[ReadArrayCount(8)];
            for (uint i = 0; i < t.Length; i++)
            {
                t[i] = this.ReadInt64();
            }
            return t;
        }

        public string ReadString()
        {
            if (data == null)
            {
                throw new rlllltt("Data is null");
            }
            // Goes through the 0xffff branch of ReadData, which reads a count byte that includes a
            // terminating null char and returns the text without it.
            string str = ReadData(0xffff) as String;
            return str;
        }

        public byte[] ReadBytes(int elementSize)
        {
            if (data == null)
            {
                throw new rlllltt("Data is null");
            }

            // Negative lengths are rejected too, before they reach BlockCopy; a length of 0
            // returns an empty array without moving offset.
            if (elementSize < 0 || elementSize > data.Length - offset)
            {
                throw new rlllltt("Read past end of data");
            }

            byte[] blob = new byte[elementSize];

            System.Buffer.BlockCopy(data, offset, blob, 0, elementSize);

            offset += elementSize;

            return blob;
        }

        public byte[] ReadRawArray(int elementSize)
        {
            if (data == null)
            {
                throw new rlllltt("Data is null");
            }

            // The 4-byte count must itself fit before it can be peeked below.
            if (4 > data.Length - offset)
            {
                throw new rlllltt("Read past end of data");
            }

            // Count is number of elements (defined to always be 32 bit)
            uint count = BitConverter.ToUInt32(data, offset);

            // The count is peeked without moving offset, so the returned bytes include the 4-byte
            // prefix: count 3 with 2-byte elements gives 4 + 6 = 10 bytes.
            ulong size = 4 + (ulong)count * (ulong)elementSize;

            // check against read range / data length
            if (size > (ulong)(data.Length - offset))
            {
                throw new rlllltt("Read past end of data");
            }

            // The cast to int cannot overflow, because size has just been checked against an
            // int-sized remainder.
            return ReadBytes((int)size);
        }

        public byte[] ReadRawData(int dataType)
        {
            // Returns each value's bytes unparsed, sized by its type code; an unknown code logs a
            // warning and returns null without moving offset.
            switch (dataType)
            {
#region single data
                case 0x1: // signed byte
                {
                    // Scalar codes copy a fixed number of bytes, and signed and unsigned variants
                    // share a size.
                    return ReadBytes(1);
                }

                case 0x2: // unsigned byte
                {
                    return ReadBytes(1);
                }

                case 0x3: // short
                {
                    return ReadBytes(2);
                }

                case 0x4: // unsigned short
                {
                    return ReadBytes(2);
                }

                case 0x5: // int
                {
                    return ReadBytes(4);
                }

                case 0x6: // unsigned int
                {
                    return ReadBytes(4);
                }

                case 0x7: // long
                {
                    return ReadBytes(8);
                }

                case 0x8: // unsigned long
                {
                    return ReadBytes(8);
                }

                case 0x9: // float
                {
                    return ReadBytes(16);
                }

                case 0xa: // double
                {
                    return ReadBytes(16);
                }
#endregion

#region array data
                // Each array code shown is its scalar code with 0x4000 set, and its element size
                // is passed to ReadRawArray.
                case 0x4001: // signed byte array
                {
                    return ReadRawArray(1);
                }

                case 0x4002: // unsigned byte array
                {
                    return ReadRawArray(1);
                }

                case 0x4003: // short array
                {
                    return ReadRawArray(2);
                }

                case 0x4004: // unsigned short array
                {
                    return ReadRawArray(2);
                }

                case 0x4005: // int array
                {
                    return ReadRawArray(4);
                }

                case 0x4006: // unsigned int array
                {
                    return ReadRawArray(4);
                }

                case 0x4007: // long array
                {
                    return ReadRawArray(8);
                }

                case 0x4008: // unsigned long array
                {
                    return ReadRawArray(8);
                }

                case 0x4009: // float array
                {
                    return ReadRawArray(16);
                }

                case 0x400a: // double array
                {
                    return ReadRawArray(16);
                }
#endregion
                case 0xffff: // char array
                {
                    // Rebuilds the length-prefixed string form: the count byte, then count 2-byte
                    // chars. The count written by WritableData includes the null terminator, so
                    // "Hi" arrives as count 3 and yields 7 bytes.
                    int count = ReadByte();
                    // count is at most 255, so buf is at most 511 bytes, and each char byte is
                    // bounds-checked by ReadByte.
                    byte[] buf = new byte[count * 2 + 1];
                    buf[0] = (byte)count;
                    int o = 1;
                    for (int i = 0; i < count; i++)
                    {
                        buf[o++] = ReadByte();
                        buf[o++] = ReadByte();
                    }
                    return buf;
                }
                default:
                {
                    logger.Warning("Unhandled data type (" + dataType.ToString() + ") in ReadDTS");
                    return null;
                }
            }
        }

        // Return true if the datatype is compatible with the object type, note not all cases handled.
        /// <summary>
        /// Check for incompatible type
        /// </summary>
        public static bool IsCompatibleType<T>(ushort dataType) where T : struct
        {
            // Matches a type code against the exact CLR type of T with no widening, so code 0x5
            // with T = long gives false.
            Type type = typeof(T);
            switch (dataType)
            {
#region single data
                case 0x1: // signed byte    int
                {
                    return type == typeof(sbyte);
                }

                case 0x2: // unsigned byte
                {
                    return type == typeof(byte);
                }

                case 0x3: // short          int
                {
                    return type == typeof(Int16);
                }

                case 0x4: // unsigned short
                {
                    return type == typeof(UInt16);
                }

                case 0x5: // int            uint
                {
                    return type == typeof(Int32);
                }

                case 0x6: // unsigned int
                {
                    return type == typeof(UInt32);
                }

                case 0x7: // long           lint
                {
                    return type == typeof(Int64);
                }

                case 0x8: // unsigned long
                {
                    return type == typeof(UInt64);
                }
#endregion

#region array data
                case 0x4001: // signed byte array
                {
                    return type == typeof(sbyte[]);
                }

                case 0x4002: // unsigned byte array
                {
                    return type == typeof(byte[]);
                }

                case 0x4003: // short array
                {
                    return type == typeof(Int16[]);
                }

                case 0x4004: // unsigned short array
                {
                    return type == typeof(UInt16[]);
                }

                case 0x4005: // int array
                {
                    return type == typeof(Int32[]);
                }

                case 0x4006: // unsigned int array
                {
                    return type == typeof(UInt32[]);
                }

                case 0x4007: // long array
                {
                    return type == typeof(Int64[]);
                }

                case 0x4008: // unsigned long array
                {
                    return type == typeof(UInt64[]);
                }
#endregion
                case 0xffff: // string
                {
                    return type == typeof(string);
                }
                default:
                {
                    // Codes not listed, including 0x9 and 0xa that ReadRawData accepts, throw here
                    // instead of returning false.
                    throw new Exception("Unhandled data type");
                }
            }
        }

        /// <summary>
        /// Extract data of properly typed 
        /// </summary>
        public object ReadData(int dataType)
        {
            // Each value comes back boxed as object in the exact CLR type for its code, and
            // callers such as ReadDataList unbox it directly; an unknown code logs an error and
            // returns null without consuming bytes.
            switch (dataType)
            {
#region single data
                case 0x1: // signed byte    int
                {
                    return ReadSByte();
                }

                case 0x2: // unsigned byte
                {
                    return ReadByte();
                }

                case 0x3: // short          int
                {
                    return ReadInt16();
                }

                case 0x4: // unsigned short
                {
                    return ReadUInt16();
                }

                case 0x5: // int            uint
                {
                    return ReadInt32();
                }

                case 0x6: // unsigned int
                {
                    return ReadUInt32();
                }

                case 0x7: // long           lint
                {
                    return ReadInt64();
                }

                case 0x8: // unsigned long
                {
                    return ReadUInt64();
                }
#endregion
#region array data
                case 0x4001: // signed byte array
                {
                    return ReadSByteArray();
                }

                case 0x4002: // unsigned byte array
                {
                    return ReadByteArray();
                }

                case 0x4003: // short array
                {
                    return ReadInt16Array();
                }

                case 0x4004: // unsigned short array
                {
                    return ReadUInt16Array();
                }

                case 0x4005: // int array
                {
                    return ReadInt32Array();
                }

                case 0x4006: // unsigned int array
                {
                    return ReadUInt32Array();
                }

                case 0x4007: // long array
                {
                    return ReadInt64Array();
                }

                case 0x4008: // unsigned long array
                {
                    return ReadUInt64Array();
                }
#endregion
                case 0xffff: // char array
                {
                    // count includes the terminating null char, so count - 1 chars are kept and
                    // one more is read and discarded: count 3 keeps two chars. A count of 0 reads
                    // nothing more and gives an empty string.
                    int count = ReadByte();
                    StringBuilder msg = new StringBuilder();
                    if (count > 0)
                    {
                        for (int i = 0; i < count - 1; i++)
                        {
                            // Each 16-bit unit is cast straight to char, so surrogate pairs pass
                            // through as two units.
                            msg.Append((char)ReadInt16());
                        }
                        ReadInt16(); // throw away \0
                    }
                    
                    return msg.ToString();
                }
                default:
                {
                    logger.Error($"Unhandled data type ({dataType:X}) in ReadDTS");
                    return null;
                }
            }
        }

        public List<T> ReadDataList<T>(int dataType)
        {
            // The list count is a 4-byte prefix read before any element, and every element then
            // uses the same type code.
            UInt32 num = ReadUInt32();
            List<T> list = new List<T>();
            for (UInt32 i = 0; i < num; ++i)
            {
                // The cast unboxes, so T must be exactly the type ReadData returns for dataType:
                // code 0x5 works with int but throws InvalidCastException with long.
                list.Add((T)ReadData(dataType));
            }

            return list;
        }
    }
}
