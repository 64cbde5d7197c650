/*
 * Holds a chart's data model: a type object (ame) carrying the x and y axes and a list of named
 * series of points, plus annotations and titles kept on the Trakt itself. Every name-based
 * operation looks the series up with FindSeriesByName, a first-match linear search, and throws
 * ArgumentException when the name is unknown. AddPoint links each point back to its series, which
 * lets a point's IsSelected setter clear its siblings. When the x axis has MaxPoints, AddPoint
 * also trims and renumbers the series as a rolling window. Apart from GetSelectedPoint, members
 * that use type expect it to be set, and the string constructor leaves it null.
 */
using NORVOLIO;
using NORVOLIO.Debugging;
using NORVOLIO.Drawing;
using System;
using System.Collections.Generic;
using Annotation = Trakt.alw;
using DataPoint = Trakt.alx;
using DataLabel = Trakt.aly;
using AxisTypes = Trakt.alz;
using DataRange = Trakt.ama;
using SeriesTypes = Trakt.amb;
using DataSeries = Trakt.amc;
using Marker = Trakt.amd;
using TraktTypes = Trakt.ame;
using SeriesSymbols = lttrll;
using LineStyles = lttltt;
using MarkerStyles = rlrllr.amv;




partial class Trakt
{
  /// <summary>
  /// Static, so every Trakt shares it, and the nested alz uses it for its label lookup.
  /// </summary>
  private static Logger logger = LogManager.GetCurrentClassLogger();

  /// <summary>
  /// These colours are public and not readonly, so an assignment to any of them changes the value
  /// seen by every Trakt.
  /// </summary>
  public static Color FE = Color.Red;
  public static Color PE = Color.Purple;
  public static Color TK = Color.Green;
  public static Color ZR = Color.Orange;
  public static Color BI = Color.LightGreen;
  public static Color MK = Color.Blue;
  public static Color DK = Color.DarkGreen;
  public static Color TR = Color.White;
  public static Color IK = Color.Red;
  public static Color CL = Color.Orange;
  public static Color SI = Color.Blue;
  public static Color CZ = Color.Green;

  bool autoScale;
  string xAxisTitle;
  AnnotationTypes annotationType;
  protected TraktTypes type;
  private AnimationTypes animationStyle;

  public bool AutoScale
  {
    get { return autoScale; }
    set
    {
      autoScale = value;
    }
  }

  public string YAxisTitle
  {
    get { return yAxisTitle; }
    set { yAxisTitle = value; }
  }

  public string XAxisTitle
  {
    get { return xAxisTitle; }
    set { xAxisTitle = value; }
  }

  public AnnotationTypes AnnotationType
  {
    get { return annotationType; }
    set { annotationType = value; }
  }

  /// <summary>
  /// Annotations build up in call order until ClearAnnotations; the series index is stored exactly
  /// as passed.
  /// </summary>
  public void AddAnnoation(AnnotationTypes type, int seriesIndex, string annotation, float fontSize)
  {
    this.Annotations.Add(new Annotation(type, seriesIndex, annotation, fontSize));
  }

  public void ClearAnnotations()
  {
    this.Annotations.Clear();
  }

  public string Width
  {
    get { return width; }
    set { width = value; }
  }

  public TraktTypes Type
  {
    get { return type; }
    set { type = value; }
  }

  /// <summary>
  /// The titles and width start as empty strings and the annotation list is created up front, so
  /// Add and Clear never meet a null list.
  /// </summary>
  string yAxisTitle = "";
  public List<Annotation> Annotations = new List<Annotation>();
  string width = "";

  /// <summary>
  /// Leaves lib null, so libIsNull reports true for a chart built this way.
  /// </summary>
  public Trakt(TraktTypes type)
  {
    this.type = type;
  }

  private string lib;

  public string Libary
  {
    get { return this.lib; }
  }

  /// <summary>
  /// True for both a null and an empty library string.
  /// </summary>
  public bool libIsNull
  {
    get { return (string.IsNullOrEmpty(lib)); }
  }


