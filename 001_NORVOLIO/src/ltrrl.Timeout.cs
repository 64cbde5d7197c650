// k16: ltrrl.lr, which a live view loop calls when the camera sends no frame in time.
internal abstract partial class ltrrl
{
    /// <summary>
    /// Ends the run from inside once live view has stopped delivering frames (the caller has told the
    /// user): the loops read dyf through tllt and stop, and their own clean-up turns live view off.
    /// </summary>
    protected void lr()
    {
        dxi.Warning("No live view frame in time - stopping the test");
        dyf = true;
    }
}
