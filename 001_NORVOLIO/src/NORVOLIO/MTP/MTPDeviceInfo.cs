using System.Text;

namespace NORVOLIO.MTP
{
    /// <summary>
    /// The PTP/MTP DeviceInfo dataset (GetDeviceInfo, 0x1001), read in its fixed field order.
    /// Arrays are a uint32 count then the elements; strings are a byte count of UTF-16 characters
    /// (terminator included) then the characters.
    /// </summary>
    public class MTPDeviceInfo
    {
        public byte[] RawDeviceInfo { get; }
        public List<ushort> OperationsSupported { get; }
        public List<ushort> DevicePropertiesSupported { get; }
        public string Manufacturer { get; }
        public string Model { get; }
        public string DeviceVersion { get; }
        public string SerialNumber { get; }

        public MTPDeviceInfo(byte[] data)
        {
            RawDeviceInfo = data;
            using BinaryReader reader = new BinaryReader(new MemoryStream(data));
            reader.ReadUInt16();        // StandardVersion
            reader.ReadUInt32();        // VendorExtensionID
            reader.ReadUInt16();        // VendorExtensionVersion
            ReadString(reader);         // VendorExtensionDesc
            reader.ReadUInt16();        // FunctionalMode
            OperationsSupported = ReadArray(reader);
            ReadArray(reader);          // EventsSupported
            DevicePropertiesSupported = ReadArray(reader);
            ReadArray(reader);          // CaptureFormats
            ReadArray(reader);          // ImageFormats
            Manufacturer = ReadString(reader);
            Model = ReadString(reader);
            DeviceVersion = ReadString(reader);
            SerialNumber = ReadString(reader);
        }

        private static List<ushort> ReadArray(BinaryReader reader)
        {
            uint count = reader.ReadUInt32();
            if (count > (reader.BaseStream.Length - reader.BaseStream.Position) / 2)
                throw new EndOfStreamException("DeviceInfo array longer than the data");
            List<ushort> values = new List<ushort>((int)count);
            for (uint i = 0; i < count; i++)
                values.Add(reader.ReadUInt16());
            return values;
        }

        private static string ReadString(BinaryReader reader)
        {
            int length = reader.ReadByte();
            if (length == 0)
                return string.Empty;
            string text = Encoding.Unicode.GetString(reader.ReadBytes(length * 2));
            return text.TrimEnd('\0');
        }
    }
}