  /// <summary>
  /// Sets no type; anything that reads type.dataSeries or the axis details needs a type assigned
  /// through Type first.
  /// </summary>
  public Trakt(string lib)
  {
    this.lib = lib;
    this.type = null;
  }

  #region Data Modelling


  /// <summary>
  /// Empties each series' points but keeps the series themselves. Because ClearSeries looks up by
  /// name, a second series that shares a name with an earlier one keeps its points.
  /// </summary>
  public void ClearAllSeries(bool clearAxes)
  {
    foreach (var s in type.dataSeries)
    {
      ClearSeries(s.Name);
    }
    if (clearAxes)
    {
      ClearAxes();
    }
  }

  /// <summary>
  /// Assigns new empty marker lists instead of clearing the old ones, so any list a caller already
  /// holds keeps its markers. Labels and titles stay as they are.
  /// </summary>
  public void ClearAxes()
  {
    type.xAxisDetails.Markers = new List<Marker>();
    type.yAxisDetails.Markers = new List<Marker>();
  }

  /// <summary>
  /// Leaves an empty list rather than null, so AddPoint and the selection methods see an empty
  /// series.
  /// </summary>
  public void ClearSeries(string seriesName)
  {
    DataSeries s = FindSeriesByName(seriesName);
    if (s == null)
    {
      throw new System.ArgumentException("Unknown series name");
    }
    s.Values = new List<DataPoint>();
  }

  #endregion

  #region Settings

  /// <summary>
  /// Writes into the current axis object, so a later SetXAxis that swaps the axis drops this title.
  /// </summary>
  public void SetXaxisDescription(string title)
  {
    this.type.xAxisDetails.Title = title;
  }

  public void SetYaxisDesciption(string title)
  {
    this.type.yAxisDetails.Title = title;
  }

  /// <summary>
  /// Replaces the whole x axis, including its labels, markers and MaxPoints, which changes how
  /// AddPoint trims from then on.
  /// </summary>
  public void SetXAxis(AxisTypes Axis)
  {
    this.type.xAxisDetails = Axis;
  }

  #endregion

  #region data

  public void AddPoint(string s, int value)
  {
    // The alx(double) constructor puts X at 0 and turns ShowAsMean off; X only becomes meaningful
    // if MaxPoints renumbering applies.
    this.AddPoint(s, new DataPoint(0) { Y = value });
  }

  public void AddPoint(string s, DataPoint point)
  {
    DataSeries dataSeries = FindSeriesByName(s);
    if (dataSeries == null)
    {
      throw new System.ArgumentException("Unknown series name");
    }
    if (dataSeries.Values == null)
    {
      dataSeries.Values = new List<DataPoint>();
    }
    // The back-link lets IsSelected on this point clear the other points in the same series.
    point.series = dataSeries;
    dataSeries.Values.Add(point);

    // Rolling window: the oldest points are dropped from the front until Count is at most
    // MaxPoints, then X is renumbered so the newest point sits at MaxPoints - 1. For example, with
    // MaxPoints 5 and three points, offset is 2 and X becomes 2, 3, 4; with seven points, two are
    // dropped and X runs 0..4. A MaxPoints of 0 removes every point, including the one just added.
    if (type.xAxisDetails.MaxPoints != null)
    {
      while (dataSeries.Values.Count > type.xAxisDetails.MaxPoints.Value)
      {
        dataSeries.Values.RemoveAt(0);
      }
      int offset = type.xAxisDetails.MaxPoints.Value - dataSeries.Values.Count;
      for (int i = 0; i < dataSeries.Values.Count; i++)
      {
        dataSeries.Values[i].X = offset + i;
      }
    }
  }


  #endregion

  #region Selections


  /// <summary>
  /// Clears every selection in the series first, then selects only the first point whose Tag equals
  /// the given tag. A null tag therefore leaves nothing selected, and a series with null Values is
  /// left untouched.
  /// </summary>
  public void SelectPoint(string seriesName, object tag)
  {
    DataSeries? series = FindSeriesByName(seriesName);
    if (series == null)
    {
      throw new System.ArgumentException("Unknown series name");
    }
    if (series.Values == null)
    {
      return;
    }
    foreach (DataPoint point in series.Values)
    {
      point.IsSelected = false;
    }
    if (tag == null)
    {
      return;
    }
    foreach (DataPoint point in series.Values)
    {
      if ((point.Tag != null) && point.Tag.Equals(tag))
      {
        logger.WriteText2("SelectPoint", "SELECTED Series=" + seriesName + ", Tag=" + tag.ToString());
        point.IsSelected = true;
        break;
      }
    }
  }

