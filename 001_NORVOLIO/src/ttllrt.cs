/*
 * Holds a flat record of text, numeric, enum, array and nullable values behind plain get/set
 * properties, and converts it to and from a byte array. rtt writes the fields through a writer
 * created with FormatVersion, and tll reads them back in the same fixed order. The two methods
 * must change together: a field added, removed or moved in one needs the same change in the other,
 * or every later field is misread. lrrr is the only computed property, and it is built on each
 * read from lrr, lrlr and lrt.
 */
global using ttlrtt = ttllrt;
using NORVOLIO.GCI.Common.Cameras;
using NORVOLIO.GCI.Common.LensName2;
using System;
using System.Collections.Generic;
public class ttllrt : rltrrtl
{
    private string firstText;
    private Manufacturers manufacturer;
    private string secondText;
    private string thirdText;
    private double firstValue;
    private int integerValue;
    private double secondValue;
    private double thirdValue;
    private rlrrtr rangeValue;
    private float firstFloat;
    private float secondFloat;
    private tltllr.rrl mode;
    private string[] entries;
    private trltrl kind;
    private string fourthText;
    private bool flag;
    public List<rlrrrr> lrr;
    private string[] extraEntries;
    private tltllr.SelectionMode[] features;
    private tltllr.tlt option;
    private string fifthText;
    private tltllr.FocusOperations[] focusOperations;
    private bool? firstOptionalFlag;
    private bool? secondOptionalFlag;
    private LensMounts? lensMount;
    private DateTime? timestamp;
    private string sixthText;
    private USBConnectorTypes? usbConnectorType;
    private int? optionalInteger;
    private bool? thirdOptionalFlag;
    private bool? fourthOptionalFlag;
    private bool? fifthOptionalFlag;
    private bool? sixthOptionalFlag;
    private bool? seventhOptionalFlag;
    private bool? eighthOptionalFlag;
    private string seventhText;
    private ttlrlt? optionalState;
    private ttlrrl? optionalKind;
    private bool? ninthOptionalFlag;
    /// <summary>
    /// rtt passes this to the writer's constructor, and tll throws unless the reader reports the
    /// same value. A change to the field layout therefore needs a new number, so data in the old
    /// layout is rejected instead of being misread.
    /// </summary>
    private const int FormatVersion = 19;
    public string lllt
    {
        get { return firstText; }
        set { firstText = value; }
    }
    public Manufacturers llrl
    {
        get { return manufacturer; }
        set { manufacturer = value; }
    }
    public string llrr
    {
        get { return secondText; }
        set { secondText = value; }
    }
    public string llrt
    {
        get { return thirdText; }
        set { thirdText = value; }
    }
    public double lltl
    {
        get { return firstValue; }
        set { firstValue = value; }
    }
    public int lltr
    {
        get { return integerValue; }
        set { integerValue = value; }
    }
    public double lltt
    {
        get { return secondValue; }
        set { secondValue = value; }
    }
    public double lrll
    {
        get { return thirdValue; }
        set { thirdValue = value; }
    }
    public rlrrtr lrlr
    {
        get { return rangeValue; }
        set { rangeValue = value; }
    }
    public float lrlt
    {
        get { return firstFloat; }
        set { firstFloat = value; }
    }
    public float lrrl
    {
        get { return secondFloat; }
        set { secondFloat = value; }
    }
    /// <summary>
    /// Builds a new SensorLayout on every get from a copy of lrr (ToArray), lrlr and lrt's value.
    /// It returns null when lrr is null or lrt has no value, so callers must check for null.
    /// </summary>
    public tltllr.SensorLayout lrrr
    {
        get
        {
            if (lrr != null && (this.lrt.HasValue))
            {
                return new tltllr.SensorLayout(lrr.ToArray(), this.lrlr, this.lrt.Value);
            }
            return null;
        }
    }
    public tltllr.rrl lrrt
    {
        get { return mode; }
        set { mode = value; }
    }
    public string[] lrtl
    {
        get { return entries; }
        set { entries = value; }
    }
    public trltrl lrtr
    {
        get { return kind; }
        set { kind = value; }
    }
    public string lrtt
    {
        get { return fourthText; }
        set { fourthText = value; }
    }
    public bool ltll
    {
        get { return flag; }
        set { flag = value; }
    }
    public string[] ltlr
    {
        get { return extraEntries; }
        set { extraEntries = value; }
    }
    public tltllr.SelectionMode[] ltlt
    {
        get { return features; }
        set { features = value; }
    }
    public tltllr.tlt ltrl
    {
        get { return option; }
        set { option = value; }
    }
    public string ltrr
    {
        get { return fifthText; }
        set { fifthText = value; }
    }
    public tltllr.FocusOperations[] ltrt
    {
        get { return focusOperations; }
        set { focusOperations = value; }
    }
    public bool? lttl
    {
        get { return firstOptionalFlag; }
        set { firstOptionalFlag = value; }
    }
    public bool? lttr
    {
        get { return secondOptionalFlag; }
        set { secondOptionalFlag = value; }
    }
    public LensMounts? lttt
    {
        get { return lensMount; }
        set { lensMount = value; }
    }
    public DateTime? rlll
    {
        get { return timestamp; }
        set { timestamp = value; }
    }
    public string rllr
    {
        get { return sixthText; }
        set { sixthText = value; }
    }
    public USBConnectorTypes? rllt
    {
        get { return usbConnectorType; }
        set { usbConnectorType = value; }
    }
    public int? rlrl
    {
        get { return optionalInteger; }
        set { optionalInteger = value; }
    }
    public bool? rlrr
    {
        get { return thirdOptionalFlag; }
        set { thirdOptionalFlag = value; }
    }
    public bool? rlrt
    {
        get { return fourthOptionalFlag; }
        set { fourthOptionalFlag = value; }
    }
    public bool? rltl
    {
        get { return fifthOptionalFlag; }
        set { fifthOptionalFlag = value; }
    }
    public bool? rltr
    {
        get { return sixthOptionalFlag; }
        set { sixthOptionalFlag = value; }
    }
    public bool? rltt
    {
        get { return seventhOptionalFlag; }
        set { seventhOptionalFlag = value; }
    }
    public bool? rrll
    {
        get { return eighthOptionalFlag; }
        set { eighthOptionalFlag = value; }
    }
    public string rrlr
    {
        get { return seventhText; }
        set { seventhText = value; }
    }
    public ttlrlt? rrlt
    {
        get { return optionalState; }
        set { optionalState = value; }
    }
    public ttlrrl? rrrl
    {
        get { return optionalKind; }
        set { optionalKind = value; }
    }
    public bool? rrrr
    {
        get { return ninthOptionalFlag; }
        set { ninthOptionalFlag = value; }
    }
    /// <summary>
    /// Starts at 0, not null, so on a new instance lrrr depends only on lrr. It becomes null only
    /// when it is set to null or tll reads a null.
    /// </summary>
    public int? lrt = 0;
    /// <summary>
    /// Each write call here has a matching read in tll at the same position. Enums go through
    /// lrrrrt and most other values through the overloaded lrrltl, so the C# type of each argument
    /// picks the overload.
    /// </summary>
    public virtual byte[] rtt()
    {
        rltrrrt a = new rltrrrl((byte)FormatVersion);
        a.lrrltl(lllt);
        a.lrrrrt(llrl);
        a.lrrltl(llrr);
        a.lrrltl(llrt);
        a.lrrltl(lltl);
        a.lrrltl(lltr);
        a.lrrltl(lltt);
        a.lrrltl(lrll);
        // The two parts of lrlr are written as separate values in this order. tll rebuilds the
        // object from two reads in the same order.
        a.lrrltl(lrlr.gbp);
        a.lrrltl(lrlr.r);
        a.lrrltl(lrlt);
        a.lrrltl(lrrl);
        // The list is written by its own writer method and read back by lrtttr<rlrrrr> in tll.
        a.lrrrlt(lrr);
        a.lrrltl(lrt);
        a.lrrrrt(lrrt);
        // Arrays are written as a count followed by the items. A null array and an empty array
        // both write a count of 0, so a round trip does not keep them apart.
        if (lrtl != null)
        {
            a.lrrltl(lrtl.Length);
            for (int i = 0; i < lrtl.Length; i++)
            {
                a.lrrltl(lrtl[i]);
            }
        }
        else
        {
            a.lrrltl(0);
        }
        a.lrrrrt(lrtr);
        a.lrrltl(lrtt);
        a.lrrltl(ltll);
        a.lrrltl(ltlr);
        if (ltlt != null)
        {
            a.lrrltl(ltlt.Length);
            for (int i = 0; i < ltlt.Length; i++)
            {
                // Enum values are stored as their int codes. Renumbering tltllr.SelectionMode members would
                // change how existing records read back.
                a.lrrltl((int)ltlt[i]);
            }
        }
        else
        {
            a.lrrltl(0);
        }
        a.lrrrrt(ltrl);
        a.lrrltl(ltrr);
        if (ltrt != null)
        {
            a.lrrltl(ltrt.Length);
            for (int i = 0; i < ltrt.Length; i++)
            {
                a.lrrltl((int)ltrt[i]);
            }
        }
        else
        {
            a.lrrltl(0);
        }
        a.lrrltl(lttl);
        a.lrrltl(lttr);
        // Nullable enums are written as a presence flag and then the value only when there is one.
        // tll reads the flag first to know whether a value follows. Nullable bools and ints, as in
        // the lines above, are passed straight to lrrltl.
        a.lrrltl(lttt != null);
        if (lttt.HasValue)
        {
            a.lrrrrt(lttt.Value);
        }
        a.lrrltl(rllr);
        a.lrrltl(rlll);
        a.lrrltl(rllt != null);
        if (rllt.HasValue)
        {
            a.lrrrrt(rllt.Value);
        }
        a.lrrltl(rlrl);
        a.lrrltl(rlrr);
        a.lrrltl(rlrt);
        a.lrrltl(rltl);
        a.lrrltl(rltr);
        a.lrrltl(rltt);
        a.lrrltl(rrll);
        a.lrrltl(rrlr);
        a.lrrltl(rrlt != null);
        if (rrlt.HasValue)
        {
            a.lrrrrt(rrlt.Value);
        }
        a.lrrltl(rrrl != null);
        if (rrrl.HasValue)
        {
            a.lrrrrt(rrrl.Value);
        }
        a.lrrltl(rrrr);
        // The bytes built by the writer are the result of the whole method.
        return a.lrrlrt(true);
    }
    /// <summary>
    /// Overwrites this instance's fields from data written by rtt. The reads must keep rtt's exact
    /// order, because a value is found only by its position.
    /// </summary>
    public virtual void tll(byte[] data)
    {
        byte version;
        rltrrrr reader = new rltrrrl(data, out version);
        // Any version other than FormatVersion throws before a single field is read, so older or
        // newer layouts are never partly loaded.
        if (version != FormatVersion)
        {
            throw new Exception("Invalid version");
        }
        lllt = reader.lrrttl();
        llrl = reader.ltlltt(Manufacturers.Unknown);
        llrr = reader.lrrttl();
        llrt = reader.lrrttl();
        lltl = reader.lrrtlr();
        lltr = reader.lrrttr();
        lltt = reader.lrrtlr();
        lrll = reader.lrrtlr();
        // C# evaluates arguments left to right, so the first int read is passed as the first
        // constructor argument, matching the order rtt wrote them.
        lrlr = new rlrrtr(reader.lrrttr(), reader.lrrttr());
        lrlt = reader.lrrtrl();
        lrrl = reader.lrrtrl();
        lrr = reader.lrtttr<rlrrrr>();
        lrt = reader.lrtltt();
        lrrt = reader.ltlltt(tltllr.rrl.l);
        int entryCount = reader.lrrttr();
        // When the count is 0 the array is not allocated, so lrtl keeps whatever it held before
        // the call: null on a new instance.
        if (entryCount > 0)
        {
            lrtl = new string[entryCount];
            for (int i = 0; i < entryCount; i++)
            {
                lrtl[i] = reader.lrrttl();
            }
        }
        lrtr = reader.ltlltt(trltrl.l);
        lrtt = reader.lrrttl();
        ltll = reader.lrrtrt();
        ltlr = reader.ltlltr();
        int featureCount = reader.lrrttr();
        // Unlike lrtl and ltrt, this array is always allocated, so a count of 0 reads back as an
        // empty array, not null.
        ltlt = new tltllr.SelectionMode[featureCount];
        for (int i = 0; i < featureCount; i++)
        {
            ltlt[i] = (tltllr.SelectionMode)reader.lrrttr();
        }
        ltrl = reader.ltlltt(tltllr.tlt.l);
        ltrr = reader.lrrttl();
        int operationCount = reader.lrrttr();
        // As with lrtl, a count of 0 leaves ltrt unassigned, so it keeps its earlier value.
        if (operationCount > 0)
        {
            ltrt = new tltllr.FocusOperations[operationCount];
            for (int i = 0; i < operationCount; i++)
            {
                ltrt[i] = (tltllr.FocusOperations)reader.lrrttr();
            }
        }
        lttl = reader.lrtrtr();
        lttr = reader.lrtrtr();
        // Reads the presence flag written by rtt. When it is false the value is absent from the
        // data and lttt is left unassigned.
        if (reader.lrrtrt())
        {
            lttt = reader.ltlltt<LensMounts>();
        }
        rllr = reader.lrrttl();
        rlll = reader.lrttll();
        if (reader.lrrtrt())
        {
            rllt = reader.ltlltt<USBConnectorTypes>();
        }
        rlrl = reader.lrtltt();
        rlrr = reader.lrtrtr();
        rlrt = reader.lrtrtr();
        rltl = reader.lrtrtr();
        rltr = reader.lrtrtr();
        rltt = reader.lrtrtr();
        rrll = reader.lrtrtr();
        rrlr = reader.lrrttl();
        if (reader.lrrtrt())
        {
            rrlt = reader.ltlltt<ttlrlt>();
        }
        if (reader.lrrtrt())
        {
            rrrl = reader.ltlltt<ttlrrl>();
        }
        rrrr = reader.lrtrtr();
        // The reader is released only after the last field has been read.
        reader.Dispose();
    }
}
