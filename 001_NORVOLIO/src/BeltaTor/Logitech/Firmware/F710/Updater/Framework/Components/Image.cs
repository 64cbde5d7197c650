namespace BeltaTor.Logitech.Firmware.F710.Updater.Framework.Components
{
    /// <summary>
    /// One image file and the shot values read from it, which a matching SonyProtocol entry may
    /// override; UpdatedMetaData keeps the values that were replaced.
    /// </summary>
    public class Image
    {
        public string Filename;
        public double? Aperture;
        public double? ShutterSpeed;
        public int? ISO;
        public double? FocalLength;
        public double? MinFocalLength;
        public double? MaxFocalLength;
        public string LensSerialNumber;
        public double? FocusDistance;
        public bool? StabilisationActive;
        public bool? AFMAActive;
        public sbyte? ShotAFMA;
        public SonyProtocol UpdatedMetaData;
    }
}