  /// <summary>
  /// Walks the series in list order and returns the Tag of the first selected point found. A
  /// selected point whose Tag is null reads as no selection, so the search moves on to the next
  /// series.
  /// </summary>
  public object? GetSelectedPoint()
  {
    if (this.type == null || this.type.dataSeries == null) return null;
    foreach (DataSeries series in this.type.dataSeries)
    {
      object? res = GetSelectedPointInSeries(series.Name);
      if (res != null)
      {
        return res;
      }
    }
    return null;
  }

  /// <summary>
  /// Returns null when the series has no list, has no selected point, or its selected point has a
  /// null Tag.
  /// </summary>
  public object? GetSelectedPointInSeries(string seriesName)
  {
    DataSeries series = FindSeriesByName(seriesName);
    if (series == null)
    {
      throw new System.ArgumentException("Unknown series name");
    }
    if (series.Values == null)
    {
      return null;
    }
    foreach (DataPoint point in series.Values)
    {
      if (point.IsSelected)
      {
        return point.Tag;
      }
    }
    return null;
  }

  #endregion

  public event System.EventHandler<PointClickEventArgs> PointClick;

  /// <summary>
  /// Protected, so only Trakt and derived classes can fire PointClick; the null-conditional call
  /// does nothing when there are no handlers.
  /// </summary>
  protected void RaisePointClick(PointClickEventArgs e) => this.PointClick?.Invoke(this, e);

  /// <summary>
  /// A first-match, case-sensitive search of the x-axis labels. It needs the axis to have a label
  /// list; alz.FindValueAtLabel does the same lookup but returns null for axes without labels.
  /// </summary>
  public double? GetLabelValue(string label)
  {
    for (int i = 0; i < type.xAxisDetails.Labels.Count; i++)
    {
      DataLabel lbl = type.xAxisDetails.Labels[i];
      if (lbl.Content == label)
      {
        return lbl.Value;
      }
    }
    return null;
  }

  /// <summary>
  /// Axes built by the numeric or rolling alz constructors have a null Labels list, so they throw
  /// here.
  /// </summary>
  public int GetLabelCount()
  {
    if (type.xAxisDetails.Labels != null)
    {
      return type.xAxisDetails.Labels.Count;
    }
    throw new System.InvalidOperationException("Can only get point count for custom axes");
  }

  /// <summary>
  /// Uses an ordinal, case-sensitive == and returns the first match, or null. Each caller in this
  /// class turns that null into ArgumentException.
  /// </summary>
  public DataSeries FindSeriesByName(string name)
  {
    foreach (DataSeries series in this.type.dataSeries)
    {
      if (series.Name == name)
      {
        return series;
      }
    }
    return null;
  }

  /// <summary>
  /// Stores the caller's list as it is. The points are not linked back to the series and are not
  /// trimmed to MaxPoints, and a null list is accepted because the other methods treat null Values
  /// as empty.
  /// </summary>
  public void SetSeries(string seriesName, List<DataPoint> values)
  {
    DataSeries series = FindSeriesByName(seriesName);
    if (series == null)
    {
      throw new System.ArgumentException("Unknown series name");
    }
    series.Values = values;
  }

  public AnimationTypes AnimationType
  {
    get { return animationStyle; }
    set { animationStyle = value; }
  }

  /// <summary>
  /// Both results stay null when no series has points. MinY and MaxY let range points contribute
  /// their whole range: points Y=3, Range(1,5) and Y=4 give min 1 and max 5. Null series entries
  /// are skipped.
  /// </summary>
  public void GetMinMax(out double? minValue, out double? maxValue)
  {
    double? minV = null;
    double? maxV = null;

    minValue = minV;
    maxValue = maxV;

    foreach (DataSeries series in this.type.dataSeries)
    {
      if (series?.Values != null)
      {
        foreach (DataPoint point in series.Values)
        {
          minValue = (minValue == null ? point.MinY : Math.Min(minValue.Value, point.MinY));
          maxValue = (maxValue == null ? point.MaxY : Math.Max(maxValue.Value, point.MaxY));
        }
      }
    }
  }

