internal abstract class ltttrt<t> : ltttrr<t> {
    public abstract t lrtt { get; }
    public abstract t ltll { get; }
    public abstract t ltlr { get; }
    /// <summary>
    /// lrlrl and lrlrr take min and max on each call; each subclass decides whether to use them.
    /// </summary>
    public abstract t lrlrl(t value, t min, t max);
    public abstract t lrlrr(t value, t min, t max);

    #region Private fields

    private ltttll<t> colorMap;

    #endregion

    #region Public methods

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="colorMap">Color map.</param>
    public ltttrt(ltttll<t> colorMap) {
        this.colorMap = colorMap;
    }

    /// <summary>
    /// The value reaches the colour map as given; none of this class's conversions is applied here.
    /// </summary>
    public NORVOLIO.Drawing.Color lrlrt(t value) {
        /* Transformed input value */
        return this.colorMap.lrllt(value);
    }

    #endregion

}
