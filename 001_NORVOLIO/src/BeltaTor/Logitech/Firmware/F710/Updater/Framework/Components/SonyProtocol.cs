/*
 * Holds one user-supplied metadata override: the filename pattern or patterns it applies to, plus
 * optional lens and exposure values tagged with config names. DoSerialisation and lrl write and
 * read the fields through the base class in one fixed order, with format version 6. Update copies
 * every non-null override onto an Image. It records the value each override replaced in the
 * image's UpdatedMetaData. Null fields leave the image's value in place.
 */
global using trlrrl = BeltaTor.Logitech.Firmware.F710.Updater.Framework.Components.SonyProtocol;
using System;

namespace BeltaTor.Logitech.Firmware.F710.Updater.Framework.Components
{
    public class SonyProtocol : rltrtll
    {
        /// <summary>
        /// When Filename is empty, this list supplies the patterns that UserMetaData matches
        /// against.
        /// </summary>
        [UserMetaDataConfig("filenames", false)]
        public string[] Filenames;
        [UserMetaDataConfig("filename", false)]
        public string Filename;
        [UserMetaDataConfig("aperture", false)]
        public double? Aperture;
        [UserMetaDataConfig("shutterSpeed", false)]
        public double? ShutterSpeed;
        [UserMetaDataConfig("iso", false)]
        public int? ISO;
        [UserMetaDataConfig("focalLength", false)]
        public double? FocalLength;
        [UserMetaDataConfig("minFocalLength", false)]
        public double? MinFocalLength;
        [UserMetaDataConfig("maxFocalLength", false)]
        public double? MaxFocalLength;
        [UserMetaDataConfig("lensSerialNumber", false)]
        public string LensSerialNumber;
        [UserMetaDataConfig("focusDistance", false)]
        public double? FocusDistance;
        [UserMetaDataConfig("imageStabilisation", false)]
        public bool? StabilisationActive;
        [UserMetaDataConfig("afmaActive", false)]
        public bool? AFMAActive;
        [UserMetaDataConfig("shotAFMA", false)]
        public sbyte? ShotAFMA;
        public enum DefocusDirection
        {
            Unknown = 0,
            FromNear,
            FromFar
        }
        [UserMetaDataConfig("defocusDir", false)]
        public DefocusDirection? DefocusDir;
        public enum DefocusAmountLevel
        {
            Unknown = 0,
            Small,
            Large
        }
        [UserMetaDataConfig("defocusAmount", false)]
        public DefocusAmountLevel? DefocusAmount;
        public enum AFType
        {
            Unknown = 0,
            AV,
            TV
        }
        [UserMetaDataConfig("afType", false)]
        public AFType? AF_Type;


        /// <summary>
        /// Passed to the base constructor and checked in lrl. Readers accept this version and any
        /// earlier one.
        /// </summary>
        private const byte CurrentVersion = 6;

        public SonyProtocol() : base(CurrentVersion, true)
        {

        }

        /// <summary>
        /// The write order here must match the read order in lrl exactly. Each of the three enum
        /// fields is written as a bool presence flag, followed by the enum only when the flag is
        /// true. Filenames goes last because only version 6 data contains it.
        /// </summary>
        protected override void DoSerialisation(rltrrrt r)
        {
            r.lrrltl(Filename);
            r.lrrltl(Aperture);
            r.lrrltl(ShutterSpeed);
            r.lrrltl(ISO);
            r.lrrltl(FocalLength);
            r.lrrltl(MinFocalLength);
            r.lrrltl(MaxFocalLength);
            r.lrrltl(LensSerialNumber);
            r.lrrltl(FocusDistance);
            r.lrrltl(StabilisationActive);
            r.lrrltl(AFMAActive);
            r.lrrltl(ShotAFMA);
            
            // The flag lets lrl tell a missing value from a written enum, since a null nullable
            // enum has no value to write.
            if (DefocusDir != null)
            {
                r.lrrltl(true);
                r.lrrrrt((Enum)DefocusDir);
            }
            else
            {
                r.lrrltl(false);
            }
            
            if (DefocusAmount != null)
            {
                r.lrrltl(true);
                r.lrrrrt((Enum)DefocusAmount);
            }
            else
            {
                r.lrrltl(false);
            }
         
            if (AF_Type != null)
            {
                r.lrrltl(true);
                r.lrrrrt((Enum)AF_Type);
            }
            else
            {
                r.lrrltl(false);
            }

            r.lrrltl(Filenames);
        }