  public partial class alw
  {
    public AnnotationTypes Type;
    public int SeriesIndex;
    public string Text;
    public float FontSize;

    /// <summary>
    /// Stores all four values as given, with no checks.
    /// </summary>
    public alw(AnnotationTypes type, int seriesIndex, string text, float fontSize)
    {
      this.Type = type;
      this.SeriesIndex = seriesIndex;
      this.Text = text;
      this.FontSize = fontSize;
    }
  }

  public partial class alx
  {
    /// <summary>
    /// Set by AddPoint; stays null for points placed through SetSeries or built directly.
    /// </summary>
    public DataSeries series;
    public double X;
    public double Y;
    public DataRange Range;
    public object Tag;
    public bool ShowLabel;
    public bool ShowTag;
    public string Label;
    private bool isSelected;
    /// <summary>
    /// With no Range both properties return Y; with Range(2, 8) they return 2 and 8 whatever Y
    /// holds.
    /// </summary>
    public double MinY { get { return Range?.Min ?? Y; } }
    public double MaxY { get { return Range?.Max ?? Y; } }

    public bool IsSelected
    {
      get { return isSelected; }
      // Setting true on a linked point first clears the other points in its series. Setting false
      // touches only this point, so UnselectPoints cannot recurse.
      set { if (value && series != null) { series.UnselectPoints(this); } isSelected = value; }
    }

    /// <summary>
    /// Defaults to true; of the constructors, only alx(double x) turns it off.
    /// </summary>
    public bool ShowAsMean = true;

    public alx(double x) { X = x; ShowAsMean = false; }
    /// <summary>
    /// The IsSelected setter runs before series is set, so it cannot clear any sibling here.
    /// </summary>
    public alx(double x, double y) { X = x; Y = y; Tag = null; ShowLabel = false; ShowTag = false; this.IsSelected = false; }
    public alx(double x, DataRange y) { X = x; Range = y; Tag = null; ShowLabel = false; ShowTag = false; this.IsSelected = false; }
    public alx(double x, double y, object tag, bool isSelected) { X = x; Y = y; Tag = tag; ShowLabel = false; ShowTag = false; this.IsSelected = isSelected; }
    public alx(double x, double y, object tag, bool showLabel, bool showTag, bool isSelected) { X = x; Y = y; Tag = tag; ShowLabel = showLabel; ShowTag = showTag; this.IsSelected = isSelected; }
    /// <summary>
    /// The first argument is Y, not X, and X stays 0.
    /// </summary>
    public alx(double y, string label) { Y = y; Label = label; IsSelected = false; }
  }

  public partial class aly
  {
    /// <summary>
    /// Value is what the label lookups return for a matching Content string; Color stays null
    /// unless one is given.
    /// </summary>
    public double Value;
    public string Content;
    public Color? Color;

    public aly(double val, string cont, Color? col = null)
    {
      Value = val;
      Content = cont;
      this.Color = col;
    }
  }

  public partial class alz
  {
    public double MinValue;
    public double MaxValue;
    public string Title;
    public List<DataLabel> Labels;
    public bool AutoSort;
    /// <summary>
    /// When set, AddPoint treats every series as a rolling window of this many points.
    /// </summary>
    public int? MaxPoints;
    public int? Space;
    /// <summary>
    /// Starts as an empty list in every constructor, so markers can be added without a null check.
    /// </summary>
    public List<Marker> Markers = new List<Marker>();
    public int? Step;

    /// <summary>
    /// The numeric constructors leave Labels null, which makes GetLabelCount throw and
    /// FindValueAtLabel return null.
    /// </summary>
    public alz(double minValue, double maxValue, string title)
    {
      this.MinValue = minValue;
      this.MaxValue = maxValue;
      this.Title = title;
      this.Labels = null;
    }

