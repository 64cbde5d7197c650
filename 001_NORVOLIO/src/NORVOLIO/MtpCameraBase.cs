global using ttltrl = NORVOLIO.MtpCameraBase;
using NORVOLIO.Debugging;
using NORVOLIO.MTP;


#nullable disable
namespace NORVOLIO;

internal class MtpCameraBase : rllllrl
{
  private static Logger log = LogManager.GetCurrentClassLogger();

  public MtpCameraBase(string l, string r, IMTP t)
    : base(l, r, t)
  {
  }

  protected tltllr.ttt ConnectionKind
  {
    get
    {
      if (this.jgw == null)
        return tltllr.ttt.l;
      if (this.jgw is llltttt)
        return tltllr.ttt.ll;
      return this.jgw.IsLocal ? tltllr.ttt.r : tltllr.ttt.t;
    }
  }

  protected string MtpVersion => this.jgw?.Version;

  // The camera's cards through the standard storage and object operations.
  public trtltr tllt => this.files ??= new lllrrlt(this);
  private trtltr files;
}
