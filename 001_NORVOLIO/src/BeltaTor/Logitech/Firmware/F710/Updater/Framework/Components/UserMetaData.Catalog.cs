using System.Collections.Generic;
using System.Linq;

namespace BeltaTor.Logitech.Firmware.F710.Updater.Framework.Components
{
    /// <summary>
    /// The same overrides for the file catalogue's entries (trlrrr): each trlllr is matched and updated
    /// through an Image of its shot values, and keeps the replaced values in its l.
    /// </summary>
    partial class UserMetaData
    {
        public static UserMetaData l(string serialised, out string error) => Parse(serialised, out error);

        public bool r(IEnumerable<trlllr> files, out IEnumerable<string> errors)
        {
            var pairs = (files ?? Enumerable.Empty<trlllr>()).Select(f => (file: f, image: ToImage(f))).ToList();
            bool result = ProcessFiles(pairs.Select(p => p.image), out errors);
            foreach (var (file, image) in pairs)
            {
                if (image.UpdatedMetaData == null)
                {
                    continue;
                }
                file.llt = image.Aperture;
                file.rrrl = image.ShutterSpeed;
                file.rrrr = image.ISO;
                file.rltr = image.FocalLength;
                file.rltt = image.MinFocalLength;
                file.rrll = image.MaxFocalLength;
                file.rrtr = image.LensSerialNumber;
                file.tlrl = image.FocusDistance;
                file.tlrr = image.StabilisationActive;
                file.tltl = image.AFMAActive;
                file.tltr = image.ShotAFMA;
                file.l = image.UpdatedMetaData;
            }
            return result;
        }

        public SonyProtocol lr(trlllr file) => GetUserMetaDataForFilename(ToImage(file));

        private static Image ToImage(trlllr f) => new Image
        {
            Filename = f.rllr,
            Aperture = f.llt,
            ShutterSpeed = f.rrrl,
            ISO = f.rrrr,
            FocalLength = f.rltr,
            MinFocalLength = f.rltt,
            MaxFocalLength = f.rrll,
            LensSerialNumber = f.rrtr,
            FocusDistance = f.tlrl,
            StabilisationActive = f.tlrr,
            AFMAActive = f.tltl,
            ShotAFMA = f.tltr
        };
    }
}
