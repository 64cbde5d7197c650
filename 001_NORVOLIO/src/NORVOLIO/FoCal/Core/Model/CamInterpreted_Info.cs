/*
 * Holds one row of a conversion table: a raw camera value, its interpreted value and a
 * description.
 */
namespace NORVOLIO.FoCal.Core.Model;

public class CamInterpreted_Info<TCam, TTrue>
{
    public TCam CamValue;
    public TTrue TrueValue;
    public string Description;

    public CamInterpreted_Info(TCam camValue, TTrue trueValue, string description)
    {
        CamValue = camValue;
        TrueValue = trueValue;
        Description = description;
    }
}
