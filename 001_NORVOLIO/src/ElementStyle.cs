using NORVOLIO.Drawing;

/// <summary>
/// Plain field holder with no logic; every field keeps its type default until other code assigns
/// it.
/// </summary>
class ElementStyle
{
    public rlrllr FirstPart;
    public rlrrtr SecondPart;
    public lttrlt ThirdPart;

    public Color ColorA;
    public Color ColorB;
    public int Value1;
    public int Value2;
    public int Value3;
    public int Value4;
    public int Value5;
    public Color ColorC;
    public Color ColorD;
    public Color ColorE;
    public float Factor1;
    public float Factor2;
    public float Factor3;
}
