using System.Collections.Generic;

/// <summary>
/// Settings of the aperture sharpness runner ltllt (ik sets them, Kit Check hands its own):
/// lrrt camera (l) or stored shots (r); on files the shots (points) and the analysis of the file
/// list (prevResults); preset and checkAN go to each shot's analysis; analysisRes above 1 shoots
/// every analysisRes-th aperture, otherwise every one.
/// </summary>
internal class lrtll : rrtrlt
{
    private const int CurrentVersion = 1;
    public IEnumerable<trlllr> points;
    public trlrrr prevResults;
    public bool preset = true;
    public bool checkAN = true;
    public int analysisRes;

    public lrtll()
        : base(CurrentVersion)
    {
    }

    /// <summary>Read order must match DoSerialisation.</summary>
    protected override void lrl(int version, rltrrrr reader)
    {
        this.analysisRes = reader.lrrttr();
        this.preset = reader.lrrtrt();
        this.checkAN = reader.lrrtrt();
    }

    protected override void DoSerialisation(rltrrrt writer)
    {
        writer.lrrltl(this.analysisRes);
        writer.lrrltl(this.preset);
        writer.lrrltl(this.checkAN);
    }
}
