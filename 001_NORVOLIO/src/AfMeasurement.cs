/*
 * Plain data holder for one AF measurement: its best-scoring point, selected point ids, optional
 * values, validity, AF type and collected points.
 */
using System.Collections.Generic;

internal sealed class AfMeasurement 
{  
    public AfPointScore Best;
    public int? PointId, AltPointId;
    public double? ValueA, ValueB, ValueC;

    public bool IsValid;
    public double? ValueD;
    public NORVOLIO.FoCalDB.AFTypes AfType = NORVOLIO.FoCalDB.AFTypes.Unknown;
    public List<rrtrll> Points = [];
}
