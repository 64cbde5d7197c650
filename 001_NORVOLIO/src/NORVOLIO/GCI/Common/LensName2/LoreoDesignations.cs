/*
 * Turns a tokenized lens name starting with LOREO into two flags and serves them through
 * LensNameDetails, whose members forward to the public ones. Parse builds the record, lrlll lists
 * its display labels, trlrt compares the two records flag by flag, and the mount comes from the
 * third-party table for the camera brand.
 */
namespace NORVOLIO.GCI.Common.LensName2;

using NORVOLIO.GCI.Common.Cameras;

internal class LoreoDesignations : trllrr, LensNameDetails
{
    // The same features as LensNameDetails, which the lens name parser reads.
    LensMounts? LensNameDetails.GetMount(Manufacturers manufacturer) => trltl(manufacturer);
    bool LensNameDetails.Flag => lrllr;
    bool LensNameDetails.Matches(LensNameDetails other) => trlrt(other as trllrr);

    public bool Is3D = false;
    public bool LensInACap = false;

    public bool lrllr
    {
        get
        {
            return false;
        }
    }

    public LensMounts? trltl(Manufacturers manufacturer)
    {
        return ThirdPartyMount.ForManufacturer(manufacturer);
    }

    public bool trlrt(trllrr other)
    {
        if ((other as LoreoDesignations) is not LoreoDesignations loreo)
            return false;

        return loreo.Is3D == Is3D && loreo.LensInACap == LensInACap;
    }

    public string[] lrlll
    {
        get
        {
            List<string> result = new();
            if (Is3D)  result.Add("3D");
            if (LensInACap)  result.Add("Lens in a Cap");

            return result.ToArray();
        }
    }

    public static bool Matches(string[] tokens)
    {
        // Reads tokens[0] directly, so tokens must hold at least one element. The match is exact
        // and case-sensitive.
        return tokens[0] == "LOREO";
    }

    public static LoreoDesignations? Parse(string[] tokens)
    {
        if (!LoreoDesignations.Matches(tokens))
            return null;

        LoreoDesignations result = new();
        
        if (tokens.Contains("3D"))
            result.Is3D = true;

        // The four words may appear anywhere and in any order, because each one is checked
        // separately as an exact token.
        if (tokens.Contains("LENS") && tokens.Contains("IN") && tokens.Contains("A") && tokens.Contains("CAP"))
            result.LensInACap = true;
        
        return result;
    }
}
