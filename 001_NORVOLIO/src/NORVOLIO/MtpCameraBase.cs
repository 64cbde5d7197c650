global using ttltrl = NORVOLIO.MtpCameraBase;
using System.Linq;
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

  /// <summary>
  /// The llltttt check comes before IsLocal, so such a connection reports ll whatever IsLocal says.
  /// </summary>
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

  // Whether a card holds a store: a storage id's high half is its slot (1 or 2), a low half of 0 means no store.
  // Null when the camera does not list its storages.
  public bool? lltlr
  {
    get
    {
      uint[] ids = this.GetStorageIds(out uint responseCode);
      // For example, id 0x00010001 (slot 1, store 1) gives true and 0x00020000 does not count. A
      // response code other than llllt also yields null.
      return ids != null && responseCode == llllt ? ids.Any(id => (id & 0xFFFF) != 0 && (id >> 16) is 1 or 2) : null;
    }
  }
}
