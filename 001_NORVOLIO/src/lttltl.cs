global using lttltl = Trakt;
using NORVOLIO.Drawing;

/// <summary>
/// The chart model (<see cref="Trakt"/>) under the member names its callers use.
/// </summary>
partial class Trakt
{
  public ame rtt { get => Type; set => Type = value; }
  public List<alw> fvl => Annotations;
  public string tll => Libary;
  public bool tlr => libIsNull;
  public string rrr;
  public string rrt;
  public string rtr;
  public bool rrl;
  public rlrlll norvolio;
  public amh tlt;
  public static Color fuv => FE; public static Color fux => TK;
  public static Color fuy => ZR; public static Color fuz => BI; public static Color fva => MK;
  public static Color fvb => DK; public static Color fvc => TR; public static Color fvd => IK;
  public static Color fve => CL; public static Color fvf => SI; public static Color fvg => CZ;

  public void tl(string s, alx point) => AddPoint(s, point);

  public enum AnnotationTypes { }

  public enum amh { l, r, t }

  public partial class alw
  {
    public rlrlll l;
    public float r => FontSize;
    public string t => Text;
    public float ll;
  }

  public partial class alx
  {
    public amc l { get => series; set => series = value; }
    public double r { get => X; set => X = value; }
    public double t { get => Y; set => Y = value; }
    public ama ll { get => Range; set => Range = value; }
    public object lr { get => Tag; set => Tag = value; }
    public bool lt { get => ShowLabel; set => ShowLabel = value; }
    public bool rl { get => ShowTag; set => ShowTag = value; }
    public string rr { get => Label; set => Label = value; }
    public bool rt { get => ShowAsMean; set => ShowAsMean = value; }
    public bool lll { get => IsSelected; set => IsSelected = value; }
  }

  public partial class aly
  {
    public double l { get => Value; set => Value = value; }
    public string r { get => Content; set => Content = value; }
    public Color? t { get => Color; set => Color = value; }
  }

  public partial class alz
  {
    public double fvm { get => MinValue; set => MinValue = value; }
    public double r { get => MaxValue; set => MaxValue = value; }
    public string t { get => Title; set => Title = value; }
    public List<aly> ll { get => Labels; set => Labels = value; }
    public bool lr { get => AutoSort; set => AutoSort = value; }
    public int? lt { get => MaxPoints; set => MaxPoints = value; }
    public int? rl { get => Space; set => Space = value; }
    public List<amd> rr { get => Markers; set => Markers = value; }
    public int? rt { get => Step; set => Step = value; }
  }

  public partial class ama
  {
    public double l { get => Min; set => Min = value; }
    public double r { get => Max; set => Max = value; }
    public double? t { get => Median; set => Median = value; }
    public double? ll { get => Mean; set => Mean = value; }
    public double? lr { get => StdDev; set => StdDev = value; }
  }

  public partial class amc
  {
    public amc(string name) : this(name, amb.tl) { }

    public string fvn { get => Name; set => Name = value; }
    public lttrll r { get => SeriesSymbols; set => SeriesSymbols = value; }
    public amb t { get => SeriesType; set => SeriesType = value; }
    public List<alx> ll { get => Values; set => Values = value; }
    public Color lr { get => Colour; set => Colour = value; }
    public Color lt { get => DotColour; set => DotColour = value; }
    public int rl { get => Points; set => Points = value; }
    public float rr { get => Width; set => Width = value; }
    public lttltt rt { get => LineStyle; set => LineStyle = value; }
    public Color? tl { get => RangeColour; set => RangeColour = value; }
    public Color? tr { get => StdDevColour; set => StdDevColour = value; }
    public bool tt { get => Hidden; set => Hidden = value; }
    public bool lll { get => ShowRange; set => ShowRange = value; }
    public bool llr { get => ShowStds; set => ShowStds = value; }
    public bool lrl { get => ShowTags; set => ShowTags = value; }
    public string lrt { get => Description; set => Description = value; }
    public lttrll llt;
    public double lrr;
    public bool ltl;
  }

  public partial class amd
  {
    public l fvo { get => Kind; set => Kind = value; }
    public double r { get => Value; set => Value = value; }
    public string t { get => Text; set => Text = value; }
    public object ll { get => Tag; set => Tag = value; }
    public double lr { get => From; set => From = value; }
    public double lt { get => To; set => To = value; }
    public bool rl { get => IsRange; set => IsRange = value; }
    public Color rr { get => Colour; set => Colour = value; }
    public bool rt { get => HasValue; set => HasValue = value; }
    public byte tl { get => Alpha; set => Alpha = value; }
    public rlrllr.amv tr { get => Style; set => Style = value; }
    public Color? tt { get => FillColour; set => FillColour = value; }
    public Color? lll { get => BorderColour; set => BorderColour = value; }
    public bool llr { get => Highlight; set => Highlight = value; }
  }

  public partial class ame
  {
    public Color l { get => Colour; set => Colour = value; }
    public List<List<amc>> r { get => seriesGroups; set => seriesGroups = value; }
    public alz t { get => xAxisDetails; set => xAxisDetails = value; }
    public alz ll { get => yAxisDetails; set => yAxisDetails = value; }
    public List<amc> lr { get => dataSeries; set => dataSeries = value; }
  }
}