    public alz(double minValue, double maxValue, int step, string title)
    {
      this.MinValue = minValue;
      this.MaxValue = maxValue;
      this.Title = title;
      this.Labels = null;
      this.Step = step;
    }

    /// <summary>
    /// MinValue and MaxValue stay 0 on a label axis.
    /// </summary>
    public alz(List<DataLabel> labels, string title)
    {
      this.Labels = labels;
      this.Title = title;
    }

    /// <summary>
    /// Labels stay null and the min and max stay 0; MaxPoints drives AddPoint's renumbering.
    /// </summary>
    public alz(string title, int maxPoints, int space)
    {
      this.Title = title;
      this.MaxPoints = maxPoints;
      this.Space = space;
    }

    // Given a label find the corresponding value, only valid for custom labels
    public double? FindValueAtLabel(string label)
    {
      // Logs the message and returns null for a numeric axis instead of throwing as GetLabelCount
      // does.
      if (this.Labels == null)
      {
        Trakt.logger.WriteText2("CB::GIFCL", "Only valid with custom labels");
        return null;
      }
      foreach (DataLabel lbl in Labels)
      {
        if (lbl.Content == label)
        {
          return lbl.Value;
        }
      }
      return null;
    }
  }

  public partial class ama
  {
    public double Min;
    public double Max;
    public double? Median;
    public double? Mean;
    public double? StdDev;

    /// <summary>
    /// Orders the two bounds, so ama(5, 2) gives Min 2 and Max 5.
    /// </summary>
    public ama(double a, double b)
    {
      Min = Math.Min(a, b);
      Max = Math.Max(a, b);
    }

    /// <summary>
    /// The median is stored without checking that it lies between Min and Max. Mean and StdDev are
    /// never set by these constructors.
    /// </summary>
    public ama(double a, double b, double c)
    {
      Min = Math.Min(a, b);
      Max = Math.Max(a, b);
      Median = c;
    }
  }

  public partial class amc
  {
    public string Name;
    public SeriesTypes SeriesType;
    public List<DataPoint> Values;
    public Color Colour;
    public Color DotColour;
    public int Points;
    public float Width;
    public SeriesSymbols SeriesSymbols;
    public Color? RangeColour;
    public Color? StdDevColour;
    public bool ShowRange;
    public bool ShowStds;
    public LineStyles RangeLineStyle;
    public bool ShowTags;
    public string Description;
    public bool Hidden;
    public LineStyles LineStyle = LineStyles.l;
    public bool CenterSelectedTag = true;
    public int TagOffset = 10;

    /// <summary>
    /// The colour starts as Color.Empty and the width as 1; RangeColour and StdDevColour stay null.
    /// </summary>
    public amc(string name, SeriesTypes types)
    {
      Name = name;
      SeriesType = types;
      Colour = Color.Empty;
      Width = 1f;
      SeriesSymbols = SeriesSymbols.r;
    }

    public amc(string name, SeriesTypes types, Color colour, float width, SeriesSymbols symbol)
    {
      Name = name;
      SeriesType = types;
      Colour = colour;
      Width = width;
      SeriesSymbols = symbol;
    }

    /// <summary>
    /// Clears every other non-null point; the excluded point keeps its state.
    /// </summary>
    public void UnselectPoints(DataPoint exclude)
    {
      if (Values == null)
      {
        return;
      }
      foreach (DataPoint element in Values)
      {
        if (element != null && element != exclude)
        {
          element.IsSelected = false;
        }
      }
    }
  }

  public partial class amd
  {
    public l Kind;
    public double Value;
    public string Text;
    public object Tag;
    public double From;
    public double To;
    public bool IsRange;
    public Color Colour;
    public bool HasValue;
    public MarkerStyles Style;
    public Color? FillColour;
    public Color? BorderColour;
    public bool Highlight;
    /// <summary>
    /// Alpha is 64 unless the constructor that takes an alpha argument is used.
    /// </summary>
    public byte Alpha = 64;

