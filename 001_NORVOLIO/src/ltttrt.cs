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
    /// The value is converted with this class's scale conversion and bounds before it reaches the colour map.
    /// </summary>
    public NORVOLIO.Drawing.Color lrlrt(t value) {
        /* Transformed input value */
        return this.colorMap.lrllt(this.lrlrl(value, this.ltll, this.ltlr));
    }

    #endregion

}