        /// <summary>
        /// Reads the fields in the order DoSerialisation writes them. Data newer than
        /// CurrentVersion is rejected with rltrrtr. If an enum's presence flag is false, that field
        /// is left unchanged rather than reset to null.
        /// </summary>
        protected override void lrl(int version, rltrrrr r)
        {
            if (version > CurrentVersion) throw new rltrrtr("Invalid version");

            Filename = r.lrrttl();
            Aperture = r.lrrtlt();
            ShutterSpeed = r.lrrtlt();
            ISO = r.lrtltt();
            FocalLength = r.lrrtlt();
            MinFocalLength = r.lrrtlt();
            MaxFocalLength = r.lrrtlt();
            LensSerialNumber = r.lrrttl();
            FocusDistance = r.lrrtlt();
            StabilisationActive = r.lrtrtr();
            AFMAActive = r.lrtrtr();
            ShotAFMA = r.lrrtll();

            if (r.lrrtrt())
            {
                DefocusDir = r.ltlltt<DefocusDirection>();
            }

            if (r.lrrtrt())
            {
                DefocusAmount = r.ltlltt<DefocusAmountLevel>();
            }
            // The AF_Type flag and value exist only in version 5 and later. In older data the
            // stream moves on without consuming them.
            if (version >= 5)
            {
                if (r.lrrtrt())
                {
                    AF_Type = r.ltlltt<AFType>();
                }
            }

            // Filenames is present only in version 6 data. For older versions it stays unset, so
            // matching relies on Filename.
            if (version >= 6)
            {
                Filenames = r.ltlltr();
            }
        }

        /// <summary>
        /// Returns the override from this instance when it is non-null, else the image's own value.
        /// When an override wins, the replaced image value is stored in i.UpdatedMetaData, which is
        /// created on first need. A caller can then see what was overwritten.
        /// </summary>
        private T Valueof<T>(Image i, Func<SonyProtocol, T> overridden, Func<Image, T> original, Action<SonyProtocol, T> update)
        {
            var defaultValue = original(i);
            var overriddenValue = overridden(this);
            if (overriddenValue != null)
            {
                if (i.UpdatedMetaData == null)
                {
                    i.UpdatedMetaData = new SonyProtocol();
                }

                update(i.UpdatedMetaData, defaultValue);

                return overriddenValue;
            }

            return defaultValue;
        }

        /// <summary>
        /// Applies eleven fields; the enum fields and the filename patterns are not copied onto the
        /// image.
        /// </summary>
        public void Update(Image i)
        {
            i.Aperture = Valueof(i, c => c.Aperture, v => v.Aperture, (c, v) => c.Aperture = v);
            i.ShutterSpeed = Valueof(i, c => c.ShutterSpeed, v => v.ShutterSpeed, (c, v) => c.ShutterSpeed = v);
            i.ISO = Valueof(i, c => c.ISO, v => v.ISO, (c, v) => c.ISO = v);
            i.FocalLength = Valueof(i, c => c.FocalLength, v => v.FocalLength, (c, v) => c.FocalLength = v);
            i.MinFocalLength = Valueof(i, c => c.MinFocalLength, v => v.MinFocalLength, (c, v) => c.MinFocalLength = v);
            i.MaxFocalLength = Valueof(i, c => c.MaxFocalLength, v => v.MaxFocalLength, (c, v) => c.MaxFocalLength = v);
            i.LensSerialNumber = Valueof(i, c => c.LensSerialNumber, v => v.LensSerialNumber, (c, v) => c.LensSerialNumber = v);
            i.FocusDistance = Valueof(i, c => c.FocusDistance, v => v.FocusDistance, (c, v) => c.FocusDistance = v);
            i.StabilisationActive = Valueof(i, c => c.StabilisationActive, v => v.StabilisationActive, (c, v) => c.StabilisationActive = v);
            i.AFMAActive = Valueof(i, c => c.AFMAActive, v => v.AFMAActive, (c, v) => c.AFMAActive = v);
            i.ShotAFMA = Valueof(i, c => c.ShotAFMA, v => v.ShotAFMA, (c, v) => c.ShotAFMA = v);
        }
    }
}
