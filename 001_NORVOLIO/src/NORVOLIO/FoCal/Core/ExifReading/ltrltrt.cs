/*
 * Routes a metadata directory by its name to one of three readers, each copying selected tag
 * values into the shared iwh record; directories with any other name are ignored. The equipment
 * reader takes trimmed lens strings, apertures converted by ToFNumber, nonzero focal lengths,
 * reordered lens type bytes, and a lens model used only when none is set yet. The settings reader
 * records stabilisation and, when enabled, a three-value fine-tune array, and the focus reader
 * stores a focus distance divided by 100.
 */
using MetadataExtractor;

using NORVOLIO.Debugging;

namespace NORVOLIO.FoCal.Core.ExifReading;

internal class ltrltrt : ltrlrtt, ltrltrl
{
    private static readonly Logger Log = LogManager.GetCurrentClassLogger();
    public ltrltrt(trlllr info) : base(info) { }

    public void lltlrt(MetadataExtractor.Directory directory)
    {
        string directoryName = directory.Name;
        switch (directoryName)
        {
            case "Olympus Equipment":
                this.ReadEquipment(directory, this.iwh);
                break;
            case "Olympus Camera Settings":
                this.ReadCameraSettings(directory, this.iwh);
                break;
            case "Olympus Focus Info":
                this.ReadFocusInfo(directory, this.iwh);
                break;
        }
    }

    private void ReadEquipment(MetadataExtractor.Directory directory, trlllr info)
    {
        // A missing tag leaves null through the null-conditional Trim instead of throwing.
        string? text = llttrtl.rtt(directory, 0x0101);
        info.rltl = text?.Trim();
        text = llttrtl.rtt(directory, 0x0202);
        info.rrtr = text?.Trim();

        // Each aperture is stored only when its tag reads successfully, after ToFNumber
        // conversion.
        if (llttrtl.lt(directory, 0x020A, out ushort maxApertureRaw))
        {
            info.llrl = ltrltrt.ToFNumber(maxApertureRaw);
        }

        if (llttrtl.lt(directory, 0x0205, out ushort minFocalApertureRaw))
        {
            info.rtrr = ltrltrt.ToFNumber(minFocalApertureRaw);
        }

        if (llttrtl.lt(directory, 0x0206, out ushort maxFocalApertureRaw))
        {
            info.rtrt = ltrltrt.ToFNumber(maxFocalApertureRaw);
        }

        if (llttrtl.lt(directory, 0x0207, out ushort minFocal))
        {
            // A focal length of 0 is skipped, so an existing value stays.
            if (minFocal != 0)
            {
                info.rltt = minFocal;
            }
        }

        if (llttrtl.lt(directory, 0x0208, out ushort maxFocal))
        {
            if (maxFocal != 0)
            {
                info.rrll = maxFocal;
            }
        }

        if (directory.ContainsTag(0x0201))
        {
            info.rtll = ltrltrt.ToLensTypeBytes(llttrtl.rlt(directory, 0x0201));
        }

        // rrtl is filled only while it is still empty, so a model set earlier is kept.
        if (string.IsNullOrEmpty(info.rrtl))
        {
            string? lensModel = llttrtl.rtt(directory, 0x0203)?.Trim();
            if (!string.IsNullOrEmpty(lensModel))
            {
                info.rrtl = lensModel;
            }
        }
    }

    /// <summary>
    /// Keeps bytes 0, 2 and 3 and drops byte 1; null or fewer than four bytes give null, and bytes
    /// after the fourth are ignored.
    /// </summary>
    private static byte[]? ToLensTypeBytes(byte[]? raw)
    {
        if (raw == null)
        {
            return null;
        }

        if (raw.Length < 4)
        {
            return null;
        }

        return
        [
            raw[0],
            raw[2],
            raw[3],
        ];
    }

    private void ReadCameraSettings(MetadataExtractor.Directory directory, trlllr info)
    {
        byte afTuneEnabled;

        // Any nonzero stabilisation value counts as enabled.
        if (llttrtl.tl(directory, 0x0604, out uint stabilisation))
        {
            info.tlrr = stabilisation != 0;
        }

        // tltl is set to true before the array is checked, so a missing or wrongly sized array
        // logs an error and returns with tltl true and tltt unchanged. A zero flag sets false, and
        // an unreadable flag leaves tltl alone.
        if (llttrtl.r(directory, 0x0306, out afTuneEnabled))
        {
            if (afTuneEnabled != 0)
            {
                info.tltl = true;
                if (directory.ContainsTag(0x0307))
                {
                    int[]? afTuneValues = llttrtl.rlr(directory, 0x0307);
                    if (afTuneValues == null)
                    {
                        ltrltrt.Log.Error("Missing AFFT array");
                        return;
                    }
                    if (afTuneValues.Length != 3)
                    {
                        ltrltrt.Log.Error($"Unexpected AFFT array length {afTuneValues.Length}");
                        return;
                    }

                    // The array order is actual, tele, wide, and each int is narrowed to sbyte.
                    info.tltt = new()
                    {
                        Actual = (sbyte)afTuneValues[0],
                        Tele = (sbyte)afTuneValues[1],
                        Wide = (sbyte)afTuneValues[2],
                        Mode = tltllr.AFMAModes.AdjustByLens,
                    };
                    info.tltr = info.tltt.Actual;
                }
            }
            else
            {
                info.tltl = false;
            }
        }
    }

    private void ReadFocusInfo(MetadataExtractor.Directory directory, trlllr info)
    {
        if (llttrtl.norvolio(directory, 0x0305, out MetadataExtractor.Rational focusDistance))
        {
            // The rational is divided by 100, so 250 becomes 2.5.
            info.tlrl = focusDistance.ToDouble() / 100.0;
        }
    }

    /// <summary>
    /// Computes the square root of 2 raised to raw / 256: raw 768 gives exponent 3 and about 2.83,
    /// raw 512 gives 2.0, and raw 0 gives 1.
    /// </summary>
    private static double ToFNumber(ushort raw)
    {
        double exponent = raw / 256.0;
        double root2 = Math.Sqrt(2);

        double fNumber = Math.Pow(root2, exponent);
        return fNumber;
    }
}
