/*
 * Holds one set of style values (three parts, five colours, five integers and three floats) in
 * public fields, and gives each field a second, short-named property that reads and writes that
 * same field, so a change made under either name shows under the other. The global alias lets
 * every file in the project refer to ElementStyle as lttlrr.
 */
global using lttlrr = ElementStyle;
using NORVOLIO.Drawing;

class ElementStyle
{
    public rlrllr FirstPart;
    public rlrrtr SecondPart;
    public lttrlt ThirdPart;

    public Color ColorA;
    public Color ColorB;
    /// <summary>
    /// The five integers and three floats have no range checks here, so they start at 0 and keep
    /// whatever value is assigned.
    /// </summary>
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

    // The chart renderer (lttlrl) knows this holder as lttlrr and reads the fields under these names.
    public rlrllr l { get => FirstPart; set => FirstPart = value; }
    public rlrrtr r { get => SecondPart; set => SecondPart = value; }
    public lttrlt t { get => ThirdPart; set => ThirdPart = value; }
    public Color ll { get => ColorA; set => ColorA = value; }
    public Color lr { get => ColorB; set => ColorB = value; }
    public int lt { get => Value1; set => Value1 = value; }
    public int rl { get => Value2; set => Value2 = value; }
    public int rr { get => Value3; set => Value3 = value; }
    public int rt { get => Value4; set => Value4 = value; }
    public int tl { get => Value5; set => Value5 = value; }
    public Color tr { get => ColorC; set => ColorC = value; }
    public Color tt { get => ColorD; set => ColorD = value; }
    public Color lll { get => ColorE; set => ColorE = value; }
    public float llr { get => Factor1; set => Factor1 = value; }
    public float llt { get => Factor2; set => Factor2 = value; }
    public float lrl { get => Factor3; set => Factor3 = value; }
}
