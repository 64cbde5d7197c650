/*
 * Builds a binary block in memory in the layout ReadableData parses. Write takes a type code and a
 * value, ToBytes picks a converter for that code, and Append adds the resulting bytes to one
 * growing MemoryStream. Scalars are written in BitConverter's host byte order, arrays as a 4-byte
 * count followed by each element, and strings as a count byte, UTF-16 chars and a null char. The
 * typed Write methods supply the scalar codes, and ToArray returns a copy of everything written so
 * far.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Canon;
using NORVOLIO.Debugging;

namespace Canon
{
    internal class WritableData
    {
        /// <summary>
        /// Used only by ToBytes, to report type codes it does not handle.
        /// </summary>
        static Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Holds every appended byte in write order; nothing in this class removes bytes or
        /// rewinds, so the block only grows.
        /// </summary>
        private readonly MemoryStream Block;

        public WritableData()
        {
            Block = new MemoryStream();
        }

        private void Append(byte[] data)
        {
            // Writes at the stream's current position, which stays at the end because nothing else
            // moves it.
            Block.Write(data, 0, data.Length);
        }

        public byte[] ToArray()
        {
            // Returns a new array holding the whole content, so later writes do not change an
            // array already returned.
            return Block.ToArray();
        }

        public void WriteSByte(sbyte b)
        {
            // The typed wrappers drop the bool from Write; the codes they pass are all handled by
            // ToBytes.
            Write(0x1, b);
        }

        public void WriteByte(byte b)
        {
            Write(0x2, b);
        }

        public void WriteInt16(Int16 b)
        {
            Write(0x3, b);
        }

        public void WriteUInt16(UInt16 b)
        {
            Write(0x4, b);
        }

        public void WriteInt32(Int32 b)
        {
            Write(0x5, b);
        }

        public void WriteUInt32(UInt32 b)
        {
            Write(0x6, b);
        }
        
        public void WriteInt64(Int64 b)
        {
            Write(0x7, b);
        }

        public void WriteUInt64(UInt64 b)
        {
            Write(0x8, b);
        }

        private byte[] SByteBytes(object obj)
        {
            // Convert.ToSByte accepts any convertible boxed value and throws OverflowException
            // outside -128 to 127; the result is stored as a single byte.
            return new byte[] { (byte)Convert.ToSByte(obj) };
        }

        private byte[] ByteBytes(object obj)
        {
            return new byte[] { (byte)Convert.ToByte(obj) };
        }

        private byte[] Int16Bytes(object obj)
        {
            // BitConverter.GetBytes emits host byte order, matching the BitConverter reads in
            // ReadableData on the same kind of host; Convert.ToInt16 throws OverflowException for
            // out-of-range values such as 40000.
            return BitConverter.GetBytes(Convert.ToInt16(obj));
        }

        private byte[] UInt16Bytes(object obj)
        {
            return BitConverter.GetBytes(Convert.ToUInt16(obj));
        }

        private byte[] Int32Bytes(object obj)
        {
            return BitConverter.GetBytes(Convert.ToInt32(obj));
        }

        private byte[] UInt32Bytes(object obj)
        {
            return BitConverter.GetBytes(Convert.ToUInt32(obj));
        }

        private byte[] Int64Bytes(object obj)
        {
            return BitConverter.GetBytes(Convert.ToInt64(obj));
        }

        private byte[] UInt64Bytes(object obj)
        {
            return BitConverter.GetBytes(Convert.ToUInt64(obj));
        }

        private byte[] ArrayBytes<T>(T[] array, Func<T, byte[]> convert)
        {
            // BinaryWriter writes the UInt32 count little-endian, then each element's bytes from
            // convert, so Int16 {1, 2} gives 02 00 00 00 01 00 02 00 on a little-endian host.
            using (MemoryStream ms = new MemoryStream())
            {
                using( BinaryWriter writer = new BinaryWriter(ms))
                {
                    writer.Write((UInt32)array.Length);
                    foreach (T v in array)
                    {
                        writer.Write(convert(v));
                    }
                }
                // Disposing the writer flushes it and closes ms, but MemoryStream.ToArray still
                // works on a closed stream.
                return ms.ToArray();
            }           
        }

        private byte[] SByteArrayBytes(object obj)
        {
            // Each array converter casts obj to its exact array type, so a value of any other type
            // throws InvalidCastException.
            return ArrayBytes((sbyte[])obj, SByteElementBytes);
        }

        private byte[] ByteArrayBytes(object obj)
        {
            return ArrayBytes((byte[])obj, ByteElementBytes);
        }

        private byte[] Int16ArrayBytes(object obj)
        {
            return ArrayBytes((Int16[])obj, Int16ElementBytes);
        }

        private byte[] UInt16ArrayBytes(object obj)
        {
            return ArrayBytes((UInt16[])obj, UInt16ElementBytes);
        }

        private byte[] Int32ArrayBytes(object obj)
        {
            return ArrayBytes((Int32[])obj, Int32ElementBytes);
        }
        
        private byte[] UInt32ArrayBytes(object obj)
        {
            return ArrayBytes((UInt32[])obj, UInt32ElementBytes);
        }

        private byte[] Int64ArrayBytes(object obj)
        {
            return ArrayBytes((Int64[])obj, Int64ElementBytes);
        }

        private byte[] UInt64ArrayBytes(object obj)
        {
            return ArrayBytes((UInt64[])obj, UInt64ElementBytes);
        }

        private byte[] StringBytes(object obj)
        {
            string txt = obj as string;
            // Null, non-string or empty values all become one zero byte, which ReadData reads back
            // as an empty string.
            if (string.IsNullOrEmpty(txt))
            {
                return new byte[] { 0x0 };
            }
            
            int num = txt.Length;
            // Layout is one count byte, num UTF-16 chars, then a two-byte null char, so "Hi" gives
            // 3 + 4 = 7 bytes: 03 48 00 69 00 00 00.
            byte[] arr = new byte[3 + (num * 2)];
            // The count includes the null char, which ReadData relies on when it keeps count - 1
            // chars and discards one; the cast keeps only the low byte, so at most 254 chars
            // round-trip.
            arr[0] = (byte)(num + 1);
            for (int i = 0; i < num; i++)
            {
                UInt16 c = txt[i];
                // Low byte first, independent of host byte order, which matches ReadInt16 on
                // little-endian hosts.
                arr[1 + (i * 2)] = (byte)(c & 0xFF);
                arr[2 + (i * 2)] = (byte)((c >> 8) & 0xFF);
            }
            arr[1 + (num * 2)] = 0;
            arr[2 + (num * 2)] = 0;

            return arr;
        }

        public bool Write(ushort type, object value)
        {
            // For an unknown code ToBytes returns null, so the block is left untouched and false
            // is returned.
            byte[] @out = ToBytes(type, value);
            if (@out == null)
            {
                return false;
            }
            Append(@out);
            return true;
        }

        private byte[] ToBytes(ushort u, object obj)
        {
            // The codes match those in ReadableData.ReadData, so a value written here with a code
            // can be read back with the same code.
            switch (u)
            {
                case 0x1: // signed byte    int
                {
                    return SByteBytes(obj);
                }

                case 0x2: // unsigned byte
                {
                    return ByteBytes(obj);
                }

                case 0x3: // short          int
                {
                    return Int16Bytes(obj);
                }

                case 0x4: // unsigned short
                {
                    return UInt16Bytes(obj);
                }

                case 0x5: // int            uint
                {
                    return Int32Bytes(obj);
                }

                case 0x6: // unsigned int
                {
                    return UInt32Bytes(obj);
                }

                case 0x7: // long           lint
                {
                    return Int64Bytes(obj);
                }

                case 0x8: // unsigned long
                {
                    return UInt64Bytes(obj);
                }

                case 0xffff: // string
                {
                    return StringBytes(obj);
                }
                case 0x4001: // signed byte array
                {
                    return SByteArrayBytes(obj);
                }

                case 0x4002: // unsigned byte array
                {
                    return ByteArrayBytes(obj);
                }

                case 0x4003: // short array
                {
                    return Int16ArrayBytes(obj);
                }

                case 0x4004: // unsigned short array
                {
                    return UInt16ArrayBytes(obj);
                }

                case 0x4005: // int array
                {
                    return Int32ArrayBytes(obj);
                }

                case 0x4006: // unsigned int array
                {
                    return UInt32ArrayBytes(obj);
                }

                case 0x4007: // long array
                {
                    return Int64ArrayBytes(obj);
                }

                case 0x4008: // unsigned long array
                {
                    return UInt64ArrayBytes(obj);
                }
                default:
                {
                    // Codes outside the switch, including 0x9 and 0xa, are logged and produce no
                    // bytes.
                    logger.Error($"Cannot convert object to bytes - type {u} is not handled.");
                    return null;
                }
            }
        }    
   
        /// <summary>
        /// These typed element converters give ArrayBytes a Func&lt;T, byte[]&gt;; each boxes its
        /// value into the object-based converter above.
        /// </summary>
        private byte[] SByteElementBytes(sbyte value)
        {
            return SByteBytes(value);
        }

        private byte[] ByteElementBytes(byte value)
        {
            return ByteBytes(value);
        }

        private byte[] Int16ElementBytes(Int16 value)
        {
            return Int16Bytes(value);
        }

        private byte[] UInt16ElementBytes(UInt16 value)
        {
            return UInt16Bytes(value);
        }

        private byte[] Int32ElementBytes(int value)
        {
            return Int32Bytes(value);
        }

        private byte[] UInt32ElementBytes(UInt32 value)
        {
            return UInt32Bytes(value);
        }

        private byte[] Int64ElementBytes(Int64 value)
        {
            return Int64Bytes(value);
        }

        private byte[] UInt64ElementBytes(UInt64 value)
        {
            return UInt64Bytes(value);
        }
    }
}
