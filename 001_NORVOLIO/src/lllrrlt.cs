using System.Linq;

/// <summary>
/// The file access (trtltr) of an MTP camera: its cards, objects and thumbnails through the camera's
/// standard PTP storage and object operations.
/// </summary>
internal class lllrrlt : trtltr {
    private readonly rllllrl camera;

    public lllrrlt(rllllrl camera) {
        this.camera = camera;
    }

    /// <summary>
    /// Access capability 0 is read-write, 1 read-only, 2 read-only with deletion.
    /// </summary>
    public trtlrr[] trrlr() {
        uint[] ids = camera.GetStorageIds(out _);
        return ids?.Select(id => (id, info: camera.GetStorageInfo(id, out _))).Where(s => s.info != null).Select(s => new trtlrr {
            l = s.id,
            r = s.info.StorageDescription,
            t = s.info.MaxCapacity,
            ll = s.info.FreeSpaceInBytes,
            lr = s.info.AccessCapability != 0,
            lt = s.info.AccessCapability != 1
        }).ToArray();
    }

    public uint? trrlt(uint storageId) {
        return camera.GetNumObjects(storageId, 0, 0, out _);
    }

    public uint[] trrrl(uint storageId) {
        return camera.GetObjectHandles(storageId, 0, 0, out _) ?? new uint[0];
    }

    public trtltl trrrr(uint handle) {
        NORVOLIO.Cameras.MTP.MtpObjectInfo info = camera.GetObjectInfo(handle);
        if (info == null) {
            return null;
        }

        return new trtltl {
            l = handle,
            r = info.StorageId,
            t = info.Filename,
            ll = info.ObjectCompressedSize,
            lr = info.ProtectionStatus != 0,
            lt = info.ParentObject,
            rl = info.ThumbCompressedSize != 0,
            rr = info.ObjectFormat == 0x3001,
            rt = Kind(info.ObjectFormat)
        };
    }

    public byte[] trrrt(uint handle) {
        return camera.GetThumb(handle);
    }

    // The object formats as the PTP tables name them: Association, EXIF/JPEG, Canon CRW/CR2/CR3,
    // MOV and MP4 video, WAV sound.
    private static trtlrt Kind(ushort format) {
        switch (format) {
            case 0x3001:
                return trtlrt.r;
            case 0x3801:
                return trtlrt.t;
            case 0xB101:
            case 0xB103:
            case 0xB108:
                return trtlrt.ll;
            case 0x300D:
            case 0xB982:
                return trtlrt.lr;
            case 0x3008:
                return trtlrt.lt;
            default:
                return trtlrt.l;
        }
    }
}
