/*
 * Builds NormalizedCameraInfo records from a connected camera, from a shot's metadata, or from
 * both together. The merge first builds each side separately and returns the one that exists if
 * the other is null. With both present, every field goes through a ResolveValue overload: a
 * missing value is filled from the other side, the camera value wins any disagreement, and each
 * fallback or mismatch is logged as a warning. UalaSetId comes only from the metadata side.
 */
using System;
using System.Linq;
using NORVOLIO.GCI.Common;
using NORVOLIO.GCI.Common.Cameras;
using ICamera = tltlrl;
using CommonShotMetadata = NORVOLIO.FoCal.Core.Catalog.trlllr;
// ReSharper disable once CheckNamespace
namespace NORVOLIO.FoCalDB
{
    /// <summary>
    /// DB-friendly data aggregated from camera DevInfo and/or ShotMeta 
    /// </summary>
    internal static class CamInfoHelpers
    {
        private static Debugging.Logger logger = Debugging.LogManager.GetCurrentClassLogger();

        public static NormalizedCameraInfo FromCamera(ICamera camera)
        {
            if (camera == null)
            {
                return null;
            }
            var result = new NormalizedCameraInfo()
            {
                Manufacturer = camera.rtrlr(),
                Model = camera.tltr,
                SerialNumber = camera.tltt,
                FirmwareVersion = camera.tttr,
                Sensor = new LIDIinfo()
            };
            // The null-conditional leaves lidiPanelLabel null when there is no label object.
            // lidiAssemblyLabel and lidiUid are not set by either builder.
            result.Sensor.lidiPanelLabel = camera.rltlr()?.trltt();
            result.Sensor.lidiPackedId = camera.rltlt();
            return result;
        }

        public static NormalizedCameraInfo FromMetadata(CommonShotMetadata shotMeta)
        {
            if (shotMeta == null)
            {
                return null;
            }
            var result = new NormalizedCameraInfo()
            {
                Manufacturer = shotMeta.GetManufacturer(),
                Model = shotMeta.rlrt,
                FirmwareVersion = shotMeta.rttl,
                SerialNumber = shotMeta.rltl,
                Sensor = new LIDIinfo()
            };
            trlrtr idMeta = shotMeta.GetLensData();
            result.Sensor.lidiPanelLabel = idMeta?.trltt();
            // Prefers rrrt and falls back to rrtl when rrrt is null.
            result.Sensor.lidiPackedId = shotMeta.rrrt ?? shotMeta.rrtl;
            result.UalaSetId = shotMeta.rrtr;
            return result;
        }

        public static NormalizedCameraInfo FromMetadataAndCamera(CommonShotMetadata shotMeta, ICamera camera)
        {
            var shot = FromMetadata(shotMeta);
            var cam = FromCamera(camera);
            if (shot == null && cam == null)
                return null;
            if (shot == null)
                return cam;
            if (cam == null)
                return shot;
            // The camera takes precedence field by field. UalaSetId is copied from the shot
            // because FromCamera never sets it.
            var result = new NormalizedCameraInfo()
            {
                Manufacturer = ResolveValue(cam.Manufacturer, shot.Manufacturer),
                Model = ResolveValue(cam.Model, shot.Model),
                FirmwareVersion = ResolveValue(cam.FirmwareVersion, shot.FirmwareVersion),
                SerialNumber = ResolveValue(cam.SerialNumber, shot.SerialNumber),
                Sensor = ResolveValue(cam.Sensor, shot.Sensor),
                UalaSetId = shot.UalaSetId,
            };
            return result;
        }

        /// <summary>
        /// When only one side exists, that same object is returned rather than a copy. When both
        /// exist, a new object is built and resolved field by field through the string overload.
        /// </summary>
        private static LIDIinfo ResolveValue(LIDIinfo camValue, LIDIinfo metaValue)
        {
            if (metaValue == null && camValue == null)
            {
                return null;
            }
            if (metaValue == null)
            {
                logger.Warning("Missing metadata LIDI - resolving to camera value [" + camValue + "]");
                return camValue;
            }
            if (camValue == null)
            {
                logger.Warning("Missing camera LIDI - resolving to metatdata value [" + metaValue + "]");
                return metaValue;
            }
            var result = new LIDIinfo
            {
                lidiPanelLabel = ResolveValue(camValue.lidiPanelLabel, metaValue.lidiPanelLabel),
                lidiPackedId = ResolveValue(camValue.lidiPackedId, metaValue.lidiPackedId),
                lidiAssemblyLabel = ResolveValue(camValue.lidiAssemblyLabel, metaValue.lidiAssemblyLabel),
                lidiUid = ResolveValue(camValue.lidiUid, metaValue.lidiUid)
            };
            return result;
        }

        private static string ResolveValue(string camValue, string metaValue)
        {
            // Null and empty are treated alike, so two empty strings resolve to null. Trimming
            // happens only when both sides have text, so a one-sided value is returned untrimmed.
            if (string.IsNullOrEmpty(metaValue) && string.IsNullOrEmpty(camValue))
            {
                return null;
            }
            if (string.IsNullOrEmpty(metaValue))
            {
                logger.Warning("Missing metadata string - resolving to camera value [" + camValue + "]");
                return camValue;
            }
            if (string.IsNullOrEmpty(camValue))
            {
                logger.Warning("Missing camera string - resolving to metadata value [" + metaValue + "]");
                return metaValue;
            }
            camValue = camValue.Trim();
            metaValue = metaValue.Trim();
            // string.Equals is ordinal and case-sensitive. Example: " X100 " and "X100" match
            // after trimming and give "X100", but "eos" and "EOS" count as a mismatch and give the
            // camera's "eos".
            if (camValue.Equals(metaValue))
            {
                return camValue;
            }
            logger.Warning("String mismatch: [" + camValue + "], [" + metaValue + "].");
            logger.Warning("Resolving to [" + camValue + "]");
            return camValue;
        }
        /// <summary>
        /// An enum value cannot be missing, so the only cases are a match or a mismatch, and on a
        /// mismatch the camera value is kept.
        /// </summary>
        private static Manufacturers ResolveValue(Manufacturers camValue, Manufacturers metaValue)
        {
            if (camValue == metaValue)
            {
                return camValue; 
            }
            logger.Warning("Manufacturer mismatch: c=" + camValue.ToDisplayName() + ", m=" + metaValue.ToDisplayName() + ".");
            logger.Warning("Resolving to " + camValue.ToDisplayName());
            return camValue;
        }

    }
}
