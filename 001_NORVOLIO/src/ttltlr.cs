/// <summary>
/// A Canon body's definition (the camera class's iko, from trllrl.ll): the facts common to every
/// maker (ttllrt) plus the Canon ones its camera class reads. r, ll and lr are reported as they
/// are (rtltt, rrttt, rttlr); t lets mirror lockup be shot from the computer; llt asks for live
/// view AF to be started explicitly; lll reads a non-zero HDR value as PQ on; tl says the shutter
/// button half-press can be controlled and lt that it uses the other custom-function mapping; tr
/// expects no such control; rt forces focus info off; llr says whether spot metering exists
/// (unknown when null); tt means RAW files are CR3 rather than CR2; rr and rl offer peripheral
/// illumination and diffraction correction.
/// </summary>
internal class ttltlr : ttllrt
{
    public bool r;
    public bool t;
    public bool ll;
    public bool lr;
    public bool lt;
    public bool rl;
    public bool rr;
    public bool rt;
    public bool? tl;
    public bool tr;
    public bool tt;
    public bool lll;
    public bool? llr;
    public bool llt;
}