    /// <summary>
    /// Range constructor: Colour keeps its default and HasValue stays false, while fill, border and
    /// highlight are set.
    /// </summary>
    public amd(double from, double to, Color fillColour, Color borderColour, bool highlight)
    {
      this.From = from;
      this.To = to;
      this.FillColour = fillColour;
      this.BorderColour = borderColour;
      this.IsRange = true;
      this.Highlight = highlight;
    }

    public amd(Color colour, double value, string text, MarkerStyles style = MarkerStyles.l)
    {
      this.Value = value;
      this.Text = text;
      this.IsRange = false;
      this.Colour = colour;
      this.HasValue = true;
      this.Style = style;
    }

    public amd(Color colour, double? value, double from, double to, string text)
    {
      this.Text = text;
      this.From = from;
      this.To = to;
      this.IsRange = true;
      this.Colour = colour;
      // With no value, Value is 0 and HasValue is false, which tells a missing value apart from a
      // real 0.
      if (value.HasValue)
      {
        this.Value = value.Value;
        this.HasValue = true;
      }
      else
      {
        this.Value = 0;
        this.HasValue = false;
      }
    }

    public amd(Color colour, double? value, double from, double to, string text, byte alpha)
    {
      this.Text = text;
      this.From = from;
      this.To = to;
      this.IsRange = true;
      this.Colour = colour;
      this.Alpha = alpha;
      if (value.HasValue)
      {
        this.Value = value.Value;
        this.HasValue = true;
      }
      else
      {
        this.Value = 0;
        this.HasValue = false;
      }
    }

    public amd(Color colour, double value, string text, object tag)
    {
      this.Value = value;
      this.Text = text;
      this.Tag = tag;
      this.Colour = colour;
      this.HasValue = true;
    }

    public enum l
    {
      Line = 0,
      Band = 1,
      Text = 2,
      Point = 3,
      Area = 4,
      /// <summary>
      /// r has the value of Band (1) and lr the value of Area (4), so each pair compares equal.
      /// </summary>
      r = Band, lr = Area,
    }
  }

  public partial class ame
  {
    public Color Colour;
    /// <summary>
    /// The constructor leaves seriesGroups and both axes null; axes must be assigned before
    /// AddPoint, ClearAxes or the label lookups run.
    /// </summary>
    public List<List<DataSeries>> seriesGroups;
    public AxisTypes xAxisDetails;
    public AxisTypes yAxisDetails;
    public List<DataSeries> dataSeries;

    public ame(Color col)
    {
      // The series list is created at once, so FindSeriesByName works on a new type even before
      // any series is added.
      this.dataSeries = new List<DataSeries>();
      this.Colour = col;
    }
  }

  public class PointClickEventArgs : EventArgs
  {
    public string SeriesName;
    public object Tag;
    public ClickTypes ClickType;
    public int X;
    public int Y;

    public PointClickEventArgs(string seriesName, object tag, ClickTypes clickType, int x, int y)
    {
      this.SeriesName = seriesName;
      this.Tag = tag;
      this.ClickType = clickType;
      this.X = x;
      this.Y = y;
    }
  }

  public enum amb
  {
    Line = 0,
    Points = 1,
    LineAndPoints = 2,
    Bar = 3,
    StackedBar = 4,
    Area = 5,
    Range = 6,
    RangeBar = 7,
    Scatter = 8,
    Step = 9,
    Spline = 10,
    Column = 11,
    ErrorBar = 12,
    BoxPlot = 13,
    Histogram = 14,
    Band = 15,
    Bubble = 16,
    /// <summary>
    /// Each short name is an alias for an earlier member, so amb.ll == amb.Bar (3), and ToString on
    /// such a value may return either name.
    /// </summary>
    l = Line,
    r = Points,
    t = LineAndPoints,
    ll = Bar,
    lr = StackedBar,
    lt = Area,
    rl = Range,
    rr = RangeBar,
    rt = Scatter,
    tl = Step,
    tr = Spline,
    tt = Column,
    lll = ErrorBar,
    llr = BoxPlot,
    llt = Histogram,
    lrl = Band,
    lrr = Bubble,
  }

  public enum ClickTypes
  {
    Left = 0,
    Right = 1,
  }

  public enum AnimationTypes
  {
    None = 0,
    Fade = 1,
    Grow = 2,
  }

}
